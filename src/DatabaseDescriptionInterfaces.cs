/*
 * Declares two late-bound COM dispatch interfaces: an indexed collection of database descriptions,
 * and one description that exposes names, a connection string, a master flag, description text and
 * login details. Calls are dispatched by DispId, so those values, not member order, pick the
 * server method.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ClearQuestOleServer
{
  [Guid("1F632611-D0B1-11D1-B37A-00A0C9851B52")]
  [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
  [TypeLibType(TypeLibTypeFlags.FDispatchable)]
  [DefaultMember("item")]
  [ComImport]
  public interface IOAdDatabases
  {
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(0)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    object item([MarshalAs(UnmanagedType.Struct)] ref object Index);
  }

  [Guid("D267C190-245F-11D1-A4ED-00A0C9243B7B")]
  [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
  [TypeLibType(TypeLibTypeFlags.FDispatchable)]
  [ComImport]
  public interface IOAdDatabaseDesc
  {
    /// <summary>
    /// Each BStr return is converted to a managed string by the interop marshaler.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(1)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetDatabaseName();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(2)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetDatabaseSetName();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(3)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetDatabaseConnectString();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(4)]
    bool GetIsMaster();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(5)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetDescription();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(6)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetLogin();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(7)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetPassword();
  }
}
