/*
 * Declares the COM collection of a report's sections for managed callers, which enumerate, index,
 * count, add and remove sections.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections;
using System.Reflection;

namespace DDActiveReports
{
    /// <summary>
    /// Collection of a report's sections, Item its default member. Its IID is not in the files at
    /// hand, so this GUID is a new one.
    /// </summary>
    [Guid("1702B45A-E0AC-41F6-A5F7-A82FD5B2B244")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    [DefaultMember("Item")]
    public interface ISections : IEnumerable
    {
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        /// <summary>
        /// Unlike the fields collection, Item gives a bare IDispatch object rather than a typed
        /// section, so callers cast it, as Program's foreach does with Section.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Item([In] [MarshalAs(UnmanagedType.Struct)] ref object Index);
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        short Count();
        [DispId(198)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In] [MarshalAs(UnmanagedType.Struct)] ref object Index);
        /// <summary>
        /// Add returns nothing, so a new section is reached only through Item or through
        /// enumeration.
        /// </summary>
        [DispId(297)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] int insertionIndex, [In] SectionType Type, [In] int height);
    }
}
