/*
 * Declares a COM chart object that takes a result set through SetResultSet and writes images
 * through MakeJPEG or MakePNG to a given path, each reporting a bool result.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ClearQuestOleServer
{
	/// <summary>
	/// With CoClass, new CHARTMGR() creates a CHARTMGRClass instance.
	/// </summary>
	[ComImport]
	[Guid("4C183050-FF8F-11D0-A051-00A0C9233DE1")]
	[CoClass(typeof(CHARTMGRClass))]
	public interface CHARTMGR : IChartMgr { }

	/// <summary>
	/// COM externs for CHARTMGRClass.
	/// </summary>
	[ComImport]
	[Guid("4C183051-FF8F-11D0-A051-00A0C9233DE1")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class CHARTMGRClass : IChartMgr, CHARTMGR
	{
		/// <summary>
		/// Takes the result set as an IDispatch object.
		/// </summary>
		[DispId(8)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void SetResultSet(
			[MarshalAs(UnmanagedType.IDispatch)] object lpResultSet);


		/// <summary>
		/// The path goes in as a BSTR.
		/// </summary>
		[DispId(9)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern bool MakeJPEG(
			[MarshalAs(UnmanagedType.BStr)] string pszPathName);


		[DispId(10)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern bool MakePNG(
			[MarshalAs(UnmanagedType.BStr)] string pszPathName);
	}
}
