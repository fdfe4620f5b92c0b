/*
 * Declares managed wrappers that let .NET code create a set of COM objects and call them through
 * COM interop. The types come in pairs. Each interface marked ComImport and CoClass lets C# write
 * new OAdPermission() and get back the matching class's COM object, typed as the interface. Each
 * class carries the class id that the runtime activates, and it declares every member as extern,
 * so calls go straight to the COM object. Strings cross as BSTRs, parameters tagged IDispatch
 * cross as dispatch pointers, and those tagged Struct cross as VARIANTs. No type here declares a
 * field, so any state that calls share lives in the COM object behind each instance.
 */
namespace ClearQuestOleServer
{
    /// <summary>
    /// Interface that callers code against. Because of the CoClass attribute, new OAdPermission()
    /// activates OAdPermissionClass and returns this interface, so callers never have to name the
    /// class. The GUID is this interface's own id, not the one used for creation.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("A39B63C9-9798-401C-BD7B-7BBBF26485CF")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(OAdPermissionClass))]
    public interface OAdPermission : IOAdPermission { }

    /// <summary>
    /// Creatable COM class for a permission. Its GUID is the class id that COM activation receives.
    /// ClassInterfaceType.None stops the runtime from generating a class interface, so members are
    /// reached through IOAdPermission or OAdPermission. FCanCreate marks the class as creatable
    /// from its type library.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("A39B63CA-9798-401C-BD7B-7BBBF26485CF")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class OAdPermissionClass : IOAdPermission, OAdPermission
    {
        /// <summary>
        /// Every member in these classes is extern and marked InternalCall, so it has no managed
        /// body and the runtime forwards the call to the COM object. The DispId is the number that
        /// late-bound IDispatch clients use to find a member, so changing it sends their calls
        /// somewhere else. This member returns a dispatch pointer as a plain object; callers must
        /// cast it or use dynamic to reach its members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public extern virtual object GetFolder();
        
        /// <summary>
        /// Takes an int of the same type that GetKind returns and SetKind accepts, so a value read
        /// from GetKind can be passed in directly. The BSTR that comes back is converted into a new
        /// .NET string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public extern virtual string GetKindNameOf(int kind);
        
        /// <summary>
        /// The argument is marshaled as an IDispatch pointer, so it should be a COM-backed object
        /// such as another instance from this namespace. The bool result is converted from the COM
        /// boolean by the interop layer, so callers get an ordinary C# true or false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public extern virtual bool IsSamePermission([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Permission);
        
        /// <summary>
        /// Takes no argument and returns a BSTR as a .NET string. Each call crosses into COM again,
        /// so callers that need the name more than once can keep the first result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public extern virtual string GetKindName();
        
        /// <summary>
        /// Returns a raw int. No enum is declared for it here, so callers compare it against
        /// numeric values; the same int type feeds SetKind and GetKindNameOf.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public extern virtual int GetKind();
        
        /// <summary>
        /// Counterpart of GetKind: it takes the same int type and returns nothing, so callers who
        /// want to confirm the change must call GetKind afterwards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public extern virtual void SetKind(int kind);
        
        /// <summary>
        /// The extend_option int is passed through unchanged, and the result arrives as a .NET
        /// string converted from a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public extern virtual string GetGroup(int extend_option);
        
        /// <summary>
        /// GroupName is sent as a BSTR. A null C# string arrives on the COM side as a null BSTR,
        /// not as an empty one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public extern virtual void SetGroup([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string GroupName);
        
        /// <summary>
        /// Returns a 32-bit int, so any id above 2,147,483,647 could not be represented by this
        /// signature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public extern virtual int GetObjectDbId();
        
        /// <summary>
        /// Parameterless bool query. AllowsRead and AllowsWrite are separate COM calls, so checking
        /// both costs two round trips.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public extern virtual bool AllowsRead();
        
        /// <summary>
        /// Companion to AllowsRead with the same shape: no argument, and a COM boolean converted to
        /// a C# bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public extern virtual bool AllowsWrite();
    }

    /// <summary>
    /// Interface for the permission collection. Its CoClass attribute makes new OAdPermissions()
    /// create OAdPermissionsClass.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("62975AFC-FD86-4E7A-A256-2D366AF15D54")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(OAdPermissionsClass))]
    public interface OAdPermissions : IOAdPermissions { }

    /// <summary>
    /// Creatable collection class. DefaultMember("item") names item as the default member, which
    /// reflection-based late binding uses when the object is indexed without a member name.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Reflection.DefaultMemberAttribute("item")]
    [System.Runtime.InteropServices.GuidAttribute("B93A6649-FD66-45AB-8F44-12C4897D33E1")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class OAdPermissionsClass : IOAdPermissions, OAdPermissions
    {
        /// <summary>
        /// Takes a dispatch pointer, typically an OAdPermission instance, and returns nothing. Has
        /// can be used afterwards to check what the collection contains.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public extern virtual void Add([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Permission);
        
        /// <summary>
        /// Same parameter shape as Add, with no return value, so a caller cannot tell from this
        /// call alone whether anything was removed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public extern virtual void Remove([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Permission);
        
        /// <summary>
        /// Membership test that takes the same IDispatch argument as Add and Remove and returns a
        /// converted bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public extern virtual bool Has([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Permission);
        
        /// <summary>
        /// Parameterless bool query about the collection as a whole; it ignores any single element.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public extern virtual bool IsACL();
        
        /// <summary>
        /// DispId 0 is the dispatch value member, so late-bound clients that invoke the collection
        /// itself with an argument reach this method. Index is a VARIANT passed by reference, so C#
        /// callers must pass a variable, as in object key = someIndex; perms.item(ref key). The
        /// callee may write back into that variable. Because Index is typed object, an int and a
        /// string both compile; which kinds the COM side accepts is not visible in this signature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public extern virtual object item([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Index);
    }

    /// <summary>
    /// Interface for the query-definition collection. The CoClass attribute makes new
    /// OAdQueryDefs() create OAdQueryDefsClass.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("24A57442-3F6C-11D1-B2C0-00A0C9851B52")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(OAdQueryDefsClass))]
    public interface OAdQueryDefs : IOAdQueryDefs { }

    /// <summary>
    /// Creatable collection class with item as its default member, matching the permission
    /// collection's layout.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Reflection.DefaultMemberAttribute("item")]
    [System.Runtime.InteropServices.GuidAttribute("24A57450-3F6C-11D1-B2C0-00A0C9851B52")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class OAdQueryDefsClass : IOAdQueryDefs, OAdQueryDefs
    {
        /// <summary>
        /// Takes a BSTR name and returns a new dispatch object as a plain object, which callers
        /// cast or use through dynamic.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public extern virtual object Add([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string PrimaryEntityDefName);
        
        /// <summary>
        /// The filename string is passed through as a BSTR, and the object that comes back is a
        /// dispatch pointer. The paired OAdQuerydefClass.Save also takes a filename string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public extern virtual object Load([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string filename);
        
        /// <summary>
        /// Unlike item, Subscript is a VARIANT passed by value, so a literal works directly. For
        /// example, defs.Remove(3) boxes 3 as an int VARIANT. The bool result is converted from the
        /// COM boolean.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public extern virtual bool Remove([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Subscript);
        
        /// <summary>
        /// Default member with dispatch id 0. It has the same by-reference VARIANT index as the
        /// other collections, so callers must pass a variable rather than a literal.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public extern virtual object item([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Index);
    }

    /// <summary>
    /// Interface for the query-field collection. Its CoClass attribute makes new
    /// OAdQueryFieldDefs() create OAdQueryFieldDefsClass.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("24A57433-3F6C-11D1-B2C0-00A0C9851B52")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(OAdQueryFieldDefsClass))]
    public interface OAdQueryFieldDefs : IOAdQueryFieldDefs { }

    /// <summary>
    /// Creatable collection class, again with item as the default member for late-bound indexing.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Reflection.DefaultMemberAttribute("item")]
    [System.Runtime.InteropServices.GuidAttribute("24A57441-3F6C-11D1-B2C0-00A0C9851B52")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class OAdQueryFieldDefsClass : IOAdQueryFieldDefs, OAdQueryFieldDefs
    {
        /// <summary>
        /// The parameter named item is a VARIANT argument and is unrelated to the default member of
        /// the same name. The method returns a dispatch pointer as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public extern virtual object Add([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object item);
        
        /// <summary>
        /// Takes no argument and returns a dispatch object. It is separate from Add, which needs a
        /// VARIANT argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public extern virtual object AddUniqueKey();
        
        /// <summary>
        /// By-value VARIANT subscript, as in OAdQueryDefsClass.Remove, with a converted bool
        /// result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public extern virtual bool Remove([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Subscript);
        
        /// <summary>
        /// Default member at dispatch id 0, taking its index by reference like the other
        /// collections.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public extern virtual object item([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Index);
    }

    /// <summary>
    /// The interface is named OAdQuerydef with a lowercase d, while its base is IOAdQueryDef. C#
    /// names are case-sensitive, so these and OAdQueryDefs are three distinct types. The CoClass
    /// attribute makes new OAdQuerydef() create OAdQuerydefClass.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("14BE7431-785A-11D0-A431-00A024DED613")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(OAdQuerydefClass))]
    public interface OAdQuerydef : IOAdQueryDef { }

    /// <summary>
    /// Creatable COM class for a single query definition. Several of its Build and Create members
    /// return dispatch objects that callers must cast or use through dynamic.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("14BE7432-785A-11D0-A431-00A024DED613")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class OAdQuerydefClass : IOAdQueryDef, OAdQuerydef
    {
        /// <summary>
        /// The filename is sent as a BSTR, and the COM boolean result comes back as a C# bool. It
        /// has the same shape as OAdReportDefClass.Save.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public extern virtual bool Save([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string filename);
        
        /// <summary>
        /// Takes a single BSTR and returns nothing. A null field_path reaches COM as a null BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public extern virtual void BuildField([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string field_path);
        
        /// <summary>
        /// bool_op is a 32-bit int of the same type that CreateTopNode takes. The result is a
        /// dispatch object typed as plain object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public extern virtual object BuildFilterOperator(int bool_op);
        
        /// <summary>
        /// Parameterless, and returns a dispatch object that callers must cast or use late-bound.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public extern virtual object BuildUniqueKeyField();
        
        /// <summary>
        /// parent is marshaled as an IDispatch pointer, and op is a 16-bit short, unlike the int
        /// bool_op elsewhere. Passing an int variable therefore needs an explicit cast, and in an
        /// unchecked context (short)40000 wraps to -25536, so keep values within -32768 to 32767.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public extern virtual object BuildUniqueKeyFilter([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object parent, short op);
        
        /// <summary>
        /// position is a short as well, so int positions need a cast and the same 16-bit range
        /// applies. The field comes back as a dispatch object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public extern virtual object GetFieldByPosition(short position);
        
        /// <summary>
        /// Takes a field name as a BSTR and returns a converted bool. It is checked independently
        /// of IsFieldLegalForFilter, so the two answers can differ for the same name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public extern virtual bool IsFieldLegalForQuery([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fieldname);
        
        /// <summary>
        /// Same argument and result shape as IsFieldLegalForQuery, but each call is a separate COM
        /// round trip.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public extern virtual bool IsFieldLegalForFilter([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fieldname);
        
        /// <summary>
        /// Returns a BSTR as a .NET string. It takes no argument, so the result depends only on the
        /// COM object's own state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public extern virtual string GetPrimaryEntityDefName();
        
        /// <summary>
        /// Takes the same int bool_op type as BuildFilterOperator and returns a dispatch object
        /// typed as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public extern virtual object CreateTopNode(int bool_op);
    }

    /// <summary>
    /// Interface for report definitions. Its CoClass attribute makes new OAdReportDef() create
    /// OAdReportDefClass.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("7C2FB010-4D54-11D4-B501-0004AC96D6BA")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(OAdReportDefClass))]
    public interface OAdReportDef : IOAdReportDef { }

    /// <summary>
    /// Creatable COM class whose members come in get and set pairs for a format and a query
    /// definition, each reachable by path or by int id.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("7C2FB011-4D54-11D4-B501-0004AC96D6BA")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class OAdReportDefClass : IOAdReportDef, OAdReportDef
    {
        /// <summary>
        /// Returns only the path string. The entity name and force flag given to
        /// SetReportFormatPath are not returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public extern virtual string GetReportFormatPath();
        
        /// <summary>
        /// Takes two BSTRs and a bool forceEntity, which the interop layer converts to the COM
        /// boolean type. A null string for either text argument arrives as a null BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public extern virtual void SetReportFormatPath([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string EntityDefName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string path, bool forceEntity);
        
        /// <summary>
        /// Returns an int id that is the same type SetReportFormatId accepts, so a value can be
        /// read and written back unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public extern virtual int GetReportFormatId();
        
        /// <summary>
        /// Unlike SetReportFormatPath, this takes no entity name, only the id and the same
        /// forceEntity flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public extern virtual void SetReportFormatId(int id, bool forceEntity);
        
        /// <summary>
        /// Path getter for the query definition, mirroring GetReportFormatPath.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public extern virtual string GetQueryDefPath();
        
        /// <summary>
        /// Mirrors SetReportFormatPath: an entity name, a path and forceEntity, with both strings
        /// sent as BSTRs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public extern virtual void SetQueryDefPath([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string EntityDefName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string path, bool forceEntity);
        
        /// <summary>
        /// Returns the query-definition id as an int, the same type SetQueryDefId accepts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public extern virtual int GetQueryDefId();
        
        /// <summary>
        /// Same parameter shape as SetReportFormatId: an int id followed by forceEntity.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public extern virtual void SetQueryDefId(int id, bool forceEntity);
        
        /// <summary>
        /// The filename is sent as a BSTR, and the COM boolean result is returned as a C# bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public extern virtual bool Save([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string filename);
    }

    /// <summary>
    /// Interface for result sets. Its CoClass attribute makes new OAdResultset() create
    /// OAdResultsetClass, though the base interface's name is spelled IOAdResultSet with a capital
    /// S.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("14BE7434-785A-11D0-A431-00A024DED613")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(OAdResultsetClass))]
    public interface OAdResultset : IOAdResultSet { }

    /// <summary>
    /// Creatable COM class with one group of members addressed by column ordinal and another
    /// addressed by parameter number. Both groups take plain ints, so nothing in the signatures
    /// stops a column number from being passed where a parameter number is expected.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("14BE7435-785A-11D0-A431-00A024DED613")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class OAdResultsetClass : IOAdResultSet, OAdResultset
    {
        /// <summary>
        /// Returns the column's type as a raw int, for which no enum is declared here. The ordinal
        /// should lie within the count that GetNumberOfColumns reports.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public extern virtual int GetColumnType(int ordinal_column_number);
        
        /// <summary>
        /// Returns a column label as a .NET string for the given ordinal.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public extern virtual string GetColumnLabel(int ordinal_column_number);
        
        /// <summary>
        /// Returns the column count that bounds ordinal_column_number for the column getters. These
        /// signatures do not show whether ordinals start at 0 or 1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public extern virtual int GetNumberOfColumns();
        
        /// <summary>
        /// Returns a VARIANT as object, so its runtime type varies and callers should test it
        /// before casting. Under standard interop an empty VARIANT arrives as null, and a VARIANT
        /// holding VT_NULL arrives as DBNull.Value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public extern virtual object GetColumnValue(int ordinal_column_number);
        
        /// <summary>
        /// Returns an int status rather than a bool, so loops must compare against a specific
        /// value; C# will not accept the int directly as a condition.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public extern virtual int MoveNext();
        
        /// <summary>
        /// Takes no argument and returns nothing, so callers who need a row count can use
        /// ExecuteAndCountRecords instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public extern virtual void Execute();
        
        /// <summary>
        /// Returns the number of parameters as an int, which bounds param_number in the parameter
        /// members below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public extern virtual int GetNumberOfParams();
        
        /// <summary>
        /// Returns the prompt text for one parameter as a .NET string converted from a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public extern virtual string GetParamPrompt(int param_number);
        
        /// <summary>
        /// Returns the parameter's field type as a raw int, the parameter counterpart of
        /// GetColumnType.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public extern virtual int GetParamFieldType(int param_number);
        
        /// <summary>
        /// Returns a parameter label as a string, the parameter counterpart of GetColumnLabel.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public extern virtual string GetParamLabel(int param_number);
        
        /// <summary>
        /// Returns a VARIANT as object, so the caller must check its runtime type before using it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public extern virtual object GetParamChoiceList(int param_number);
        
        /// <summary>
        /// value is a VARIANT passed by value, so a boxed int, string or other supported type
        /// compiles. ClearParamValues takes the same param_number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public extern virtual void AddParamValue(int param_number, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object value);
        
        /// <summary>
        /// Takes only param_number and returns nothing, so the values added for that parameter are
        /// not reported back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public extern virtual void ClearParamValues(int param_number);
        
        /// <summary>
        /// Returns an int of the same type that SetParamComparisonOperator takes as its second
        /// argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public extern virtual int GetParamComparisonOperator(int param_number);
        
        /// <summary>
        /// Takes no argument and returns the text as a .NET string converted from a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public extern virtual string GetSQL();
        
        /// <summary>
        /// Parameterless string getter. It is a separate COM call from GetRowEntityDefName, which
        /// also returns a name string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public extern virtual string LookupPrimaryEntityDefName();
        
        /// <summary>
        /// Takes a row number as an int and returns an int status, the same return type as
        /// MoveNext.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public extern virtual int MoveAbsolute(int row);
        
        /// <summary>
        /// Returns an int count, so a value above 2,147,483,647 could not be represented.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public extern virtual int ExecuteAndCountRecords();
        
        /// <summary>
        /// Parameterless string getter that returns its name as a .NET string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public extern virtual string GetRowEntityDefName();
        
        /// <summary>
        /// Takes no arguments and returns nothing, and no getter is declared to confirm its effect.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public extern virtual void EnableRecordCount();
        
        /// <summary>
        /// Both arguments are ints: param_number selects the parameter, and param is of the type
        /// GetParamComparisonOperator returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public extern virtual void SetParamComparisonOperator(int param_number, int param);
        
        /// <summary>
        /// bMoveNext is a bool that the interop layer converts to the COM boolean. The result is a
        /// VARIANT that arrives as object, so callers must check its runtime type before casting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public extern virtual object GetAllColumnValues(bool bMoveNext);
        
        /// <summary>
        /// Takes an int selector and returns an int, with no enum declared for either.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public extern virtual int GetQueryLimit(int queryLimitType);
        
        /// <summary>
        /// Returns an int, not a bool, so if (rs.ResultSetIsLimited()) does not compile. Callers
        /// must compare the value explicitly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public extern virtual int ResultSetIsLimited();
        
        /// <summary>
        /// Three BSTR arguments and no result. A null for any of them reaches COM as a null BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public extern virtual void ExecuteAndSave([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string filename, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string delimiter, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string options);
    }

    /// <summary>
    /// Interface for schema revisions. Its CoClass attribute makes new OAdSchemaRev() create
    /// OAdSchemaRevClass.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("E79F83D9-D096-11D1-B37A-00A0C9851B52")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(OAdSchemaRevClass))]
    public interface OAdSchemaRev : IOAdSchemaRev { }

    /// <summary>
    /// Creatable COM class with two members, each returning a dispatch object typed as plain
    /// object.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("E79F83DB-D096-11D1-B37A-00A0C9851B52")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class OAdSchemaRevClass : IOAdSchemaRev, OAdSchemaRev
    {
        /// <summary>
        /// Takes two BSTR strings and returns a dispatch object that callers must cast or use
        /// through dynamic.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public extern virtual object GetEnabledEntityDefs([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string package, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string rev);
        
        /// <summary>
        /// Parameterless, and returns a dispatch object. The strings it yields, if any, are not
        /// typed here, so callers inspect the object at runtime.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public extern virtual object GetEnabledPackageRevs();
    }
}
