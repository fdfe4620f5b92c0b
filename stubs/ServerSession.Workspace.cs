// Stand-in for the OLE server that src/ declares: the session's workspace members.
namespace StandIn
{
    internal sealed partial class ServerSession
    {
        public object GetWorkSpace() => new Workspace(this);
        public object BuildPermission() => new Permission();
        public object BuildPermissions() => new Permissions();
    }
}
