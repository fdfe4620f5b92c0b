namespace ClearQuestOleServer {


    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;

    using System.Runtime.CompilerServices;

    [Guid("B9F132ED-96A9-11D2-B40F-00A0C9851B52")]
    [ComImport()]
    [CoClass(typeof(OAdPackageRevsClass))]
    public interface OAdPackageRevs : IOAdPackageRevs { }

    /// <summary>
    ///A collection of the current package and all previous package.
    ///</summary>
    [Guid("B9F132EE-96A9-11D2-B40F-00A0C9851B52")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("item")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class OAdPackageRevsClass : IOAdPackageRevs, OAdPackageRevs {

        /// <summary>
        ///Remove a package revision.
        ///</summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(2)]
        public extern virtual bool Remove([In, MarshalAs(UnmanagedType.Struct)] object Subscript);

        /// <summary>
        ///A  OAdPackageRev in the given index in a collection.
        ///</summary>
        ///<param name="Index">Variant.</param>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public extern virtual object item([MarshalAs(UnmanagedType.Struct)] ref object Index);
    }
}
