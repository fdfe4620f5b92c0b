/*
 * Wraps a COM collection of history entries: the runtime forwards the extern item member to the
 * COM object, which returns each entry as an IDispatch reference.
 */
namespace ClearQuestOleServer {


    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;

    using System.Runtime.CompilerServices;

    /// <summary>
    /// The CoClass attribute makes new OAdHistories() construct an OAdHistoriesClass through COM.
    /// </summary>
    [Guid("CE573C98-3B54-11D1-B2BF-00A0C9851B52")]
    [ComImport()]
    [CoClass(typeof(OAdHistoriesClass))]
    public interface OAdHistories : IOAdHistories { }

    /// <summary>
    /// Because item is the default member with DispId 0, late-bound code can index the collection
    /// without naming item.
    /// </summary>
    [Guid("CE573CA6-3B54-11D1-B2BF-00A0C9851B52")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("item")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class OAdHistoriesClass : IOAdHistories, OAdHistories {

        /// <summary>
        ///The OpenAccess history at a given index in the collection.
        ///</summary>
        ///<param name="Index">OpenAccess Histories.</param>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public extern virtual object item([MarshalAs(UnmanagedType.Struct)] ref object Index);
    }
}
