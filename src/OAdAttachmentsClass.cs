/*
 * Wraps a COM collection of attachments as a creatable class. Add and Delete change the set
 * through the native object, and item, the default member at dispatch ID 0, returns one entry as a
 * dispatch object.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ClearQuestOleServer
{
    [Guid("CE573C25-3B54-11D1-B2BF-00A0C9851B52")]
    [ComImport]
    [CoClass(typeof(OAdAttachmentsClass))]
    public interface OAdAttachments : IOAdAttachments { }

    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("CE573C26-3B54-11D1-B2BF-00A0C9851B52")]
    [DefaultMember("item")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class OAdAttachmentsClass : IOAdAttachments, OAdAttachments
    {
        /// <summary>
        /// Both strings are marshaled as BSTRs, and the bool result is whatever the native call
        /// reports.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool Add([MarshalAs(UnmanagedType.BStr)] string filename,
            [MarshalAs(UnmanagedType.BStr)] string Description);

        /// <summary>
        /// Subscript is a VARIANT passed by value, unlike item's by-reference Index.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool Delete([MarshalAs(UnmanagedType.Struct)] object Subscript);

        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object item([MarshalAs(UnmanagedType.Struct)] ref object Index);
    }
}
