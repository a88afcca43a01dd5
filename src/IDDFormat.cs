/*
 * Declares a formatting call that takes a source and a destination VARIANT by reference, and a
 * setter for a default bound value.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DDActiveReports
{
    [Guid("CBD92330-56F0-11D1-AA36-0060081C43D9")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IDDFormat
    {
        [DispId(149)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DDFormat([In] [MarshalAs(UnmanagedType.Struct)] ref object Source, [In] [MarshalAs(UnmanagedType.Struct)] ref object dest);
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetDefaultBoundValue([In] [MarshalAs(UnmanagedType.Struct)] ref object val);
    }
}
