/*
 * Exposes a COM attachment object as a creatable class whose single mapped call, Load, is carried
 * out by the native object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ClearQuestOleServer
{
    [Guid("CE573C27-3B54-11D1-B2BF-00A0C9851B52")]
    [ComImport]
    [CoClass(typeof(OAdAttachmentClass))]
    public interface OAdAttachment : IOAdAttachment { }

    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("CE573C28-3B54-11D1-B2BF-00A0C9851B52")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class OAdAttachmentClass : IOAdAttachment, OAdAttachment
    {
        /// <summary>
        /// The path is marshaled as a BSTR, and the native result comes back as a bool.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool Load([MarshalAs(UnmanagedType.BStr)] string TempFile);
    }
}
