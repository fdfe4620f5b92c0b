using ClearQuestOleServer;
using StandIn;

// Sessions of a new stand-in server, logged on to the sample database
static class Sample
{
    public static Session LogOn(string login = "alice", Server server = null)
    {
        Session session = (server ?? new Server()).NewSession();
        session.UserLogon(login, login == "admin" ? "" : login, "SAMPL", Codes.SharedSession, "DEFAULT");
        return session;
    }
}
