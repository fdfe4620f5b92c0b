namespace ClearQuestOleServer {


    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;

    using System.Runtime.CompilerServices;

    [Guid("B9F132E9-96A9-11D2-B40F-00A0C9851B52")]
    [ComImport()]
    [CoClass(typeof(OAdItemsClass))]
    public interface OAdItems : IOAdItems { }

    [Guid("B9F132EA-96A9-11D2-B40F-00A0C9851B52")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("item")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class OAdItemsClass : IOAdItems, OAdItems {

        /// <summary>
        ///An OAdItems. The collection is a list of OpenAccess database object (database definition,
        ///database connection and filter definition).
        ///</summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public extern virtual object item([MarshalAs(UnmanagedType.Struct)] ref object Index);
    }
}
