/*
 * Declares a late-bound builder for a list of choices. AddItem sends one BSTR, and AddItems sends
 * several at once inside a VARIANT. Sort takes its ascending flag as a VARIANT rather than a bool,
 * so any value a VARIANT can hold reaches the server unchecked.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ClearQuestOleServer
{
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("60A7B420-B5A3-11D0-A477-00A024DED613")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface IOAdHookChoices
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void AddItem([MarshalAs(UnmanagedType.BStr)] string item);

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(2)]
		void Sort([MarshalAs(UnmanagedType.Struct)] object sortAscending);

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void AddItems([MarshalAs(UnmanagedType.Struct)] object items);
	}
}
