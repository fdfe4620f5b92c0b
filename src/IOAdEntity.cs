/*
 * Declares the managed view of a COM entity interface so .NET code can drive a COM server object
 * through late-bound IDispatch calls. Each member carries a dispatch ID from 3 to 71. The runtime
 * forwards a call to IDispatch::Invoke with that ID, so the DispId values, not the order of
 * declarations, must match the server. Strings travel as BSTRs and object parameters or results
 * marked Struct travel as VARIANTs. Results marked IDispatch arrive as runtime-callable wrappers
 * around further COM objects, which can be cast to other ComImport interfaces or reached through
 * dynamic.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ClearQuestOleServer
{
    /// <summary>
    /// The Guid is the interface identifier the runtime associates with this type, and ComImport
    /// means instances come from COM rather than from managed construction. InterfaceIsIDispatch
    /// makes every call late-bound through IDispatch instead of through a vtable slot. Adding or
    /// reordering members therefore shifts no existing call, while editing a DispId silently
    /// redirects a call to a different server member.
    /// </summary>
    [ComImport, Guid("E9F82951-73A9-11D0-A42E-00A024DED613"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IOAdEntity
    {
        /// <summary>
        /// InternalCall with MethodCodeType.Runtime declares the method with no IL body, so its
        /// implementation is the runtime's COM call stub. Every member below repeats this same
        /// attribute set, so a new member copied from any of them keeps identical calling
        /// behaviour. The marshaler copies the returned BSTR into a managed string and frees the
        /// native one.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetEntityDefName();
        /// <summary>
        /// Struct marshals the result as a VARIANT, so its managed type depends on the variant type
        /// actually returned. A SAFEARRAY surfaces as a managed array and VT_EMPTY as null, so
        /// type-check the result before casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetFieldNames();
        /// <summary>
        /// The boolean comes back through the dispatch result as a VARIANT boolean, and the runtime
        /// converts it to a managed bool, where zero becomes false and any other value becomes
        /// true.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(5)]
        bool IsEditable();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(6)]
        void Revert();
        /// <summary>
        /// The result is a plain 32-bit value; this interface attaches no named constants to it, so
        /// any mapping of the numbers lives with the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(7)]
        int GetFieldType([MarshalAs(UnmanagedType.BStr)] string fieldname);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(8)]
        int GetFieldRequiredness([MarshalAs(UnmanagedType.BStr)] string fieldname);
        /// <summary>
        /// A null fieldname marshals as a null BSTR. new_value is wrapped in a VARIANT whose type
        /// follows the managed value: a string becomes VT_BSTR, an int becomes VT_I4, and null
        /// becomes VT_EMPTY.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SetFieldValue([MarshalAs(UnmanagedType.BStr)] string fieldname, [MarshalAs(UnmanagedType.Struct)] object new_value);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetFieldChoiceList([MarshalAs(UnmanagedType.BStr)] string fieldname);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDisplayName();
        /// <summary>
        /// This declaration hides object.GetType for references typed as IOAdEntity, so such a call
        /// invokes dispatch ID 12 and returns an int. The same object held in an object-typed
        /// variable still returns its System.Type. Cast to the interface before calling when the
        /// server value is wanted.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(12)]
        int GetType();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string LookupStateName();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(14)]
        int GetDbId();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(15)]
        bool IsDuplicate();
        /// <summary>
        /// The result is a runtime-callable wrapper, or null if the server hands back a null
        /// pointer. Marshal.ReleaseComObject releases the underlying reference early instead of
        /// waiting for garbage collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(16)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetOriginal();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(17)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOriginalId();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetLegalActionDefNames();
        /// <summary>
        /// The name goes in as a BSTR and another IDispatch object comes back. The returned wrapper
        /// has to be cast or used through dynamic before its own members can be called.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(19)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetActionDefForm([MarshalAs(UnmanagedType.BStr)] string action_def_name);
        /// <summary>
        /// Typed as object because it is only marshaled as IDispatch. Casting it to a ComImport
        /// interface makes the runtime query the server object for that interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(20)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetSession();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(21)]
        bool HasDuplicates();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(22)]
        bool IsOriginal();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(23)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetDuplicates();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(24)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetAllDuplicates();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(25)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Commit();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(26)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Validate();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(27)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string AddFieldValue([MarshalAs(UnmanagedType.BStr)] string fieldname, [MarshalAs(UnmanagedType.Struct)] object new_value);
        /// <summary>
        /// Has the same signature as AddFieldValue, including the parameter name new_value.
        /// Named-argument calls must use that name as it stands here, and both methods marshal the
        /// value identically.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(28)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DeleteFieldValue([MarshalAs(UnmanagedType.BStr)] string fieldname, [MarshalAs(UnmanagedType.Struct)] object new_value);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(29)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetFieldValue([MarshalAs(UnmanagedType.BStr)] string fieldname);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(30)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetFieldOriginalValue([MarshalAs(UnmanagedType.BStr)] string fieldname);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(31)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetAllFieldValues();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(32)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetInvalidFieldValues();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(33)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetFieldsUpdatedThisSetValue();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(34)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetFieldsUpdatedThisGroup();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(35)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetFieldsUpdatedThisAction();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(36)]
        void BeginNewFieldUpdateGroup();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(37)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetHistoryFieldValue();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(38)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetHistoryDisplayNameHeader();
        /// <summary>
        /// All three arguments go as BSTRs. Callers using named arguments must write the third
        /// parameter as Description, with its capital letter.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(39)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string AddAttachmentFieldValue([MarshalAs(UnmanagedType.BStr)] string attachment_fieldname, [MarshalAs(UnmanagedType.BStr)] string filename, [MarshalAs(UnmanagedType.BStr)] string Description);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(40)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DeleteAttachmentFieldValue([MarshalAs(UnmanagedType.BStr)] string attachment_fieldname, [MarshalAs(UnmanagedType.BStr)] string element_displayname);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(41)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string EditAttachmentFieldDescription([MarshalAs(UnmanagedType.BStr)] string attachment_fieldname, [MarshalAs(UnmanagedType.BStr)] string element_displayname, [MarshalAs(UnmanagedType.BStr)] string new_description);
        /// <summary>
        /// Unlike its neighbouring attachment members, this one returns a 32-bit int rather than a
        /// BSTR, and this declaration gives that number no meaning.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(42)]
        int LoadAttachment([MarshalAs(UnmanagedType.BStr)] string attachment_fieldname, [MarshalAs(UnmanagedType.BStr)] string element_displayname, [MarshalAs(UnmanagedType.BStr)] string destination_filename);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(43)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetAttachmentDisplayNameHeader([MarshalAs(UnmanagedType.BStr)] string attachment_fieldname);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(44)]
        int GetFieldChoiceType([MarshalAs(UnmanagedType.BStr)] string fieldname);
        /// <summary>
        /// parameter may be any VARIANT-compatible value. A managed object[] travels as a SAFEARRAY
        /// of VARIANTs, a string[] as a SAFEARRAY of BSTRs, and null as VT_EMPTY.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(45)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FireNamedHook([MarshalAs(UnmanagedType.BStr)] string hookName, [MarshalAs(UnmanagedType.Struct)] object parameter);
        /// <summary>
        /// newValue has the same 32-bit int type that GetFieldRequiredness returns. A value read
        /// through dispatch ID 8 can therefore be passed straight back here without conversion.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(46)]
        void SetFieldRequirednessForCurrentAction([MarshalAs(UnmanagedType.BStr)] string fieldname, int newValue);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(47)]
        int GetFieldMaxLength([MarshalAs(UnmanagedType.BStr)] string fieldname);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(48)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetActionName();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(49)]
        int GetActionType();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(50)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDefaultActionName();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(51)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFieldReferencedEntityDefName([MarshalAs(UnmanagedType.BStr)] string fieldname);
        /// <summary>
        /// choiceList is sent as a VARIANT. For example, new[] { "A", "B" } arrives at the server
        /// as a two-element SAFEARRAY of BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(52)]
        void SetFieldChoiceList([MarshalAs(UnmanagedType.BStr)] string fieldname, [MarshalAs(UnmanagedType.Struct)] object choiceList);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(53)]
        void InvalidateFieldChoiceList([MarshalAs(UnmanagedType.BStr)] string fieldname);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(54)]
        void Reload();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(55)]
        bool SiteHasMastership();
        /// <summary>
        /// entity is marshaled as an IDispatch pointer, so passing a wrapper returned by one of
        /// this interface's IDispatch members hands over that wrapper's underlying COM object. A
        /// null reference is passed as a null pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(56)]
        void EditEntity([MarshalAs(UnmanagedType.IDispatch)] object entity, [MarshalAs(UnmanagedType.BStr)] string edit_action_name);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(57)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetAttachmentDisplayName([MarshalAs(UnmanagedType.BStr)] string fieldname, [MarshalAs(UnmanagedType.BStr)] string attachDBID);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(58)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFieldStringValue([MarshalAs(UnmanagedType.BStr)] string fieldname);
        /// <summary>
        /// Takes the same BSTR field name as GetFieldStringValue but returns a VARIANT instead of a
        /// BSTR. Check the result's runtime type, such as an array or null, before using it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(59)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetFieldStringValueAsList([MarshalAs(UnmanagedType.BStr)] string fieldname);
        /// <summary>
        /// Both arguments and the result are VARIANTs. For example, new[] { "A", "B" } with new
        /// object[] { 1, "x" } sends a SAFEARRAY of BSTRs and a SAFEARRAY of VARIANTs holding VT_I4
        /// and VT_BSTR. This interface pairs the two arrays by nothing but what the server does
        /// with them.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(60)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object SetFieldValues([MarshalAs(UnmanagedType.Struct)] object varfieldNames, [MarshalAs(UnmanagedType.Struct)] object varvalues);
        /// <summary>
        /// The field names travel in one VARIANT and all results come back in one VARIANT. One
        /// dispatch call replaces one GetFieldStringValue call per field.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(61)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetFieldStringValues([MarshalAs(UnmanagedType.Struct)] object varfieldNames);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(62)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetFieldsUpdatedThisEntireAction();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(63)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetLegalAccessibleActionDefNames();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(64)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SetFieldValueWithoutValidatingFields([MarshalAs(UnmanagedType.BStr)] string fieldname, [MarshalAs(UnmanagedType.Struct)] object new_value);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(65)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string AddFieldValueWithoutValidatingFields([MarshalAs(UnmanagedType.BStr)] string fieldname, [MarshalAs(UnmanagedType.Struct)] object new_value);
        /// <summary>
        /// bDoValidation is passed through IDispatch as a VARIANT boolean, where true becomes -1
        /// and false becomes 0. new_values follows the same VARIANT rules as the other Struct
        /// parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(66)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string AddFieldValues([MarshalAs(UnmanagedType.BStr)] string fieldname, [MarshalAs(UnmanagedType.Struct)] object new_values, bool bDoValidation);
        /// <summary>
        /// Mirrors AddFieldValues, with the same field-name, VARIANT-list and validation-flag
        /// shape, so the two can be driven by the same argument-building code.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(67)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DeleteFieldValues([MarshalAs(UnmanagedType.BStr)] string fieldname, [MarshalAs(UnmanagedType.Struct)] object old_values, bool bDoValidation);
        /// <summary>
        /// wait_seconds goes as a 32-bit signed VT_I4. This declaration imposes no range, so zero
        /// or negative values reach the server unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(68)]
        void LockRecord(int wait_seconds);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(69)]
        void UnlockRecord();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(70)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLockOwner();
        /// <summary>
        /// The final member has dispatch ID 71. Its VARIANT result needs the same runtime type
        /// check as the other Struct returns before it is cast to an array or string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(71)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetDisplayNameAsList();
    }
}
