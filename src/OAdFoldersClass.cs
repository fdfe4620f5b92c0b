namespace ClearQuestOleServer {


    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;

    using System.Runtime.CompilerServices;

    [Guid("950B1875-3E96-481B-8C26-84E0B4CB54A7")]
    [ComImport()]
    [CoClass(typeof(OAdFoldersClass))]
    public interface OAdFolders : IOAdFolders { }

    /// <summary>
    ///The collection of subfolders.
    ///A collection used to represent a set of OpenAccess subfolders that all belong to the same parent folder.
    ///</summary>
    [Guid("AC15542A-5B43-4433-B5DE-DC29322376EA")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("item")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class OAdFoldersClass : IOAdFolders, OAdFolders {

        /// <summary>
        ///The OpenAccess folder at the given index in the collection.
        ///</summary>
        ///<param name="Index">OAdFolder can be retrieved by a name, an array index, or a variant. </param>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public extern virtual object item([MarshalAs(UnmanagedType.Struct)] ref object Index);

        /// <summary>
        ///The OpenAccess folder at the given name in the collection.
        ///Typically you use GetSubfolder or GetChildNames if you want a subfolder.
        ///This method works only if the collection was provided by a function
        ///that returns a collection of terminal folders.
        ///</summary>
        ///<param name="strIndex">The name of OpenAccess folder.</param>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public extern virtual object ItemByName([In, MarshalAs(UnmanagedType.BStr)] string strIndex);
    }
}
