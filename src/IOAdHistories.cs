/*
 * Declares a late-bound collection of histories that exposes only item at DispId 0, the dispatch
 * default member. Its VARIANT index is passed by reference, and the result is returned as a
 * dispatch object.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ClearQuestOleServer
{
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[DefaultMember("item")]
	[Guid("CE573C98-3B54-11D1-B2BF-00A0C9851B52")]
	[ComImport]
	public interface IOAdHistories
	{
		[DispId(0)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object item([MarshalAs(UnmanagedType.Struct)] ref object Index);
	}
}
