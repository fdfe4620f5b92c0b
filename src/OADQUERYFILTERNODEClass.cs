/*
 * Wraps a COM filter node as a creatable class whose calls run in the native object. One call
 * builds a nested operator node and returns it as a dispatch object, and the other adds a field
 * comparison to the node.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ClearQuestOleServer
{
    [Guid("3A8CCF40-4F1B-11D1-B2DD-00A0C9851B52")]
    [ComImport]
    [CoClass(typeof(OADQUERYFILTERNODEClass))]
    public interface OADQUERYFILTERNODE : IOAdQueryFilterNode { }

    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("3A8CCF50-4F1B-11D1-B2DD-00A0C9851B52")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class OADQUERYFILTERNODEClass : IOAdQueryFilterNode, OADQUERYFILTERNODE
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object BuildFilterOperator(int bool_op);

        /// <summary>
        /// The field path is marshaled as a BSTR and the value as a VARIANT, so any boxed value can
        /// be passed.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void BuildFilter([MarshalAs(UnmanagedType.BStr)] string FieldPath, int comp_op,
            [MarshalAs(UnmanagedType.Struct)] object value);
    }
}
