/*
 * Declares a COM drawing surface that lets .NET code draw lines, shapes, text, metafiles and
 * pictures, measure text, manage clipping, and save, load, overlay or clear a canvas. The runtime
 * resolves each member as a COM call. Calls through the imported dual interface bind by vtable
 * slot in declaration order, so reordering, inserting or removing any declaration moves every
 * later call onto the wrong method.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using stdole;

namespace DDActiveReports
{
    /// <summary>
    /// Dual and dispatchable: late-bound callers reach members by DispId, while calls through this
    /// interface go through vtable slots in the order declared here.
    /// </summary>
    [Guid("92182371-0531-11D1-A92F-0060081C43D9")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface ICanvas
    {
        /// <summary>
        /// The Font property is split into three methods that share one DispId. get reads it, let
        /// assigns by value (property put), and set assigns by reference (property putref).
        /// </summary>
        [DispId(-512)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        StdFont get_Font();
        [DispId(-512)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void let_Font([In] [MarshalAs(UnmanagedType.Interface)] StdFont retval);
        [DispId(-512)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_Font([In] [MarshalAs(UnmanagedType.Interface)] ref StdFont retval);
        /// <summary>
        /// Coordinates are passed as ints. DrawLine takes two end points, while the rectangle-style
        /// methods below take a left, top, width and height.
        /// </summary>
        [DispId(68)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawLine([In] int x1, [In] int y1, [In] int x2, [In] int y2);
        [DispId(69)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawRect([In] int left, [In] int top, [In] int width, [In] int height);
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(189)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void XRST();
        [DispId(74)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TextOut([In] [MarshalAs(UnmanagedType.BStr)] string text, [In] int x, [In] int y);
        [DispId(75)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawText([In] [MarshalAs(UnmanagedType.BStr)] string text, [In] int x, [In] int y, [In] int width, [In] int height);
        /// <summary>
        /// Hidden from type-library browsers. The metafile handle is passed as a 32-bit int under
        /// the OLE_HANDLE alias, so it cannot carry a value wider than 32 bits.
        /// </summary>
        [DispId(77)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawEnhMeta([In] [ComAliasName("stdole.OLE_HANDLE")] int handle, [In] int left, [In] int top, [In] int width, [In] int height);
        [DispId(146)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawEllipse([In] int left, [In] int top, [In] int width, [In] int height);
        /// <summary>
        /// The trailing w and h are separate arguments from width and height.
        /// </summary>
        [DispId(147)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawRoundRect([In] int left, [In] int top, [In] int width, [In] int height, [In] int w, [In] int h);
        [DispId(148)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FillRect([In] int left, [In] int top, [In] int width, [In] int height);
        /// <summary>
        /// Both results come back through out parameters rather than a return value, so a caller
        /// writes MeasureText(s, out w, out h) with two int locals.
        /// </summary>
        [DispId(190)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MeasureText([In] [MarshalAs(UnmanagedType.BStr)] string text, out int width, out int height);
        [DispId(212)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void IntersectClipRect([In] int x, [In] int y, [In] int w, [In] int h);
        [DispId(213)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PushClipRect();
        [DispId(214)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PopClipRect();
        [DispId(224)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Save([In] [MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(225)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Load([In] [MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// Takes the Canvas coclass type, not ICanvas.
        /// </summary>
        [DispId(226)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Overlay([In] [MarshalAs(UnmanagedType.Interface)] Canvas Canvas);
        [DispId(-554)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
        [DispId(310)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawPicture([In][MarshalAs(UnmanagedType.Interface)] StdPicture Picture, [In] int left, [In] int top, [In] int width, [In] int height);
        /// <summary>
        /// Unlike MeasureText, this returns its single result directly and takes a width as input.
        /// </summary>
        [DispId(371)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int MeasureParagraphHeight([In][MarshalAs(UnmanagedType.BStr)] string text, [In] int width);
    }
}
