/*
 * Declares late-bound editing of a node in a tree of filter conditions. AddChild takes an int
 * boolean-operator code and returns a new child as a dispatch object to cast. GetChild fetches a
 * child by short position, and DeleteChild removes one chosen by a VARIANT index.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ClearQuestOleServer
{
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("24A57421-3F6C-11D1-B2C0-00A0C9851B52")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface IOAdFilterNode
	{
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object AddChild(int BoolOp);

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(6)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object GetChild(short N);

		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void DeleteChild([MarshalAs(UnmanagedType.Struct)] object Index);
	}
}
