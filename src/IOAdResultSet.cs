/*
 * Binds managed code to a COM automation object through IDispatch, declaring members that report
 * columns and parameters, take parameter values, execute, and move between rows. No member has a
 * managed body. Each call becomes IDispatch::Invoke with the member's DispId, its arguments packed
 * as VARIANTs and the result converted back to int, string, object or nothing. No state is kept on
 * the managed side and no call order is enforced here; row position, parameter values and results
 * all live in the COM object.
 */
namespace ClearQuestOleServer;

/// <summary>
/// ComImport marks the interface as defined by COM, so the runtime never supplies a managed
/// implementation. Casting a COM object to it queries for the GUID below and throws
/// InvalidCastException if the object lacks it. InterfaceType 2 is InterfaceIsIDispatch, so calls
/// are late-bound by DispId and member order has no meaning. TypeLibType 4096 is the FDispatchable
/// flag.
/// </summary>
[global::System.Runtime.InteropServices.ComImport]
[global::System.Runtime.InteropServices.Guid("14BE7434-785A-11D0-A431-00A024DED613")]
[global::System.Runtime.InteropServices.InterfaceType(2)]
[global::System.Runtime.InteropServices.TypeLibType(4096)]
public interface IOAdResultSet
{
    /// <summary>
    /// InternalCall with no body leaves the runtime to forward the call, and PreserveSig keeps the
    /// signature exactly as written; the same flags repeat on every member. DispId 1 is the number
    /// Invoke receives, so changing any DispId routes the call to a different server member.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [global::System.Runtime.InteropServices.DispId(1)]
    int GetColumnType(int ordinal_column_number);

    /// <summary>
    /// The marshaler copies the server's BSTR into a new managed string and frees the BSTR, so the
    /// caller holds an ordinary string; a null BSTR arrives as null, not as an empty string.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [global::System.Runtime.InteropServices.DispId(2)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
    string GetColumnLabel(int ordinal_column_number);

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [global::System.Runtime.InteropServices.DispId(3)]
    int GetNumberOfColumns();

    /// <summary>
    /// Struct on an object return means a VARIANT, converted by its variant type: VT_BSTR becomes
    /// string, VT_I4 becomes int, VT_EMPTY becomes null and VT_NULL becomes DBNull.Value. Callers
    /// should check the runtime type before casting; a VT_I4 holding 7 comes back as a boxed int 7.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [global::System.Runtime.InteropServices.DispId(4)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
    object GetColumnValue(int ordinal_column_number);

    /// <summary>
    /// The int is returned exactly as the server gives it; nothing here maps it to bool, so callers
    /// compare it with the server's own codes.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [global::System.Runtime.InteropServices.DispId(5)]
    int MoveNext();

    /// <summary>
    /// Declared void, so Invoke brings no value back; any effect shows only through later calls on
    /// the same object.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [global::System.Runtime.InteropServices.DispId(6)]
    void Execute();

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [global::System.Runtime.InteropServices.DispId(7)]
    int GetNumberOfParams();

    /// <summary>
    /// param_number travels as a VT_I4 argument with no range check in this interface, so the
    /// server decides which numbers are accepted.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [global::System.Runtime.InteropServices.DispId(8)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
    string GetParamPrompt(int param_number);

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [global::System.Runtime.InteropServices.DispId(9)]
    int GetParamFieldType(int param_number);

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [global::System.Runtime.InteropServices.DispId(10)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
    string GetParamLabel(int param_number);

    /// <summary>
    /// The choice list arrives as a VARIANT; if the server places a SAFEARRAY in it, the marshaler
    /// turns that into a managed array.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [global::System.Runtime.InteropServices.DispId(11)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
    object GetParamChoiceList(int param_number);

    /// <summary>
    /// The managed value is wrapped in a VARIANT by its runtime type, so the C# type chosen decides
    /// what the server receives: a string goes as VT_BSTR, an int as VT_I4, a double as VT_R8 and
    /// null as VT_EMPTY.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [global::System.Runtime.InteropServices.DispId(12)]
    void AddParamValue(int param_number, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object value);

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [global::System.Runtime.InteropServices.DispId(13)]
    void ClearParamValues(int param_number);

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [global::System.Runtime.InteropServices.DispId(14)]
    int GetParamComparisonOperator(int param_number);

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [global::System.Runtime.InteropServices.DispId(15)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
    string GetSQL();

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [global::System.Runtime.InteropServices.DispId(16)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
    string LookupPrimaryEntityDefName();

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [global::System.Runtime.InteropServices.DispId(18)]
    int MoveAbsolute(int row);

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [global::System.Runtime.InteropServices.DispId(19)]
    int ExecuteAndCountRecords();

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [global::System.Runtime.InteropServices.DispId(21)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
    string GetRowEntityDefName();

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [global::System.Runtime.InteropServices.DispId(22)]
    void EnableRecordCount();

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [global::System.Runtime.InteropServices.DispId(23)]
    void SetParamComparisonOperator(int param_number, int param);

    /// <summary>
    /// bMoveNext is sent as a VARIANT_BOOL, with true as -1 and false as 0; the VARIANT result
    /// converts by the same rules as GetColumnValue.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [global::System.Runtime.InteropServices.DispId(26)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
    object GetAllColumnValues(bool bMoveNext);

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [global::System.Runtime.InteropServices.DispId(28)]
    int GetQueryLimit(int queryLimitType);

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [global::System.Runtime.InteropServices.DispId(29)]
    int ResultSetIsLimited();

    /// <summary>
    /// Each string is copied into its own BSTR for the call and released afterwards, and a null
    /// string goes as a null BSTR rather than an empty one.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [global::System.Runtime.InteropServices.DispId(30)]
    void ExecuteAndSave([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string filename, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string delimiter, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string options);
}
