/*
 * Wraps a collection of controls: count it, fetch or remove a control by a VARIANT index, add one
 * from a ProgID string, and walk it with foreach.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using stdole;
using System.Collections;
using System.Reflection;

namespace DDActiveReports
{
    [Guid("0239A7D0-D2F3-11D0-A8A1-00A0C90F29FC")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    [DefaultMember("Item")]
    public interface IControls : IEnumerable
    {
        /// <summary>
        /// Count is a method returning short, so the collection can report at most 32767 items.
        /// </summary>
        [DispId(298)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        short Count();
        /// <summary>
        /// DispId 0 makes Item the default member, matching DefaultMember. The index travels as a
        /// VARIANT passed by reference, the same form Remove takes.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Item([In] [MarshalAs(UnmanagedType.Struct)] ref object Index);
        [DispId(300)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In] [MarshalAs(UnmanagedType.Struct)] ref object Index);
        [DispId(301)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Add([In] [MarshalAs(UnmanagedType.BStr)] string progID);
        /// <summary>
        /// DispId -4 marks the standard COM enumerator. The custom marshaler wraps the returned COM
        /// enumerator as an IEnumerator, which lets foreach run over the collection through
        /// IEnumerable.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
    }
}
