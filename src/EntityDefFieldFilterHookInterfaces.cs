/*
 * Declares the dispatch interfaces IOAdEntityDefs, IOAdFieldFilter, IOAdFieldFilters and
 * IOAdEntityDef, through which calls go out to COM objects by DispId. It also declares two source
 * interfaces, IOAdEntityActionHookEvents and IOAdFieldHookEvents, whose methods the COM object
 * calls back. Each source interface has one delegate per method, with the same parameters and
 * return type, and an _Event interface whose add_/remove_ pairs take those delegates.
 * ComEventInterface ties each _Event interface to its source interface and to a provider type that
 * carries out subscription. Handlers subscribed through add_X run when the COM object calls the
 * matching source method.
 */
namespace ClearQuestOleServer {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Reflection;
    
    
    /// <summary>
    /// Fully qualified attribute names here mean the same as the short forms used elsewhere. This
    /// interface and OAdEntityDefs carry one Guid, so both name the same COM interface.
    /// DefaultMember together with DispId 0 makes item the value member.
    /// </summary>
    [System.Reflection.DefaultMemberAttribute("item")]
    [System.Runtime.InteropServices.GuidAttribute("B9F132EB-96A9-11D2-B40F-00A0C9851B52")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IOAdEntityDefs {
        
        /// <summary>
        /// Pass an object variable with ref, because the COM object may write back into Index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        object item([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Index);
        
        /// <summary>
        /// Subscript goes to the COM object by value as a VARIANT, and the result comes back as a
        /// bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Remove([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Subscript);
    }

    /// <summary>
    /// Only DispIds 8 and 9 can be called through this interface, and OAdFieldFilterClass repeats
    /// both.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("24A57401-3F6C-11D1-B2C0-00A0C9851B52")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IOAdFieldFilter {
        
        /// <summary>
        /// compOs is a plain int, and nothing here limits its range before the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsLegalCompOp(int compOs);
        
        /// <summary>
        /// errMsg is passed by reference so the COM object can fill it in, while Values goes by
        /// value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsLegalValues([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Values, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object errMsg);
    }

    /// <summary>
    /// The DispIds are item 0, Add 2 and Remove 3, and OAdFieldFiltersClass repeats the same
    /// numbers. DefaultMember makes item the value member.
    /// </summary>
    [System.Reflection.DefaultMemberAttribute("item")]
    [System.Runtime.InteropServices.GuidAttribute("24A57412-3F6C-11D1-B2C0-00A0C9851B52")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IOAdFieldFilters {
        
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        object item([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Index);
        
        /// <summary>
        /// isUnique is optional and C# callers may leave it out. The other three arguments are
        /// required and go to the COM object in this order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        object Add([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string fieldname, int CompOp, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Values, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object isUnique);
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Remove([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Subscript);
    }

    /// <summary>
    /// A source interface: the COM object calls these methods, at DispIds 1 to 6. Managed code can
    /// receive them as events through IOAdEntityActionHookEvents_Event instead of implementing this
    /// interface itself.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("E9F82951-73A9-11D0-A42E-10A024DED613")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IOAdEntityActionHookEvents {
        
        /// <summary>
        /// This is the only member here with three arguments and a bool result, so a handler for it
        /// must return a bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool AccessControl([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string actionname, int actiontype, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string username);
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Initialization([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string actionname, int actiontype);
        
        /// <summary>
        /// Returns a BSTR, so a handler for it returns a string. Initialization, Commit and
        /// Notification return nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string Validation([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string actionname, int actiontype);
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Commit([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string actionname, int actiontype);
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Notification([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string actionname, int actiontype);
        
        /// <summary>
        /// pDispEntity arrives as an IDispatch reference, which a handler casts to the interface it
        /// needs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void NamedHook([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string hookName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string parm, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pDispEntity);
    }

    /// <summary>
    /// There is one delegate per source method, each with the same parameters, MarshalAs settings
    /// and return type as that method. ComVisible(false) keeps these types out of COM. A change to
    /// a source method has to be made in its delegate and its add_/remove_ pair as well.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool IOAdEntityActionHookEvents_AccessControlEventHandler([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string actionname, int actiontype, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string username);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IOAdEntityActionHookEvents_CommitEventHandler([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string actionname, int actiontype);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IOAdEntityActionHookEvents_InitializationEventHandler([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string actionname, int actiontype);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IOAdEntityActionHookEvents_NamedHookEventHandler([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string hookName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string parm, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pDispEntity);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IOAdEntityActionHookEvents_NotificationEventHandler([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string actionname, int actiontype);

    /// <summary>
    /// The return MarshalAs BStr matches Validation at DispId 3, so a handler's string result is
    /// marshalled as a BSTR.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
    public delegate string IOAdEntityActionHookEvents_ValidationEventHandler([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string actionname, int actiontype);

    /// <summary>
    /// ComEventInterface links this interface to IOAdEntityActionHookEvents and to
    /// IOAdEntityActionHookEvents_EventProvider, the type that carries out subscription. FHidden
    /// keeps it out of type browsers. To listen, cast the COM object to this interface and call
    /// add_X with a handler. To stop, pass remove_X a delegate for the same method and target.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(IOAdEntityActionHookEvents), typeof(IOAdEntityActionHookEvents_EventProvider))]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public interface IOAdEntityActionHookEvents_Event {
        
        /// <summary>
        /// Each event is an add_/remove_ pair of plain methods rather than a C# event. The six
        /// pairs follow the order of DispIds 1 to 6.
        /// </summary>
        void add_AccessControl(IOAdEntityActionHookEvents_AccessControlEventHandler AccessControlDelegate);
        
        void remove_AccessControl(IOAdEntityActionHookEvents_AccessControlEventHandler AccessControlDelegate);
        
        void add_Initialization(IOAdEntityActionHookEvents_InitializationEventHandler InitializationDelegate);
        
        void remove_Initialization(IOAdEntityActionHookEvents_InitializationEventHandler InitializationDelegate);
        
        /// <summary>
        /// This is the only pair here whose delegate returns a string.
        /// </summary>
        void add_Validation(IOAdEntityActionHookEvents_ValidationEventHandler ValidationDelegate);
        
        void remove_Validation(IOAdEntityActionHookEvents_ValidationEventHandler ValidationDelegate);
        
        void add_Commit(IOAdEntityActionHookEvents_CommitEventHandler CommitDelegate);
        
        void remove_Commit(IOAdEntityActionHookEvents_CommitEventHandler CommitDelegate);
        
        void add_Notification(IOAdEntityActionHookEvents_NotificationEventHandler NotificationDelegate);
        
        void remove_Notification(IOAdEntityActionHookEvents_NotificationEventHandler NotificationDelegate);
        
        /// <summary>
        /// A NamedHook handler receives hookName, parm and the entity as an IDispatch object.
        /// </summary>
        void add_NamedHook(IOAdEntityActionHookEvents_NamedHookEventHandler NamedHookDelegate);
        
        void remove_NamedHook(IOAdEntityActionHookEvents_NamedHookEventHandler NamedHookDelegate);
    }

    /// <summary>
    /// The DispIds run from 1 through 32 with no gaps, and OAdEntityDefClass repeats them one for
    /// one. The example program reaches these members through OAdEntityDef, which extends this
    /// interface.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("04A2C910-C552-11D0-A47F-00A024DED613")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IOAdEntityDef {
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string GetName();
        
        /// <summary>
        /// Returns a VARIANT. The example program casts it to string[], as it does with
        /// GetActionDefNames and GetStateDefNames.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        object GetFieldDefNames();
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        object GetActionDefNames();
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        object GetStateDefNames();
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetFieldDefType([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string field_def_name);
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetActionDefType([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string action_def_name);
        
        /// <summary>
        /// An interface needs no new here. On a variable typed as this interface, GetType() binds
        /// to this member and returns an int from dispatch call 7. Use ((object)x).GetType() to get
        /// the CLR type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetType();
        
        /// <summary>
        /// The form object for the named action comes back as an IDispatch reference for the caller
        /// to cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        object GetActionDefForm([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string action_def_name);
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool IsFieldDefName([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool IsActionDefName([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool IsStateDefName([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool IsSystemOwnedFieldDefName([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string field_name);
        
        /// <summary>
        /// visible_only travels as a VARIANT_BOOL, and the names come back as a VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        object GetLocalFieldPathNames(bool visible_only);
        
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        object GetFieldReferenceEntityDef([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string fieldname);
        
        /// <summary>
        /// Takes two state names, the source first and the destination second. The answer is a
        /// VARIANT, not a bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        object DoesTransitionExist([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sourceState, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string destState);
        
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        object GetHookDefNames();
        
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool IsFamily();
        
        /// <summary>
        /// Both this method and GetActionSourceStateNames return one BSTR each.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string GetActionDestStateName([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string action_def_name);
        
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string GetActionSourceStateNames([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string action_def_name);
        
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string GetDbName();
        
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool IsSecurityContext();
        
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool CanBeSecurityContext();
        
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool IsSecurityContextField([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool CanBeSecurityContextField([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// Both lookups take one BSTR and return one BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string LookupFieldDefNameByDbName([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string field_db_name);
        
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string LookupFieldDefDbNameByName([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string field_name);
        
        /// <summary>
        /// field_name comes first and state_name second. Both are BSTRs, and the int result is not
        /// checked here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetFieldRequiredness([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string field_name, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string state_name);
        
        /// <summary>
        /// actiontype is a plain int, the same type that GetActionDefType returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string GetActionTypeName(int actiontype);
        
        /// <summary>
        /// GetFamilyMembers and GetParentFamilies return IDispatch references for the caller to
        /// cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        object GetFamilyMembers();
        
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        object GetParentFamilies();
        
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool IsBuiltInSystemOwned();
        
        /// <summary>
        /// Returns a VARIANT whose managed type the COM object decides. A cast to the wrong type
        /// throws.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        object GetDisplayNameFields();
    }

    /// <summary>
    /// A second source interface, at DispIds 1 to 5, which managed code can receive through
    /// IOAdFieldHookEvents_Event. Permission returns an int and Validation a BSTR; the other three
    /// methods return nothing.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("754F0160-B0EF-11D0-A475-10A024DED613")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IOAdFieldHookEvents {
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DefaultValue([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string fieldname);
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Permission([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string fieldname, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string username);
        
        /// <summary>
        /// choiceList keeps its lower-case spelling in its delegate type and in add_choiceList and
        /// remove_choiceList. listobject arrives as an IDispatch reference.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void choiceList([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string fieldname, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object listobject);
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ValueChanged([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string fieldname);
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string Validation([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string fieldname);
    }

    /// <summary>
    /// Each delegate mirrors one method of IOAdFieldHookEvents, including its parameters, MarshalAs
    /// settings and return type. ComVisible(false) hides each delegate from COM.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IOAdFieldHookEvents_DefaultValueEventHandler([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string fieldname);

    /// <summary>
    /// A Permission handler must return an int, which is passed back unchecked.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate int IOAdFieldHookEvents_PermissionEventHandler([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string fieldname, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string username);

    /// <summary>
    /// The return is marshalled as a BSTR, matching Validation at DispId 5.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
    public delegate string IOAdFieldHookEvents_ValidationEventHandler([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string fieldname);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IOAdFieldHookEvents_ValueChangedEventHandler([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string fieldname);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IOAdFieldHookEvents_choiceListEventHandler([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string fieldname, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object listobject);

    /// <summary>
    /// Follows the same arrangement as IOAdEntityActionHookEvents_Event. ComEventInterface ties it
    /// to IOAdFieldHookEvents and IOAdFieldHookEvents_EventProvider. To subscribe, cast the COM
    /// object to this interface and call add_X. To unsubscribe, pass remove_X a delegate for the
    /// same method and target.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(IOAdFieldHookEvents), typeof(IOAdFieldHookEvents_EventProvider))]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public interface IOAdFieldHookEvents_Event {
        
        /// <summary>
        /// The five pairs follow DispIds 1 to 5, and each takes the delegate type named after its
        /// event.
        /// </summary>
        void add_DefaultValue(IOAdFieldHookEvents_DefaultValueEventHandler DefaultValueDelegate);
        
        void remove_DefaultValue(IOAdFieldHookEvents_DefaultValueEventHandler DefaultValueDelegate);
        
        /// <summary>
        /// This is the only pair here whose delegate returns an int.
        /// </summary>
        void add_Permission(IOAdFieldHookEvents_PermissionEventHandler PermissionDelegate);
        
        void remove_Permission(IOAdFieldHookEvents_PermissionEventHandler PermissionDelegate);
        
        void add_choiceList(IOAdFieldHookEvents_choiceListEventHandler choiceListDelegate);
        
        void remove_choiceList(IOAdFieldHookEvents_choiceListEventHandler choiceListDelegate);
        
        void add_ValueChanged(IOAdFieldHookEvents_ValueChangedEventHandler ValueChangedDelegate);
        
        void remove_ValueChanged(IOAdFieldHookEvents_ValueChangedEventHandler ValueChangedDelegate);
        
        /// <summary>
        /// A Validation handler returns a string, as IOAdFieldHookEvents_ValidationEventHandler
        /// declares.
        /// </summary>
        void add_Validation(IOAdFieldHookEvents_ValidationEventHandler ValidationDelegate);
        
        void remove_Validation(IOAdFieldHookEvents_ValidationEventHandler ValidationDelegate);
    }
}
