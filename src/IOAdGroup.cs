/*
 * Declares late-bound management of a group held by a COM server. It adds and removes users and
 * nested groups, subscribes to or unsubscribes from one database or all of them, and reports
 * whether this site has mastership. Users, groups and databases are passed in as IDispatch
 * objects.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ClearQuestOleServer
{
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("B48005EA-CF24-11D1-B37A-00A0C9851B52")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface IOAdGroup
	{
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(6)]
		void AddUser([MarshalAs(UnmanagedType.IDispatch)] object user);

		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void SubscribeDatabase([MarshalAs(UnmanagedType.IDispatch)] object database);

		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void UnsubscribeDatabase([MarshalAs(UnmanagedType.IDispatch)] object database);

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(9)]
		void UnsubscribeAllDatabases();

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(10)]
		bool IsSubscribedToAllDatabases();

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(11)]
		void SetSubscribedToAllDatabases(bool bIsSubAll);

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(12)]
		void RemoveUser([MarshalAs(UnmanagedType.IDispatch)] object user);

		[DispId(13)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		bool SiteHasMastership();

		/// <summary>
		/// The ids jump from 13 to 16, and dispatch goes by id, so AddGroup and RemoveGroup reach
		/// the right server members only while 16 and 17 match its numbering.
		/// </summary>
		[DispId(16)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void AddGroup([MarshalAs(UnmanagedType.IDispatch)] object group);

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(17)]
		void RemoveGroup([MarshalAs(UnmanagedType.IDispatch)] object group);
	}
}
