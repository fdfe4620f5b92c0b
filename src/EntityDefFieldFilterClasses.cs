#pragma warning disable 1591

namespace ClearQuestOleServer
{
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Carries the same Guid as IOAdEntityDefs and adds no members, so a cast to either type asks
    /// the COM object for the same interface. CoClass makes new OAdEntityDefs() create an
    /// OAdEntityDefsClass.
    /// </summary>
    [ComImport()]
    [Guid("B9F132EB-96A9-11D2-B40F-00A0C9851B52")]
    [CoClass(typeof(OAdEntityDefsClass))]
    public interface OAdEntityDefs : IOAdEntityDefs { }

    /// <summary>
    /// The class Guid is the class id used when new creates the object. FCanCreate marks the class
    /// as creatable, and ClassInterface None means it exposes only the interfaces it implements.
    /// One set of externs satisfies both interfaces, because OAdEntityDefs inherits all its members
    /// from IOAdEntityDefs.
    /// </summary>
    [ComImport()]
    [Guid("B9F132EC-96A9-11D2-B40F-00A0C9851B52")]
    [DefaultMember("item")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class OAdEntityDefsClass : IOAdEntityDefs, OAdEntityDefs
    {
        
        /// <summary>
        /// Each extern repeats the DispId of the same-named member of IOAdEntityDefs: Remove is 2
        /// and item is 0. The class view and the interface view of one object must agree on these
        /// numbers.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern bool Remove([MarshalAs(UnmanagedType.Struct)] object Subscript);
        
        /// <summary>
        /// Index is passed by reference, so the caller needs an object variable rather than a
        /// literal.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object item([MarshalAs(UnmanagedType.Struct)] ref object Index);
    }
    
    /// <summary>
    /// Follows the same pattern as OAdEntityDefs. It shares the Guid of IOAdEntityDef and lets new
    /// OAdEntityDef() create an OAdEntityDefClass.
    /// </summary>
    [ComImport()]
    [Guid("04A2C910-C552-11D0-A47F-00A024DED613")]
    [CoClass(typeof(OAdEntityDefClass))]
    public interface OAdEntityDef : IOAdEntityDef { }

    /// <summary>
    /// The 32 externs repeat DispIds 1 through 32 of IOAdEntityDef, member for member. A call
    /// therefore reaches the same COM member whether it is made through the class or through the
    /// interface.
    /// </summary>
    [ComImport()]
    [Guid("04A2C920-C552-11D0-A47F-00A024DED613")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class OAdEntityDefClass : IOAdEntityDef, OAdEntityDef
    {
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetName();
        
        /// <summary>
        /// The example program casts this result to string[], and does the same with the results of
        /// GetActionDefNames and GetStateDefNames. The VARIANT must hold a string array for those
        /// casts to succeed.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetFieldDefNames();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetActionDefNames();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetStateDefNames();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern int GetFieldDefType([MarshalAs(UnmanagedType.BStr)] string field_def_name);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern int GetActionDefType([MarshalAs(UnmanagedType.BStr)] string action_def_name);
        
        /// <summary>
        /// new hides object.GetType on this class. On an OAdEntityDefClass variable, x.GetType()
        /// makes dispatch call 7 and returns an int. To get the CLR Type, call it through an object
        /// reference: ((object)x).GetType().
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern new int GetType();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetActionDefForm([MarshalAs(UnmanagedType.BStr)] string action_def_name);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern bool IsFieldDefName([MarshalAs(UnmanagedType.BStr)] string Name);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern bool IsActionDefName([MarshalAs(UnmanagedType.BStr)] string Name);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern bool IsStateDefName([MarshalAs(UnmanagedType.BStr)] string Name);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern bool IsSystemOwnedFieldDefName([MarshalAs(UnmanagedType.BStr)] string field_name);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetLocalFieldPathNames(bool visible_only);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(14)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetFieldReferenceEntityDef([MarshalAs(UnmanagedType.BStr)] string fieldname);
        
        /// <summary>
        /// Returns a VARIANT, not a bool, so the caller has to check the returned value's type
        /// before using it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(15)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object DoesTransitionExist([MarshalAs(UnmanagedType.BStr)] string sourceState, [MarshalAs(UnmanagedType.BStr)] string destState);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(16)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetHookDefNames();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(17)]
        public virtual extern bool IsFamily();
        
        /// <summary>
        /// Both this method and GetActionSourceStateNames return a single BSTR, whatever their
        /// names suggest.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetActionDestStateName([MarshalAs(UnmanagedType.BStr)] string action_def_name);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(19)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetActionSourceStateNames([MarshalAs(UnmanagedType.BStr)] string action_def_name);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(20)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetDbName();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(21)]
        public virtual extern bool IsSecurityContext();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(22)]
        public virtual extern bool CanBeSecurityContext();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(23)]
        public virtual extern bool IsSecurityContextField([MarshalAs(UnmanagedType.BStr)] string Name);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(24)]
        public virtual extern bool CanBeSecurityContextField([MarshalAs(UnmanagedType.BStr)] string Name);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(25)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string LookupFieldDefNameByDbName([MarshalAs(UnmanagedType.BStr)] string field_db_name);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(26)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string LookupFieldDefDbNameByName([MarshalAs(UnmanagedType.BStr)] string field_name);
        
        /// <summary>
        /// Takes two BSTR arguments, the field name first and the state name second. The int result
        /// is passed through exactly as the COM object returns it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(27)]
        public virtual extern int GetFieldRequiredness([MarshalAs(UnmanagedType.BStr)] string field_name, [MarshalAs(UnmanagedType.BStr)] string state_name);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(28)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetActionTypeName(int actiontype);
        
        /// <summary>
        /// GetFamilyMembers and GetParentFamilies hand back IDispatch references, while the name
        /// lists above arrive as VARIANTs.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(29)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetFamilyMembers();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(30)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetParentFamilies();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(31)]
        public virtual extern bool IsBuiltInSystemOwned();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetDisplayNameFields();
    }

    /// <summary>
    /// Shares the Guid of IOAdFieldFilters, and CoClass makes new OAdFieldFilters() create an
    /// OAdFieldFiltersClass.
    /// </summary>
    [ComImport()]
    [Guid("24A57412-3F6C-11D1-B2C0-00A0C9851B52")]
    [CoClass(typeof(OAdFieldFiltersClass))]
    public interface OAdFieldFilters : IOAdFieldFilters { }

    /// <summary>
    /// The DispIds match IOAdFieldFilters: Add is 2, Remove is 3 and item is 0. DefaultMember
    /// together with DispId 0 makes item the value member.
    /// </summary>
    [ComImport()]
    [Guid("24A57420-3F6C-11D1-B2C0-00A0C9851B52")]
    [DefaultMember("item")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class OAdFieldFiltersClass : IOAdFieldFilters, OAdFieldFilters
    {
        
        /// <summary>
        /// CompOp is a plain int and is not range-checked here. Values is a VARIANT passed by
        /// value, and isUnique may be left out. The new filter comes back as IDispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Add([MarshalAs(UnmanagedType.BStr)] string fieldname, int CompOp, [MarshalAs(UnmanagedType.Struct)] object Values, [Optional, MarshalAs(UnmanagedType.Struct)] object isUnique);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern bool Remove([MarshalAs(UnmanagedType.Struct)] object Subscript);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object item([MarshalAs(UnmanagedType.Struct)] ref object Index);
    }
    
    /// <summary>
    /// Shares the Guid of IOAdFieldFilter. Only DispIds 8 and 9 are declared on either the
    /// interface or the class.
    /// </summary>
    [ComImport()]
    [Guid("24A57401-3F6C-11D1-B2C0-00A0C9851B52")]
    [CoClass(typeof(OAdFieldFilterClass))]
    public interface OAdFieldFilter : IOAdFieldFilter { }

    [ComImport()]
    [Guid("24A57411-3F6C-11D1-B2C0-00A0C9851B52")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class OAdFieldFilterClass : IOAdFieldFilter, OAdFieldFilter
    {
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern bool IsLegalCompOp(int compOs);
        
        /// <summary>
        /// errMsg is a VARIANT passed by reference, so the COM object can write into it. Pass an
        /// object variable and read it after the call, alongside the bool result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern bool IsLegalValues([MarshalAs(UnmanagedType.Struct)] object Values, [MarshalAs(UnmanagedType.Struct)] ref object errMsg);
    }

    /// <summary>
    /// CoClass makes new OAdFieldInfo() create an OAdFieldInfoClass.
    /// </summary>
    [ComImport()]
    [Guid("21E00E8C-3996-11D1-A4F4-00A0C9243B7B")]
    [CoClass(typeof(OAdFieldInfoClass))]
    public interface OAdFieldInfo : IOAdFieldInfo { }

    [ComImport()]
    [Guid("21E00E99-3996-11D1-A4F4-00A0C9243B7B")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class OAdFieldInfoClass : IOAdFieldInfo, OAdFieldInfo
    {
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetName();
        
        /// <summary>
        /// Like OAdEntityDefClass.GetType, this hides object.GetType and returns an int, here from
        /// dispatch call 2. Use ((object)x).GetType() to get the CLR type.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern new int GetType();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern int GetRequiredness();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern int GetValueStatus();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern int GetValidationStatus();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetMessageText();
        
        /// <summary>
        /// GetValue returns one BSTR, while GetValueAsList returns a VARIANT whose managed type
        /// follows what the COM object puts in it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetValue();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetValueAsList();
        
        /// <summary>
        /// The six bool queries at DispIds 9 to 14 take no arguments. Each one is a fresh call to
        /// the COM object, because the managed side keeps no copy of these flags.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern bool ValidityChangedThisSetValue();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern bool ValueChangedThisSetValue();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern bool ValueChangedThisGroup();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern bool ValueChangedThisAction();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern bool ValidityChangedThisGroup();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(14)]
        public virtual extern bool ValidityChangedThisAction();
    }

    /// <summary>
    /// CoClass makes new OAdFilterNode() create an OAdFilterNodeClass.
    /// </summary>
    [ComImport()]
    [Guid("24A57421-3F6C-11D1-B2C0-00A0C9851B52")]
    [CoClass(typeof(OAdFilterNodeClass))]
    public interface OAdFilterNode : IOAdFilterNode { }

    [ComImport()]
    [Guid("24A5742F-3F6C-11D1-B2C0-00A0C9851B52")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class OAdFilterNodeClass : IOAdFilterNode, OAdFilterNode
    {
        
        /// <summary>
        /// BoolOp is a plain int, and the new child comes back as IDispatch for the caller to cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object AddChild(int BoolOp);
        
        /// <summary>
        /// N is a short. A constant such as 1 converts implicitly, but an int variable needs an
        /// explicit (short) cast, and values above 32767 cannot be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetChild(short N);
        
        /// <summary>
        /// Index is a VARIANT passed by value, unlike the ref Index of the item members, so a
        /// literal works here.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void DeleteChild([MarshalAs(UnmanagedType.Struct)] object Index);
    }
}
#pragma warning restore 1591
