/*
 * Declares the COM collection of a report's fields for managed callers, which enumerate, look up,
 * count, add and remove fields. DispId 0 makes Item the default member, so a late-bound fields(x)
 * means Item(x), while calls from C# go through the vtable in declaration order.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections;
using System.Reflection;

namespace DDActiveReports
{
    /// <summary>
    /// Collection of a report's fields, Item its default member. Its IID is not in the files at
    /// hand, so this GUID is a new one.
    /// </summary>
    [Guid("E21E251E-81A8-4335-BB4F-F6381395C210")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    [DefaultMember("Item")]
    public interface IRptFields : IEnumerable
    {
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM, and the custom marshaler wraps the server's IEnumVARIANT as
        /// an IEnumerator so that foreach works.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RptField Item([In] [MarshalAs(UnmanagedType.Struct)] ref object Index);
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        short Count();
        /// <summary>
        /// Add gives back a plain IDispatch object, and Program casts it to RptField to set the new
        /// field's Value.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Add([In] [MarshalAs(UnmanagedType.BStr)] string Name);
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In] [MarshalAs(UnmanagedType.Struct)] ref object Index);
        [DispId(355)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAll();
    }
}
