// Stand-in for the OLE server that src/ declares. On Windows a caller writes `new Session()` and
// COM starts the real server; here the caller makes a Server and asks it for a session or an admin
// session. A new Server is seeded with the sample database; all sessions made from it share its
// state, and nothing is kept between processes.
using System.Collections.Generic;
using System.Linq;
using ClearQuestOleServer;

namespace StandIn
{
    public sealed partial class Server
    {
        internal readonly List<DbSet> DbSets = new List<DbSet>();
        internal string DefaultDbSetName = "DEFAULT";

        public Server()
        {
            // The real server reads its database sets from its installation, but this one holds
            // only what Seed builds and what sessions add later.
            Seed();
        }

        public Session NewSession() => new ServerSession(this);

        public AdminSession NewAdminSession() => new ServerAdminSession(this);

        internal DbSet FindDbSet(string name) =>
            DbSets.FirstOrDefault(s => string.Equals(s.Name, string.IsNullOrEmpty(name) ? DefaultDbSetName : name, System.StringComparison.OrdinalIgnoreCase));

        internal DbSet DbSet(string name) =>
            FindDbSet(name) ?? throw Errors.Fail($"The database set '{name}' is not installed.");

        // The sample database
        private void Seed()
        {
            DbSet set = new DbSet { Name = DefaultDbSetName };
            set.Master = new Database { Set = set, Name = "MASTR", Description = "Master database", IsMaster = true };
            DbSets.Add(set);
            Database sampl = new Database { Set = set, Name = "SAMPL", Description = "Sample database" };
            set.Databases.Add(sampl);

            UserData admin = new UserData { Login = "admin", FullName = "Administrator" };
            admin.Privileges.UnionWith(new[] { Codes.SuperUser, Codes.SchemaDesigner, Codes.UserAdmin });
            UserData alice = new UserData { Login = "alice", Password = "alice", FullName = "Alice Example", Email = "alice@example.com", Phone = "555-0100" };
            UserData bob = new UserData { Login = "bob", Password = "bob", FullName = "Bob" };
            foreach (UserData user in new[] { admin, alice, bob })
            {
                user.Subscribed.Add(sampl);
                set.Users.Add(user);
            }
            GroupData everyone = new GroupData { Name = set.EveryoneGroupName };
            everyone.Users.AddRange(set.Users);
            GroupData engineers = new GroupData { Name = "Engineers" };
            engineers.Users.AddRange(new[] { alice, bob });
            set.Groups.AddRange(new[] { everyone, engineers });

            sampl.Lists["Platforms"] = new List<string> { "Linux", "Windows" };

            RecordType project = new RecordType { Db = sampl, Name = "Project", DisplayNameFields = new[] { "Name" } };
            project.Fields.Add(new FieldDef { Name = "Name", Requiredness = Codes.Mandatory });
            project.Fields.Add(new FieldDef { Name = "Description", Type = Codes.MultilineString });
            project.Actions.Add(new ActionDef { Name = "Submit", Type = Codes.SubmitAction, SourceStates = new string[0] });
            project.Actions.Add(new ActionDef { Name = "Modify", Type = Codes.ModifyAction });
            project.Actions.Add(new ActionDef { Name = "Delete", Type = Codes.DeleteAction });

            string[] states = { "Submitted", "Assigned", "Resolved", "Closed", "Duplicate" };
            RecordType defect = new RecordType { Db = sampl, Name = "Defect", Stateful = true, Submittable = true, DisplayNameFields = new[] { "id" } };
            defect.States.AddRange(states);
            defect.Fields.Add(new FieldDef { Name = "id", Type = Codes.Id, SystemOwned = true, ReadOnly = true });
            defect.Fields.Add(new FieldDef { Name = "State", Type = Codes.State, SystemOwned = true, ReadOnly = true });
            defect.Fields.Add(new FieldDef { Name = "Headline", Requiredness = Codes.Mandatory, MaxLength = 125 });
            defect.Fields.Add(new FieldDef { Name = "Description", Type = Codes.MultilineString });
            defect.Fields.Add(new FieldDef { Name = "Severity", Requiredness = Codes.Mandatory, ClosedChoices = true, Choices = new[] { "1-Critical", "2-Major", "3-Average", "4-Minor" } });
            defect.Fields.Add(new FieldDef { Name = "Owner", ChoicesAreUsers = true, MandatoryInStates = new[] { "Assigned", "Resolved", "Closed" } });
            defect.Fields.Add(new FieldDef { Name = "Platform", ChoiceListName = "Platforms" });
            defect.Fields.Add(new FieldDef { Name = "Project", Type = Codes.Reference, ReferenceTypeName = "Project" });
            defect.Fields.Add(new FieldDef { Name = "Attachments", Type = Codes.AttachmentList });
            defect.Actions.Add(new ActionDef { Name = "Submit", Type = Codes.SubmitAction, SourceStates = new string[0], DestState = "Submitted" });
            defect.Actions.Add(new ActionDef { Name = "Modify", Type = Codes.ModifyAction });
            defect.Actions.Add(new ActionDef { Name = "Assign", Type = Codes.ChangeStateAction, SourceStates = new[] { "Submitted" }, DestState = "Assigned" });
            defect.Actions.Add(new ActionDef { Name = "Resolve", Type = Codes.ChangeStateAction, SourceStates = new[] { "Assigned" }, DestState = "Resolved" });
            defect.Actions.Add(new ActionDef { Name = "Close", Type = Codes.ChangeStateAction, SourceStates = new[] { "Resolved" }, DestState = "Closed" });
            defect.Actions.Add(new ActionDef { Name = "Reopen", Type = Codes.ChangeStateAction, SourceStates = new[] { "Resolved", "Closed" }, DestState = "Assigned", AccessByHook = true });
            defect.Actions.Add(new ActionDef { Name = "Duplicate", Type = Codes.DuplicateAction, SourceStates = new[] { "Submitted", "Assigned" }, DestState = "Duplicate" });
            defect.Actions.Add(new ActionDef { Name = "Unduplicate", Type = Codes.UnduplicateAction, SourceStates = new[] { "Duplicate" }, DestState = "Submitted" });
            defect.Actions.Add(new ActionDef { Name = "Delete", Type = Codes.DeleteAction });
            sampl.Types.AddRange(new[] { defect, project });

            RecordData alpha = new RecordData { Type = project, DbId = ++project.LastDbId };
            alpha.Values["Name"] = "Alpha";
            alpha.Values["Description"] = "";
            sampl.Records.Add(alpha);
        }
    }
}
