/*
 * Declares a late-bound collection of history fields that exposes only item at DispId 0, the
 * dispatch default member. Its VARIANT index is passed by reference, and the result is a dispatch
 * object to cast.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ClearQuestOleServer
{
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[DefaultMember("item")]
	[Guid("CE573C7A-3B54-11D1-B2BF-00A0C9851B52")]
	[ComImport]
	public interface IOAdHistoryFields
	{
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[DispId(0)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		object item([MarshalAs(UnmanagedType.Struct)] ref object Index);
	}
}
