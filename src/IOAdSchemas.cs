/*
 * Declares a COM dispatch collection shaped like IOAdSchemaRevs: one default item member at DispId
 * 0 that takes a VARIANT index by reference and returns an IDispatch object. The differing
 * attribute order has no effect in C#.
 */
namespace ClearQuestOleServer;

[global::System.Runtime.InteropServices.ComImport]
[global::System.Runtime.InteropServices.TypeLibType(4096)]
[global::System.Runtime.InteropServices.InterfaceType(2)]
[global::System.Reflection.DefaultMember("item")]
[global::System.Runtime.InteropServices.Guid("E79F83D6-D096-11D1-B37A-00A0C9851B52")]
public interface IOAdSchemas
{
    /// <summary>
    /// Because Index is a ref parameter, a literal such as 0 or a name cannot be passed directly;
    /// it must first be stored in an object variable.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [global::System.Runtime.InteropServices.DispId(0)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
    object item([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Index);
}
