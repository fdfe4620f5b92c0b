// Stand-in for the OLE server that src/ declares: a duplicate link (OAdLink) from an original (the
// parent) to one of its duplicates (the child).
using ClearQuestOleServer;

namespace StandIn
{
    internal sealed class Link : OAdLink
    {
        private readonly ServerSession session;
        private readonly RecordData parent, child;

        internal Link(ServerSession session, RecordData parent, RecordData child)
        {
            this.session = session;
            this.parent = parent;
            this.child = child;
        }

        public object GetParentEntityDef() => parent.Type;
        public string GetParentEntityDefName() => parent.Type.Name;
        public object GetParentEntity() => new Record(session, parent);
        public string GetParentEntityId() => parent.DisplayName;
        public object GetChildEntityDef() => child.Type;
        public string GetChildEntityDefName() => child.Type.Name;
        public object GetChildEntity() => new Record(session, child);
        public string GetChildEntityId() => child.DisplayName;
    }
}
