/*
 * Declares late-bound access to one field's state as held by a COM server: its name, its type and
 * requiredness codes, its value as text or as a VARIANT list, its validation result and message,
 * and flags for whether value or validity changed. Each call goes through IDispatch::Invoke with
 * the member's DispId, so those ids must match the server, not the order of the declarations.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ClearQuestOleServer
{
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("21E00E8C-3996-11D1-A4F4-00A0C9243B7B")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IOAdFieldInfo
    {
        /// <summary>
        /// The runtime copies the returned BSTR into a managed string and frees the BSTR, so the
        /// caller has nothing to release.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        string GetName();

        /// <summary>
        /// Returns an int code whose meanings are set by the server; it is not a System.Type.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        int GetType();

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        int GetRequiredness();

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        int GetValueStatus();

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(5)]
        int GetValidationStatus();

        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetMessageText();

        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetValue();

        /// <summary>
        /// The list arrives as a VARIANT converted to object, so check its runtime type before
        /// casting it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetValueAsList();

        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        bool ValidityChangedThisSetValue();

        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        bool ValueChangedThisSetValue();

        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        bool ValueChangedThisGroup();

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(12)]
        bool ValueChangedThisAction();

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(13)]
        bool ValidityChangedThisGroup();

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(14)]
        bool ValidityChangedThisAction();
    }
}
