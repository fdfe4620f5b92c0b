/*
 * Declares a COM dispatch interface whose two members each return another COM object as IDispatch.
 * The runtime wraps that pointer in a callable wrapper typed as object, which callers cast to a
 * matching ComImport interface or use through dynamic binding. Both members are invoked by DispId,
 * here 4 and 5.
 */
namespace ClearQuestOleServer;

[global::System.Runtime.InteropServices.ComImport]
[global::System.Runtime.InteropServices.Guid("E79F83D9-D096-11D1-B37A-00A0C9851B52")]
[global::System.Runtime.InteropServices.InterfaceType(2)]
[global::System.Runtime.InteropServices.TypeLibType(4096)]
public interface IOAdSchemaRev
{
    /// <summary>
    /// package and rev each go as a BSTR, with null sent as a null BSTR; a null IDispatch result
    /// arrives as a null object.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [global::System.Runtime.InteropServices.DispId(4)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
    object GetEnabledEntityDefs([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string package, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string rev);

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [global::System.Runtime.InteropServices.DispId(5)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
    object GetEnabledPackageRevs();
}
