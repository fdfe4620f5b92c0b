/*
 * Wraps a COM collection of attachment fields as a creatable class whose only mapped member is the
 * indexer-style item call.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ClearQuestOleServer
{
    [Guid("CE573C21-3B54-11D1-B2BF-00A0C9851B52")]
    [ComImport]
    [CoClass(typeof(OAdAttachmentFieldsClass))]
    public interface OAdAttachmentFields : IOAdAttachmentFields { }

    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("CE573C22-3B54-11D1-B2BF-00A0C9851B52")]
    [DefaultMember("item")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class OAdAttachmentFieldsClass : IOAdAttachmentFields, OAdAttachmentFields
    {
        /// <summary>
        /// Dispatch ID 0 together with the DefaultMember attribute makes item the default member.
        /// Index is a VARIANT passed by reference, so the caller boxes the key before the call.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object item([MarshalAs(UnmanagedType.Struct)] ref object Index);
    }
}
