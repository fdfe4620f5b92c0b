namespace ClearQuestOleServer {


    using System;
    using System.Runtime.InteropServices;

    using System.Runtime.CompilerServices;

    [Guid("9EC2BB70-1892-11D1-A4E4-00A0C9243B7B")]
    [ComImport()]
    [CoClass(typeof(OAdLinkClass))]
    public interface OAdLink : IOAdLink { }

    [Guid("9EC2BB71-1892-11D1-A4E4-00A0C9243B7B")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class OAdLinkClass : IOAdLink, OAdLink {

        /// <summary>
        ///Returns the parent <see href="ClearQuestOleServer.OAdEntityDef.html">entity def object</see>.
        ///</summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public extern virtual object GetParentEntityDef();

        /// <summary>
        ///Returns the parent entity def name.
        ///</summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string GetParentEntityDefName();

        /// <summary>
        ///Returns the <see href="ClearQuestOleServer.OADEntity.html">OADEntity</see> referenced by the parent <see href="ClearQuestOleServer.OAdEntityDef.html">entity def</see>.
        ///</summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public extern virtual object GetParentEntity();

        /// <summary>
        ///Returns the parent entity id.
        ///</summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string GetParentEntityId();

        /// <summary>
        ///Returns the <see href="ClearQuestOleServer.OAdEntityDef.html">entity def</see> specified by the child key of this link as an OAdEntityDef object.
        ///</summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public extern virtual object GetChildEntityDef();

        /// <summary>
        ///Returns the name of the child entity def that this link references.
        ///</summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string GetChildEntityDefName();

        /// <summary>
        ///Returns the <see href="ClearQuestOleServer.OADEntity.html">OADEntity</see> referenced by the child <see href="ClearQuestOleServer.OAdEntityDef.html">entity def</see> specified by the child key of this link.
        ///</summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public extern virtual object GetChildEntity();

        /// <summary>
        ///Returns the id of the child entity referenced by this link.
        ///</summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string GetChildEntityId();
    }
}
