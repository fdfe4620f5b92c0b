// Stand-in for the OLE server that src/ declares: a field's value as a record hands it out
// (OAdFieldInfo), taken when it was asked for.
using ClearQuestOleServer;

namespace StandIn
{
    internal sealed class FieldInfo : OAdFieldInfo
    {
        internal string Name;
        internal int Type;
        internal int Requiredness;
        internal string[] Values;
        internal int ValidationStatus;
        internal string MessageText;
        internal bool ChangedThisSetValue, ChangedThisGroup, ChangedThisAction;

        public string GetName() => Name;
        public new int GetType() => Type;
        public int GetRequiredness() => Requiredness;
        public int GetValueStatus() => Values.Length == 0 ? Codes.HasNoValue : Codes.HasValue;
        public int GetValidationStatus() => ValidationStatus;
        public string GetMessageText() => MessageText;
        // A list field's values, one a line
        public string GetValue() => string.Join("\n", Values);
        public object GetValueAsList() => (string[])Values.Clone();
        public bool ValidityChangedThisSetValue() => false;
        public bool ValueChangedThisSetValue() => ChangedThisSetValue;
        public bool ValueChangedThisGroup() => ChangedThisGroup;
        public bool ValueChangedThisAction() => ChangedThisAction;
        public bool ValidityChangedThisGroup() => false;
        public bool ValidityChangedThisAction() => false;
    }
}
