/*
 * Wraps a COM collection of history fields; item is extern, so lookups run in the COM object, and
 * Index is marshaled as a VARIANT passed by reference.
 */
namespace ClearQuestOleServer {


    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;

    using System.Runtime.CompilerServices;

    /// <summary>
    /// Through CoClass, new OAdHistoryFields() yields an OAdHistoryFieldsClass instance.
    /// </summary>
    [Guid("CE573C7A-3B54-11D1-B2BF-00A0C9851B52")]
    [ComImport()]
    [CoClass(typeof(OAdHistoryFieldsClass))]
    public interface OAdHistoryFields : IOAdHistoryFields { }

    /// <summary>
    /// DefaultMember and DispId 0 mark item as the member used when the collection is indexed
    /// directly.
    /// </summary>
    [Guid("CE573C88-3B54-11D1-B2BF-00A0C9851B52")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("item")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class OAdHistoryFieldsClass : IOAdHistoryFields, OAdHistoryFields {

        /// <summary>
        ///The OpenAccess field.
        ///</summary>
        ///<param name="Index">OAdHistory fields.</param>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public extern virtual object item([MarshalAs(UnmanagedType.Struct)] ref object Index);
    }
}
