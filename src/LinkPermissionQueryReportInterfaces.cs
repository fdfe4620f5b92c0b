/*
 * Declares COM dispatch interfaces through which managed code reaches a server's link,
 * package-revision collection, permission, query definition, query field, filter node and report
 * definition objects. None is implemented here: each call is sent through IDispatch::Invoke with
 * the member's DispId, so the id, not the method name or declaration order, selects what the
 * server runs. Objects come back as plain object results holding IDispatch pointers, strings cross
 * as BSTRs and loosely typed arguments as VARIANTs. Callers cast results to the interface they
 * expect, and a cast the object does not support throws InvalidCastException.
 */
namespace ClearQuestOleServer
{
    using System.Reflection;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Parent and child sides are read through parallel getters: DispIds 1 to 4 give the parent's
    /// definition object, definition name, entity object and id, and 5 to 8 give the same four for
    /// the child in the same order.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("9EC2BB70-1892-11D1-A4E4-00A0C9243B7B")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
    public interface IOAdLink
    {
        
        /// <summary>
        /// The result is typed only as object; the caller casts it, so a wrong target interface
        /// fails at the cast rather than here.
        /// </summary>
        [DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.IDispatch)]
        object GetParentEntityDef();
        
        /// <summary>
        /// The name arrives as a BSTR and reaches the caller as a managed string, with no dispatch
        /// object to cast.
        /// </summary>
        [DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        string GetParentEntityDefName();
        
        /// <summary>
        /// Returns the whole parent entity as a dispatch object, while GetParentEntityId below
        /// yields only its id as a string.
        /// </summary>
        [DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.IDispatch)]
        object GetParentEntity();
        
        /// <summary>
        /// A caller that needs only the identifier can use this and skip casting a dispatch object.
        /// </summary>
        [DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        string GetParentEntityId();
        
        /// <summary>
        /// Start of the child half, mirroring DispIds 1 to 4 at 5 to 8.
        /// </summary>
        [DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.IDispatch)]
        object GetChildEntityDef();
        
        [DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        string GetChildEntityDefName();
        
        /// <summary>
        /// Like GetParentEntity, the child entity comes back untyped and must be cast before use.
        /// </summary>
        [DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.IDispatch)]
        object GetChildEntity();
        
        [DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        string GetChildEntityId();
    }
    
    /// <summary>
    /// Collection exposing only item and Remove. item sits at DispId 0, the automation default
    /// value, and DefaultMember names it for late-bound managed callers, but C# code still calls
    /// item by name because it is a method, not an indexer.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("B9F132ED-96A9-11D2-B40F-00A0C9851B52")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
    [DefaultMemberAttribute("item")]
    public interface IOAdPackageRevs
    {
        
        /// <summary>
        /// Index is a by-reference VARIANT, so the caller must pass a variable rather than a
        /// literal, and the server may write back into it. Its run-time type, such as a boxed int
        /// or a string, is what the server receives.
        /// </summary>
        [DispIdAttribute(0)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.IDispatch)]
        object item([MarshalAsAttribute(UnmanagedType.Struct)] ref object Index);

        /// <summary>
        /// Subscript goes by value, so unlike item nothing is written back. The bool is the
        /// server's reply, and what false means is decided there.
        /// </summary>
        [DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool Remove([MarshalAsAttribute(UnmanagedType.Struct)] object Subscript);
    }
    
    /// <summary>
    /// Kind travels as an int on get and set, and GetKindNameOf turns any int into text, so the
    /// valid kind values are defined by the server, not by this declaration.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("A39B63C9-9798-401C-BD7B-7BBBF26485CF")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
    public interface IOAdPermission
    {
        
        /// <summary>
        /// The folder comes back as an untyped dispatch object for the caller to cast.
        /// </summary>
        [DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.IDispatch)]
        object GetFolder();
        
        /// <summary>
        /// Names an arbitrary kind value passed in, whereas GetKindName at DispId 4 names this
        /// permission's own kind with no argument.
        /// </summary>
        [DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        string GetKindNameOf(int kind);

        /// <summary>
        /// The other permission is marshaled as IDispatch, so the argument must be a COM object or
        /// a managed object that can be exposed through IDispatch.
        /// </summary>
        [DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsSamePermission([MarshalAsAttribute(UnmanagedType.IDispatch)] object Permission);
        
        [DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        string GetKindName();
        
        /// <summary>
        /// Reads the same int encoding that SetKind at DispId 6 writes and GetKindNameOf accepts.
        /// </summary>
        [DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetKind();

        /// <summary>
        /// Changes the kind in place and returns nothing, so a caller learns of a rejected value
        /// only through an exception.
        /// </summary>
        [DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetKind(int kind);
        
        /// <summary>
        /// The getter takes an int option while SetGroup takes only a name, so the pair is not
        /// symmetric; the option values belong to the server.
        /// </summary>
        [DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        string GetGroup(int extend_option);

        [DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetGroup([MarshalAsAttribute(UnmanagedType.BStr)] string GroupName);
        
        /// <summary>
        /// An int identifier with no string counterpart on this interface.
        /// </summary>
        [DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetObjectDbId();
        
        /// <summary>
        /// Read and write are separate calls, so a caller needing both answers makes two round
        /// trips through Invoke.
        /// </summary>
        [DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool AllowsRead();
        
        [DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool AllowsWrite();
    }
    
    /// <summary>
    /// Collection of permissions. item takes a VARIANT index, but Add, Remove and Has take a
    /// permission object itself as IDispatch, so membership is tested by object, not by position.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("62975AFC-FD86-4E7A-A256-2D366AF15D54")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
    [DefaultMemberAttribute("item")]
    public interface IOAdPermissions
    {
        
        [DispIdAttribute(0)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.IDispatch)]
        object item([MarshalAsAttribute(UnmanagedType.Struct)] ref object Index);

        /// <summary>
        /// Returns nothing, unlike the Add members of the query collections, so there is no new
        /// object to use afterward; server errors surface as exceptions.
        /// </summary>
        [DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Add([MarshalAsAttribute(UnmanagedType.IDispatch)] object Permission);
        
        [DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Remove([MarshalAsAttribute(UnmanagedType.IDispatch)] object Permission);
        
        /// <summary>
        /// Lets a caller check membership before Add or Remove instead of relying on an exception.
        /// </summary>
        [DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool Has([MarshalAsAttribute(UnmanagedType.IDispatch)] object Permission);
        
        /// <summary>
        /// A bool answered by the server about the collection as a whole, taking no argument.
        /// </summary>
        [DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsACL();
    }
    
    /// <summary>
    /// Query definition assembled by calls. CreateTopNode and BuildFilterOperator take an int
    /// boolean operator and return a node object, fields are added by path, and the definition can
    /// be written to a file. DispIds start at 8 and are not contiguous; each member binds only by
    /// its own id.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("14BE7431-785A-11D0-A431-00A024DED613")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
    public interface IOAdQueryDef
    {
        
        /// <summary>
        /// Writes to the named file and reports the outcome as a bool; IOAdQueryDefs.Load at DispId
        /// 3 takes a file name in the other direction.
        /// </summary>
        [DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool Save([MarshalAsAttribute(UnmanagedType.BStr)] string filename);
        
        /// <summary>
        /// Adds a field by path string and returns nothing, so IsFieldLegalForQuery is the way to
        /// check a path beforehand.
        /// </summary>
        [DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void BuildField([MarshalAsAttribute(UnmanagedType.BStr)] string field_path);
        
        /// <summary>
        /// Takes an int operator, the same type as CreateTopNode, and returns the built node
        /// untyped.
        /// </summary>
        [DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.IDispatch)]
        object BuildFilterOperator(int bool_op);
        
        [DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.IDispatch)]
        object BuildUniqueKeyField();
        
        /// <summary>
        /// op is a short here while BuildFilter on a node takes an int comparison. An int above
        /// 32767 cast to short in unchecked code wraps, so 40000 becomes -25536 before it is sent.
        /// </summary>
        [DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.IDispatch)]
        object BuildUniqueKeyFilter([MarshalAsAttribute(UnmanagedType.IDispatch)] object parent, short op);
        
        /// <summary>
        /// position is 16-bit, so values above 32767 cannot be expressed.
        /// </summary>
        [DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.IDispatch)]
        object GetFieldByPosition(short position);

        /// <summary>
        /// Checked separately from IsFieldLegalForFilter, so a field used both as output and as a
        /// filter needs both checks.
        /// </summary>
        [DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsFieldLegalForQuery([MarshalAsAttribute(UnmanagedType.BStr)] string fieldname);
        
        [DispIdAttribute(16)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsFieldLegalForFilter([MarshalAsAttribute(UnmanagedType.BStr)] string fieldname);
        
        /// <summary>
        /// IOAdQueryDefs.Add takes a primary entity definition name as its only argument; this
        /// getter returns a name of that kind from an existing definition.
        /// </summary>
        [DispIdAttribute(17)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        string GetPrimaryEntityDefName();

        /// <summary>
        /// The returned node is untyped. IOAdQueryFilterNode declares its own BuildFilterOperator
        /// and BuildFilter, which apply if the node supports that interface.
        /// </summary>
        [DispIdAttribute(19)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.IDispatch)]
        object CreateTopNode(int bool_op);
    }
    
    /// <summary>
    /// Collection of query definitions; Add and Load return dispatch objects that a caller casts to
    /// whichever interface it expects, such as IOAdQueryDef.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("24A57442-3F6C-11D1-B2C0-00A0C9851B52")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
    [DefaultMemberAttribute("item")]
    public interface IOAdQueryDefs
    {
        
        [DispIdAttribute(0)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.IDispatch)]
        object item([MarshalAsAttribute(UnmanagedType.Struct)] ref object Index);

        /// <summary>
        /// The only input is a primary entity definition name as a BSTR; everything else about the
        /// new definition is set through later calls on the result.
        /// </summary>
        [DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.IDispatch)]
        object Add([MarshalAsAttribute(UnmanagedType.BStr)] string PrimaryEntityDefName);
        
        /// <summary>
        /// Takes a file name and returns an untyped object; IOAdQueryDef.Save at DispId 8 writes a
        /// file by name.
        /// </summary>
        [DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.IDispatch)]
        object Load([MarshalAsAttribute(UnmanagedType.BStr)] string filename);
        
        /// <summary>
        /// Subscript is a VARIANT by value, so it can hold whatever type the server accepts as a
        /// key; the bool is the server's answer.
        /// </summary>
        [DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool Remove([MarshalAsAttribute(UnmanagedType.Struct)] object Subscript);
    }
    
    /// <summary>
    /// Collection of query field definitions with indexed read, two ways to add and removal by
    /// subscript.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("24A57433-3F6C-11D1-B2C0-00A0C9851B52")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
    [DefaultMemberAttribute("item")]
    public interface IOAdQueryFieldDefs
    {
        
        [DispIdAttribute(0)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.IDispatch)]
        object item([MarshalAsAttribute(UnmanagedType.Struct)] ref object Index);

        /// <summary>
        /// item is a VARIANT passed by value and the new entry comes back untyped; both the
        /// accepted argument types and the result's interface are the server's choice.
        /// </summary>
        [DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.IDispatch)]
        object Add([MarshalAsAttribute(UnmanagedType.Struct)] object item);
        
        /// <summary>
        /// Adds an entry with no argument, unlike Add, and returns it untyped.
        /// </summary>
        [DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.IDispatch)]
        object AddUniqueKey();
        
        /// <summary>
        /// Remove returns bool, as on the other collections in this namespace except
        /// IOAdPermissions, whose Remove is void.
        /// </summary>
        [DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool Remove([MarshalAsAttribute(UnmanagedType.Struct)] object Subscript);
    }
    
    /// <summary>
    /// Filter tree node. The same member names carry different DispIds here than on IOAdQueryDef,
    /// so ids are per interface and cannot be copied from one to the other.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("3A8CCF40-4F1B-11D1-B2DD-00A0C9851B52")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
    public interface IOAdQueryFilterNode
    {
        
        /// <summary>
        /// DispId 1 here against 10 on IOAdQueryDef for the same signature.
        /// </summary>
        [DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.IDispatch)]
        object BuildFilterOperator(int bool_op);

        /// <summary>
        /// value is a VARIANT, so a string or boxed number passes as is and a managed array goes as
        /// a SAFEARRAY inside the VARIANT. comp_op is a full int, unlike the short op of
        /// BuildUniqueKeyFilter.
        /// </summary>
        [DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void BuildFilter(
                        [MarshalAsAttribute(UnmanagedType.BStr)] string FieldPath, 
                        int comp_op, 
                        [MarshalAsAttribute(UnmanagedType.Struct)] object value);
    }
    
    /// <summary>
    /// Report definition that refers to a report format and to a query definition, each settable
    /// either by path or by int id, with a forceEntity flag on every setter.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("7C2FB010-4D54-11D4-B501-0004AC96D6BA")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
    public interface IOAdReportDef
    {

        /// <summary>
        /// The getter returns only a path, while the matching setter also takes an entity
        /// definition name and a flag, so a get/set pair cannot simply round-trip one value.
        /// </summary>
        [DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        string GetReportFormatPath();
        
        /// <summary>
        /// All three arguments are required on each call; forceEntity is a plain bool marshaled for
        /// the server to interpret.
        /// </summary>
        [DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetReportFormatPath(
                        [MarshalAsAttribute(UnmanagedType.BStr)] string EntityDefName, 
                        [MarshalAsAttribute(UnmanagedType.BStr)] string path, 
                        bool forceEntity);
        
        /// <summary>
        /// The id form of the report format reference, set through SetReportFormatId with its own
        /// forceEntity flag.
        /// </summary>
        [DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetReportFormatId();
        
        [DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetReportFormatId(int id, bool forceEntity);
        
        /// <summary>
        /// Query definition references mirror the report format ones at DispIds 10 to 13: path get,
        /// path set with entity name and flag, id get, id set with flag.
        /// </summary>
        [DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        string GetQueryDefPath();
        
        [DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetQueryDefPath(
                        [MarshalAsAttribute(UnmanagedType.BStr)] string EntityDefName, 
                        [MarshalAsAttribute(UnmanagedType.BStr)] string path, 
                        bool forceEntity);
        
        /// <summary>
        /// Returned as a plain int with no name or path attached.
        /// </summary>
        [DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetQueryDefId();
        
        [DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetQueryDefId(int id, bool forceEntity);

        /// <summary>
        /// Saves to a named file and returns a bool, the same shape as IOAdQueryDef.Save but bound
        /// at DispId 14.
        /// </summary>
        [DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool Save([MarshalAsAttribute(UnmanagedType.BStr)] string filename);
    }
}
