namespace ClearQuestOleServer {


    using System;
    using System.Runtime.InteropServices;

    using System.Runtime.CompilerServices;

    [Guid("98720365-0491-4910-82A5-93266CFC84B2")]
    [ComImport()]
    [CoClass(typeof(OAdFolderClass))]
    public interface OAdFolder : IOAdFolder { }

    /// <summary>
    ///A class for an OpenAccess Directory.
    ///</summary>
    [Guid("98720366-0491-4910-82A5-93266CFC84B2")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class OAdFolderClass : IOAdFolder, OAdFolder {

        /// <summary>
        ///Returns the name of OpenAccess folder represented by this node.
        ///</summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string GetName();

        /// <summary>
        ///The methods combines the folder name with the names of all of its ancestors.
        ///If extend_option is false, GetPathname omits the name of the calling folder.
        ///For example:
        ///sample_folder->GetPathname(0) returns "FolderFallbackTopLevel/folderFallbackChild"
        ///whereas
        ///sample_folder->GetPathname(1) returns "FolderFallbackTopLevel/folderFallbackChild/folderFallbackGrandchild".
        ///</summary>
        ///<param name="extend_option">If extend_option is true (or -1), the method includes the folder name in the pathname.
        ///Otherwise, only its ancestors' names appear in the pathname.
        ///</param>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string GetPathname(int extend_option);

        /// <summary>
        ///GetDbId returns the unique integer ID for the OpenAccess folder represented by this node.
        ///This ID is unchanging across all revisions of the OpenAccess folder.
        ///</summary>
        ///<returns>Returns an integer id.</returns>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(3)]
        public extern virtual int GetDbId();

        /// <summary>
        ///Returns the parent of an OpenAccess folder.
        ///This could be a OpenAccess folder object, or an <see href="ClearQuestOleServer.OASession.html">OASession</see> object.
        ///If two OpenAccess folders are revisions of the same OpenAccess folder, they have the same parent.
        ///
        ///sample_folders_for_test->GetParent() ---> sample_session
        ///sample_folder->GetParent() ---> sample_folders_for_test
        ///
        ///</summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public extern virtual object GetParent();

        /// <summary>
        ///Returns a Boolean that is true if and only if the site has mastership of the folder
        ///containing the OpenAccess folder represented by this node.
        ///</summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(5)]
        public extern virtual bool SiteHasMastership();

        /// <summary>
        ///GetMasterReplicaName returns the name of the shared directory in the archive containing replicas of the OpenAccess folder represented by this node.
        ///
        ///For example:
        ///$/train/demos/admin/folder_sample
        ///
        ///</summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string GetMasterReplicaName();

        /// <summary>
        ///SetMasterReplicaName sets the name of the shared directory in the source control archive containing replicas of the OpenAccess folder represented by this node.
        ///
        ///For example:
        ///$/train/demos/admin/folder_sample
        ///
        ///Do not set this property if the folder is not managed.
        ///</summary>
        ///<param name="replicaName">Specifies the new replica name.</param>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(7)]
        public extern virtual void SetMasterReplicaName([In, MarshalAs(UnmanagedType.BStr)] string replicaName);

        /// <summary>
        ///Create a new subfolder of this folder.
        ///</summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public extern virtual object CreateFolder([In, MarshalAs(UnmanagedType.BStr)]  string Name);

        /// <summary>
        ///Use DeleteFolder to delete any subfolder of this folder that you have write privileges to.
        ///(You may not delete a top-level folder).
        ///The subfolder along with its entire contents (subfolders, history records, definitions, and connections of any kind)
        ///will be deleted along with the subfolder you specify.
        ///You will not be able to delete a folder if the deletion violates any (referential integrity rules (such as the rule that a database connection
        ///must have a definition and a driver). Nor can you delete a folder if any object it contains is referred to from outside itself.
        ///All external references must be removed first.
        ///</summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(9)]
        public extern virtual void DeleteFolder([In, MarshalAs(UnmanagedType.BStr)]  string Name);

        /// <summary>
        ///Use RenameFolder to rename this folder. This method will not change the shared archive.
        ///oldName: folder name to modify
        ///newName: the new name of this folder
        ///</summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(10)]
        public extern virtual void RenameFolder([In, MarshalAs(UnmanagedType.BStr)]  string oldName, [In, MarshalAs(UnmanagedType.BStr)] string newName);

        /// <summary>
        ///Refresh refreshes the parent of this folder to reflect new subfolders created remotely.
        ///</summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(11)]
        public extern virtual void Refresh();

        /// <summary>
        ///The collection of folders contained in this folder.
        ///</summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public extern virtual object GetSubfolders();

        /// <summary>
        ///The collection of Strings representing the names of folders actually contained in a folder.
        ///If a virtual pathname is found in the fallback chain of a folder,
        ///it shows up in the collection of subfolders of that folder.
        ///However, that virtual pathname does not appear in the collection of names given by GetChildNames.
        ///</summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public extern virtual object GetChildNames(int item_type, bool asFullPathname, int name_option);

        /// <summary>
        ///The collection of Doubles representing the Dbids of actual items found in a folder.
        ///If a virtual pathname is found in the fallback chain of a folder,
        ///a virtual subfolder of that folder is listed by <see href="ClearQuestOleServerOADHandbook.v4001.OLE_Automation_API.Automation_Objects.OAdFolder.GetSubfolders.html">GetSubfolders</see>.
        ///Note: However, that subfolder does not appear in the list of ids returned by GetChildDbIds. But the id of a virtual folder may be used to refer to the virtual folder's actual underlying folder.
        ///</summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(14)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public extern virtual object GetChildDbIds(int itemType);

        /// <summary>
        ///Returns an empty <see href="ClearQuestOleServer.OAdPermissions.html">collection of OAdPermissions </see>that could be applied to this folder..
        ///Once filled with permission information,
        ///the collection can be later passed to a function
        ///<see href="ClearQuestOleServer.OAdFolder.SetPermissions.html">SetPermissions</see>,
        ///<see href="ClearQuestOleServer.OAdFolder.AddPermissions.html">AddPermissions</see>, or
        ///<see href="ClearQuestOleServer.OAdFolder.RemovePermissions.html">RemovePermissions</see>
        ///.
        ///</summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(15)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public extern virtual object GetPossiblePermissions();

        /// <summary>
        ///Returns an <see href="ClearQuestOleServer.OAdPermissions.html">OAdPermissions </see> collection of the permissions that specify privileges that the current user would have if he were
        ///to use this folder.
        ///</summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(16)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public extern virtual object GetPermission();

        /// <summary>
        ///GetPermissionForGroup returns an <see href="ClearQuestOleServer.OAdPermissions.html">OAdPermissions collection</see> of the permissions that specify privileges that the given group has to this folder.
        ///</summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(17)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public extern virtual object GetPermissionForGroup([In, MarshalAs(UnmanagedType.BStr)] string GroupName);

        /// <summary>
        ///GetPermissionForUser returns an <see href="ClearQuestOleServer.OAdPermissions.html">OAdPermissions collection</see> of the permissions that specify privileges that the given user has to this folder.
        ///</summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public extern virtual object GetPermissionForUser([In, MarshalAs(UnmanagedType.BStr)] string username);

        /// <summary>
        ///Returns a <see href="ClearQuestOleServerOADHandbook.v4001.OLE_Automation_API.Automation_Objects.OAdPermissions.html">collection of permissions</see> corresponding to the privileges that the user or group applicable permissions that specify privileges that the current user would have if were
        ///to use this folder.
        ///</summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(19)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public extern virtual object GetAppliedPermissions();

        /// <summary>
        ///Returns a <see href="ClearQuestOleServerOADHandbook.v4001.OLE_Automation_API.Automation_Objects.OAdPermissions.html">collection of permission objects</see> corresponding to the privileges that the group has applicable to this folder.
        ///If you are adding privileges to a permissions list, the privileges must be a subset of the collection.
        ///</summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(20)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public extern virtual object GetAppliedPermissionsForGroup([In, MarshalAs(UnmanagedType.BStr)] string GroupName);

        /// <summary>
        ///Returns a <see href="ClearQuestOleServerOADHandbook.v4001.OLE_Automation_API.Automation_Objects.OAdPermissions.html">collection of OAdPermission objects</see> that correspond to the privileges that the user has applicable to this folder.
        ///If you are adding privileges to a permissions list, the privileges must be a subset of the collection.
        ///</summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(21)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public extern virtual object GetAppliedPermissionsForUser([In, MarshalAs(UnmanagedType.BStr)] string username);

        /// <summary>
        ///Returns a <see href="ClearQuestOleServerOADHandbook.v4001.OLE_Automation_API.Automation_Objects.OAdPermissions.html">collection of OAdPermission objects</see> corresponding to the specified group's privileges applicable to this folder and all of its children.
        ///Collection must be a subset of the possible permissions returned by
        ///<see href="ClearQuestOleServerOADHandbook.v4001.OLE_Automation_API.Automation_Objects.OAdFolder.GetPossiblePermissions.html">GetPossiblePermissions</see>.
        ///Useful for <see href="ClearQuestOleServerOADHandbook.v4001.OLE_Automation_API.Automation_Objects.OAdFolder.RemovePermissions.html">RemovePermissions</see>
        ///and <see href="ClearQuestOleServerOADHandbook.v4001.OLE_Automation_API.Automation_Objects.OAdFolder.SetPermissions.html">SetPermissions</see>.
        ///</summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(22)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public extern virtual object DiscoverPermissionsForGroup([In, MarshalAs(UnmanagedType.BStr)] string GroupName);

        /// <summary>
        ///Returns a <see href="ClearQuestOleServerOADHandbook.v4001.OLE_Automation_API.Automation_Objects.OAdPermissions.html">collection of OAdPermission objects</see> corresponding to the privileges that the use has to this folder and all of its children.
        ///Collection must be a subset of the possible permissions returned by
        ///<see href="ClearQuestOleServerOADHandbook.v4001.OLE_Automation_API.Automation_Objects.OAdFolder.GetPossiblePermissions.html">GetPossiblePermissions</see>.
        ///Useful for RemovePermissions and SetPermissions.
        ///</summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(23)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public extern virtual object DiscoverPermissionsForUser([In, MarshalAs(UnmanagedType.BStr)] string username);

        /// <summary>
        ///Places permissions specified in the given list of permissions onto this folder.
        ///Any existing permissions are overwritten with the privileges specified in the list.
        ///Call CommitPermissions to save your changes.
        ///</summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(24)]
        public extern virtual void SetPermissions([In, MarshalAs(UnmanagedType.IDispatch)] object pOapermissions);

        /// <summary>
        ///Adds the specified permissions to the permissions held by this folder.
        ///If the folder already has permisions from the group or user indicated by a particular permission in the given list of permissions,
        ///the privileges specified by that permission are added to the privileges already granted to the user or group.
        ///If the permission does not already exist, the permission is created.
        ///Call CommitPermissions to save your changes.
        ///</summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(25)]
        public extern virtual void AddPermissions([In, MarshalAs(UnmanagedType.IDispatch)] object pOapermissions);

        /// <summary>
        ///Removes the specified permissions from the permissions held by this folder.
        ///If the folder has permissions from the group or user indicated by a particular permission in the given list of permissions,
        ///the privileges specified by that permission are subtracted from the privileges already granted to the user or group.
        ///If the privileges specified by the given permission are the entire set of rights that the group or user currently hold,
        ///the entire permission is removed.
        ///You must call CommitPermissions to save your changes.
        ///</summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(26)]
        public extern virtual void RemovePermissions([In, MarshalAs(UnmanagedType.IDispatch)] object pOapermissions);

        /// <summary>
        ///Commits lists accumulated as a result of AddPermissions, SetPermissions, and RemovePermissions.
        ///CommitPermssions takes what has been accumulated as a result of the previous calls and applies the results to the folder.
        ///Use RevertPermssions to restore the states of the permission lists to the way they were before the calls you want to cancel.
        ///CommitsPermissions also removes any other users or groups that do not have any applicable permissions.
        ///</summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(27)]
        public extern virtual void CommitPermissions();

        /// <summary>
        ///Restores the permissions list saved at the last call to CommitPermissions or RevertPermissions is called.
        ///</summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(28)]
        public extern virtual void RevertPermissions();

        /// <summary>
        ///Fetches a collection of all groups and what privileges they have to this folder.  If the argument is true, group
        ///names returned in the collection are strings naming the group.  If false, the group names are Longs representing the dbids
        ///of the groups.
        ///For example, if you have a group named Managers whose dbid is 5003 and you call GetAllGroupPermissions(1),
        ///the collection will contain the string "Managers".  If you call GetAllGroupPermissions(0)
        ///the collection will contain the number 5003.  The collection is like the one of
        ///<see href="ClearQuestOleServerOADHandbook.v4001.OLE_Automation_API.Automation_Objects.OAdPermissions.html">OAdPermissions</see>
        ///objects returned by
        ///<see href="ClearQuestOleServerOADHandbook.v4001.OLE_Automation_API.Automation_Objects.OAdFolder.GetAppliedPermissions.html">GetAppliedPermissions</see>,
        ///except that the name of the permissions object is a string containing the group name or a Long containing its dbid.
        ///</summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(29)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public extern virtual object GetAllGroupPermissions(int kindAsName);

        /// <summary>
        ///Returns true if the calling user has read privileges to the OpenAccess subfolder represented by this node.
        ///</summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(30)]
        public extern virtual bool IsReadable();

        /// <summary>
        ///Returns true if the calling user has write privileges to the OpenAccess subfolder represented by this node.
        ///</summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(31)]
        public extern virtual bool IsWritable();

        /// <summary>
        ///Returns true if the calling user may change the permissions of the OpenAccess subfolder represented by this node.
        ///</summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(32)]
        public extern virtual bool CanChangePermissions();

        /// <summary>
        ///Returns the subfolder with the given relative pathname.
        ///Call GetChildNames to enumerate the relative pathnames of the folders.
        ///</summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(33)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public extern virtual object GetSubfolder([In, MarshalAs(UnmanagedType.BStr)] string childName);
    }
}
