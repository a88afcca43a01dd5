/*
 * Declares the COM interface of a report's table of contents, whose entries are strings: added and
 * removed by their text and read back by a VARIANT index together with a page number. It has no
 * Count and no enumerator, so a caller must know how many entries to read, as Program reads two.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Reflection;

namespace DDActiveReports
{
    /// <summary>
    /// A report's table of contents, Item its default member. Its IID is not in the files at hand,
    /// so this GUID is a new one.
    /// </summary>
    [Guid("9EDB6FC8-DF67-45D8-9C1A-63F21B0D073F")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    [DefaultMember("Item")]
    public interface IToc
    {
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Item([In] [MarshalAs(UnmanagedType.Struct)] ref object Index);
        [DispId(179)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In] [MarshalAs(UnmanagedType.BStr)] string text);
        [DispId(180)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In] [MarshalAs(UnmanagedType.BStr)] string text);
        [DispId(181)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAll();
        [DispId(182)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Navigate([In] [MarshalAs(UnmanagedType.BStr)] string tocEntry);
        [DispId(183)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GotoPage([In] int pageNumber);
        /// <summary>
        /// It takes the same VARIANT index as Item, so Program passes one boxed int to both.
        /// </summary>
        [DispId(312)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int pageNumber([In] [MarshalAs(UnmanagedType.Struct)] ref object Index);
    }
}
