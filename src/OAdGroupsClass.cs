/*
 * Wraps a COM collection of groups whose one member, item, has no managed body, so every call is
 * forwarded to the COM object.
 */
namespace ClearQuestOleServer {


    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;

    using System.Runtime.CompilerServices;

    /// <summary>
    /// Because of the CoClass attribute, new OAdGroups() in C# creates an OAdGroupsClass instead of
    /// failing on an interface.
    /// </summary>
    [Guid("B48005ED-CF24-11D1-B37A-00A0C9851B52")]
    [ComImport()]
    [CoClass(typeof(OAdGroupsClass))]
    public interface OAdGroups : IOAdGroups { }

    /// <summary>
    /// DispId 0 and DefaultMember make item the default member, so the collection can be indexed
    /// directly, with Index passed by reference as a VARIANT.
    /// </summary>
    [Guid("B48005EF-CF24-11D1-B37A-00A0C9851B52")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("item")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class OAdGroupsClass : IOAdGroups, OAdGroups {

        /// <summary>
        ///The OpenAccess group at a given index in the collection.
        ///</summary>
        ///<param name="Index">OAdGroup.</param>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public extern virtual object item([MarshalAs(UnmanagedType.Struct)] ref object Index);
    }
}
