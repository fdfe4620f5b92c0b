/*
 * Declares the managed binding through which .NET code drives a COM entity object and receives its
 * action hook events. The OAdEntity interface combines IOAdEntity with the event interface, and
 * its CoClass attribute makes `new OAdEntity()` create an OAdEntityClass, the class registered
 * under that class's Guid. Every member of OAdEntityClass is extern with no managed body, so the
 * runtime forwards each call to the COM object and converts the values in between: strings to and
 * from BSTR, `object` values to VARIANT or IDispatch as each attribute marks. The class declares
 * no fields, so all entity state, such as field values, the current action and locks, lives in the
 * COM object. The add_/remove_ pairs at the end attach and detach managed delegates for the six
 * hook events.
 */
namespace ClearQuestOleServer
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The body is empty because every member comes from the two base interfaces. The CoClass link
    /// is what lets C# accept `new` on an interface type; removing it turns such calls into compile
    /// errors.
    /// </summary>
    [ComImport, Guid("E9F82951-73A9-11D0-A42E-00A024DED613"), CoClass(typeof(OAdEntityClass))]
    public interface OAdEntity : IOAdEntity, IOAdEntityActionHookEvents_Event { }

    /// <summary>
    /// ClassInterfaceType.None means no extra class interface is exposed, so COM clients reach
    /// these members only through the implemented interfaces. FCanCreate marks the class as
    /// creatable. ComSourceInterfaces names the outgoing interface whose events the add_/remove_
    /// members at the end of the class connect to.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("ClearQuestOleServer.IOAdEntityActionHookEvents"), ClassInterface(ClassInterfaceType.None), ComImport, Guid("E9F82952-73A9-11D0-A42E-00A024DED613")]
    public class OAdEntityClass : IOAdEntity, OAdEntity, IOAdEntityActionHookEvents_Event
    {
        /// <summary>
        /// The members share one pattern. DispId gives the dispatch id a late-bound caller uses to
        /// reach the member, and MarshalAs BStr has the runtime turn the returned COM string into a
        /// managed string. The ids run without a gap from 3 to 71, in a mix of decimal and hex
        /// notation. Changing or reusing an id would send late-bound calls to a different member.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(3)]
        public virtual extern string GetEntityDefName();
        /// <summary>
        /// UnmanagedType.Struct on an `object` return means the COM side hands back a VARIANT. The
        /// caller gets a boxed value or an array with no static type and must inspect or cast it
        /// before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(4)]
        public virtual extern object GetFieldNames();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern bool IsEditable();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void Revert();
        /// <summary>
        /// Field-related members take the field name as a BSTR and return a plain int. The meaning
        /// of each numeric code is set by the COM object, not by anything declared here.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern int GetFieldType([MarshalAs(UnmanagedType.BStr)] string fieldname);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern int GetFieldRequiredness([MarshalAs(UnmanagedType.BStr)] string fieldname);
        /// <summary>
        /// new_value crosses as a VARIANT, so any boxable value or array is handed over unchecked
        /// on the managed side. Any rejection, and the string returned, comes from the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(9)]
        public virtual extern string SetFieldValue([MarshalAs(UnmanagedType.BStr)] string fieldname, [MarshalAs(UnmanagedType.Struct)] object new_value);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(10)]
        public virtual extern object GetFieldChoiceList([MarshalAs(UnmanagedType.BStr)] string fieldname);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(11)]
        public virtual extern string GetDisplayName();
        /// <summary>
        /// The `new` modifier hides object.GetType(). On a variable typed OAdEntityClass this call
        /// returns an int from the COM object rather than a System.Type. Cast to `object` first to
        /// get the runtime type.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern new int GetType();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(13)]
        public virtual extern string LookupStateName();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(14)]
        public virtual extern int GetDbId();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern bool IsDuplicate();
        /// <summary>
        /// UnmanagedType.IDispatch means the result arrives as a COM dispatch pointer wrapped in a
        /// runtime callable wrapper. Callers have to cast it to the interface they expect before
        /// calling members on it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(16)]
        public virtual extern object GetOriginal();
        /// <summary>
        /// From here the DispId values switch to hex notation. 0x11 is 17, which directly follows
        /// the 16 above.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x11)]
        public virtual extern string GetOriginalId();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x12)]
        public virtual extern object GetLegalActionDefNames();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0x13)]
        public virtual extern object GetActionDefForm([MarshalAs(UnmanagedType.BStr)] string action_def_name);
        /// <summary>
        /// The result is another IDispatch wrapper. As with GetOriginal, the declaration does not
        /// fix its interface type, so callers must cast it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(20)]
        public virtual extern object GetSession();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x15)]
        public virtual extern bool HasDuplicates();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x16)]
        public virtual extern bool IsOriginal();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x17)]
        public virtual extern object GetDuplicates();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x18)]
        public virtual extern object GetAllDuplicates();
        /// <summary>
        /// Returns a BSTR like the other mutating calls. Any failure reported as an HRESULT reaches
        /// managed code through the runtime's normal COM error handling, not through this string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x19)]
        public virtual extern string Commit();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x1a)]
        public virtual extern string Validate();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x1b)]
        public virtual extern string AddFieldValue([MarshalAs(UnmanagedType.BStr)] string fieldname, [MarshalAs(UnmanagedType.Struct)] object new_value);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x1c)]
        public virtual extern string DeleteFieldValue([MarshalAs(UnmanagedType.BStr)] string fieldname, [MarshalAs(UnmanagedType.Struct)] object new_value);
        /// <summary>
        /// Unlike GetFieldStringValue further down, this member returns an IDispatch object rather
        /// than text, so callers need a cast to read it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0x1d)]
        public virtual extern object GetFieldValue([MarshalAs(UnmanagedType.BStr)] string fieldname);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(30)]
        public virtual extern object GetFieldOriginalValue([MarshalAs(UnmanagedType.BStr)] string fieldname);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x1f)]
        public virtual extern object GetAllFieldValues();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x20)]
        public virtual extern object GetInvalidFieldValues();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x21)]
        public virtual extern object GetFieldsUpdatedThisSetValue();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x22)]
        public virtual extern object GetFieldsUpdatedThisGroup();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x23)]
        public virtual extern object GetFieldsUpdatedThisAction();
        /// <summary>
        /// Takes and returns nothing. Its effect shows only through the state that the
        /// GetFieldsUpdatedThis… queries read from the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x24)]
        public virtual extern void BeginNewFieldUpdateGroup();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0x25)]
        public virtual extern object GetHistoryFieldValue();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x26)]
        public virtual extern object GetHistoryDisplayNameHeader();
        /// <summary>
        /// All three arguments cross as BSTRs. The file path in filename is passed as plain text,
        /// and whether the file exists is decided on the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x27)]
        public virtual extern string AddAttachmentFieldValue([MarshalAs(UnmanagedType.BStr)] string attachment_fieldname, [MarshalAs(UnmanagedType.BStr)] string filename, [MarshalAs(UnmanagedType.BStr)] string Description);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(40)]
        public virtual extern string DeleteAttachmentFieldValue([MarshalAs(UnmanagedType.BStr)] string attachment_fieldname, [MarshalAs(UnmanagedType.BStr)] string element_displayname);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x29)]
        public virtual extern string EditAttachmentFieldDescription([MarshalAs(UnmanagedType.BStr)] string attachment_fieldname, [MarshalAs(UnmanagedType.BStr)] string element_displayname, [MarshalAs(UnmanagedType.BStr)] string new_description);
        /// <summary>
        /// Three BSTR inputs yield a bare int. This binding defines no meaning for that status
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x2a)]
        public virtual extern int LoadAttachment([MarshalAs(UnmanagedType.BStr)] string attachment_fieldname, [MarshalAs(UnmanagedType.BStr)] string element_displayname, [MarshalAs(UnmanagedType.BStr)] string destination_filename);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x2b)]
        public virtual extern object GetAttachmentDisplayNameHeader([MarshalAs(UnmanagedType.BStr)] string attachment_fieldname);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x2c)]
        public virtual extern int GetFieldChoiceType([MarshalAs(UnmanagedType.BStr)] string fieldname);
        /// <summary>
        /// parameter is a VARIANT, so the hook can receive any boxable value or array. hookName
        /// picks the hook purely by string on the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x2d)]
        public virtual extern string FireNamedHook([MarshalAs(UnmanagedType.BStr)] string hookName, [MarshalAs(UnmanagedType.Struct)] object parameter);
        /// <summary>
        /// The int newValue goes over as a 32-bit integer. Nothing in this binding limits it to a
        /// particular range.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x2e)]
        public virtual extern void SetFieldRequirednessForCurrentAction([MarshalAs(UnmanagedType.BStr)] string fieldname, int newValue);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x2f)]
        public virtual extern int GetFieldMaxLength([MarshalAs(UnmanagedType.BStr)] string fieldname);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x30)]
        public virtual extern string GetActionName();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x31)]
        public virtual extern int GetActionType();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(50)]
        public virtual extern string GetDefaultActionName();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x33)]
        public virtual extern string GetFieldReferencedEntityDefName([MarshalAs(UnmanagedType.BStr)] string fieldname);
        /// <summary>
        /// choiceList is a VARIANT, so the list shape the COM object expects is not enforced here.
        /// A mismatched value is only noticed, if at all, by the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x34)]
        public virtual extern void SetFieldChoiceList([MarshalAs(UnmanagedType.BStr)] string fieldname, [MarshalAs(UnmanagedType.Struct)] object choiceList);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x35)]
        public virtual extern void InvalidateFieldChoiceList([MarshalAs(UnmanagedType.BStr)] string fieldname);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x36)]
        public virtual extern void Reload();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x37)]
        public virtual extern bool SiteHasMastership();
        /// <summary>
        /// The entity argument is marshalled as an IDispatch pointer. The object passed must
        /// therefore be a COM-visible dispatch object, such as another instance of this class, or
        /// the conversion fails at call time.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x38)]
        public virtual extern void EditEntity([MarshalAs(UnmanagedType.IDispatch)] object entity, [MarshalAs(UnmanagedType.BStr)] string edit_action_name);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x39)]
        public virtual extern string GetAttachmentDisplayName([MarshalAs(UnmanagedType.BStr)] string fieldname, [MarshalAs(UnmanagedType.BStr)] string attachDBID);
        /// <summary>
        /// This member returns the field as a BSTR directly. It avoids the cast that the IDispatch
        /// object from GetFieldValue requires.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x3a)]
        public virtual extern string GetFieldStringValue([MarshalAs(UnmanagedType.BStr)] string fieldname);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x3b)]
        public virtual extern object GetFieldStringValueAsList([MarshalAs(UnmanagedType.BStr)] string fieldname);
        /// <summary>
        /// Both arguments and the result are VARIANTs, letting whole arrays cross in one call.
        /// Pairing names with values is up to the COM object, since nothing here checks matching
        /// lengths.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(60)]
        public virtual extern object SetFieldValues([MarshalAs(UnmanagedType.Struct)] object varfieldNames, [MarshalAs(UnmanagedType.Struct)] object varvalues);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x3d)]
        public virtual extern object GetFieldStringValues([MarshalAs(UnmanagedType.Struct)] object varfieldNames);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x3e)]
        public virtual extern object GetFieldsUpdatedThisEntireAction();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x3f)]
        public virtual extern object GetLegalAccessibleActionDefNames();
        /// <summary>
        /// Validation is chosen by which dispatch member is called here, whereas AddFieldValues and
        /// DeleteFieldValues below take the choice as a bool argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x40)]
        public virtual extern string SetFieldValueWithoutValidatingFields([MarshalAs(UnmanagedType.BStr)] string fieldname, [MarshalAs(UnmanagedType.Struct)] object new_value);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x41)]
        public virtual extern string AddFieldValueWithoutValidatingFields([MarshalAs(UnmanagedType.BStr)] string fieldname, [MarshalAs(UnmanagedType.Struct)] object new_value);
        /// <summary>
        /// bDoValidation carries the validation choice per call. new_values crosses as a single
        /// VARIANT holding all the values at once.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x42)]
        public virtual extern string AddFieldValues([MarshalAs(UnmanagedType.BStr)] string fieldname, [MarshalAs(UnmanagedType.Struct)] object new_values, bool bDoValidation);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x43)]
        public virtual extern string DeleteFieldValues([MarshalAs(UnmanagedType.BStr)] string fieldname, [MarshalAs(UnmanagedType.Struct)] object old_values, bool bDoValidation);
        /// <summary>
        /// wait_seconds is passed by value as an int, and the binding adds no timeout of its own.
        /// How long the call blocks depends on the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x44)]
        public virtual extern void LockRecord(int wait_seconds);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x45)]
        public virtual extern void UnlockRecord();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(70)]
        public virtual extern string GetLockOwner();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x47)]
        public virtual extern object GetDisplayNameAsList();
        /// <summary>
        /// The event accessor members carry no DispId because they are not dispatch calls. They
        /// implement the event interface by connecting the delegate to the source interface named
        /// on the class.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void add_AccessControl(IOAdEntityActionHookEvents_AccessControlEventHandler AccessControlDelegate);
        /// <summary>
        /// Removing a handler only detaches a delegate equal to one added earlier through
        /// add_AccessControl. Passing a different delegate leaves the original subscription in
        /// place.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void remove_AccessControl(IOAdEntityActionHookEvents_AccessControlEventHandler AccessControlDelegate);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void add_Initialization(IOAdEntityActionHookEvents_InitializationEventHandler InitializationDelegate);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void remove_Initialization(IOAdEntityActionHookEvents_InitializationEventHandler InitializationDelegate);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void add_Validation(IOAdEntityActionHookEvents_ValidationEventHandler ValidationDelegate);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void remove_Validation(IOAdEntityActionHookEvents_ValidationEventHandler ValidationDelegate);
        /// <summary>
        /// add_Commit subscribes to the Commit hook event. It is unrelated to the Commit() method
        /// above, which is a dispatch call made on the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void add_Commit(IOAdEntityActionHookEvents_CommitEventHandler CommitDelegate);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void remove_Commit(IOAdEntityActionHookEvents_CommitEventHandler CommitDelegate);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void add_Notification(IOAdEntityActionHookEvents_NotificationEventHandler NotificationDelegate);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void remove_Notification(IOAdEntityActionHookEvents_NotificationEventHandler NotificationDelegate);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void add_NamedHook(IOAdEntityActionHookEvents_NamedHookEventHandler NamedHookDelegate);
        /// <summary>
        /// This closes the six add/remove pairs. Each event kind has its own delegate type, so a
        /// handler built for one hook cannot be attached to another.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void remove_NamedHook(IOAdEntityActionHookEvents_NamedHookEventHandler NamedHookDelegate);
    }
}
