// Stand-in for the OLE server that src/ declares: the hook-choices object (OAdHookChoices) that a
// choiceList field hook fills.
using System;
using System.Collections.Generic;
using ClearQuestOleServer;

namespace StandIn
{
    internal sealed class HookChoices : OAdHookChoices
    {
        internal readonly List<string> Items = new List<string>();

        public void AddItem(string item) => Items.Add(item);
        public void AddItems(object items) => Items.AddRange(ServerSession.Names(items));

        // Ascending unless sortAscending is false
        public void Sort(object sortAscending)
        {
            Items.Sort(StringComparer.Ordinal);
            if (sortAscending is false)
                Items.Reverse();
        }
    }
}
