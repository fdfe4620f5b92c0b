namespace ClearQuestOleServer {


    using System;
    using System.Runtime.InteropServices;

    using System.Runtime.CompilerServices;

    [Guid("B48005EA-CF24-11D1-B37A-00A0C9851B52")]
    [ComImport()]
    [CoClass(typeof(OAdGroupClass))]
    public interface OAdGroup : IOAdGroup { }

    [Guid("B48005EC-CF24-11D1-B37A-00A0C9851B52")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class OAdGroupClass : IOAdGroup, OAdGroup {

        /// <summary>
        ///Adds a member to the group.
        ///</summary>
        ///<param name="user">OAdUser.</param>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(6)]
        public extern virtual void AddUser([In, MarshalAs(UnmanagedType.IDispatch)] object user);

        /// <summary>
        ///Make this group subscribe the specified databases.
        ///If a database cannot be subscribed, the action is silently ignored.
        ///</summary>
        ///<param name="database">OAdDatabase.</param>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(7)]
        public extern virtual void SubscribeDatabase([In, MarshalAs(UnmanagedType.IDispatch)] object database);

        /// <summary>
        ///Make this group unsubscribe the specified databases.
        ///If a database cannot be unsubscribed, the action is silently ignored.
        ///</summary>
        ///<param name="database">OAdDatabase.</param>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(8)]
        public extern virtual void UnsubscribeDatabase([In, MarshalAs(UnmanagedType.IDispatch)] object database);

        /// <summary>
        ///Make this group unsubscribe all databases.
        ///</summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(9)]
        public extern virtual void UnsubscribeAllDatabases();

        /// <summary>
        ///Indicates whether this group has subscribed to all databases.
        ///</summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(10)]
        public extern virtual bool IsSubscribedToAllDatabases();

        /// <summary>
        ///Sets whether this group is subscribed to all the current and future databases.
        ///Defaults to false.
        ///</summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(11)]
        public extern virtual void SetSubscribedToAllDatabases(bool bIsSubAll);

        /// <summary>
        ///Removes a member from the group.
        ///</summary>
        ///<param name="user">OAdUser.</param>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(12)]
        public extern virtual void RemoveUser([In, MarshalAs(UnmanagedType.IDispatch)] object user);

        /// <summary>
        ///Returns true if and only if the site has mastership of the folder containing the OpenAccess group.
        ///</summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(13)]
        public extern virtual bool SiteHasMastership();

        /// <summary>
        ///Adds a member to the group.
        ///</summary>
        ///<param name="group">OAdGroup.</param>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(16)]
        public extern virtual void AddGroup([In, MarshalAs(UnmanagedType.IDispatch)] object group);

        /// <summary>
        ///Removes a member from the group.
        ///</summary>
        ///<param name="group">OAdGroup.</param>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(17)]
        public extern virtual void RemoveGroup([In, MarshalAs(UnmanagedType.IDispatch)] object group);
    }
}
