/*
 * Declares the rich-text control's COM dispatch interface for managed callers: loading and saving
 * its text by path or by stream, searching, clipboard commands, work on named fields in the text,
 * clearing, and its font. The runtime calls an imported dual interface through its vtable in
 * declaration order, so the methods must keep the server's slot order, while the DispIds serve
 * late-bound IDispatch callers. Without PreserveSig, a failing HRESULT from any call surfaces as
 * an exception, and the managed return value is the method's retval.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using stdole;

namespace DDActiveReports
{
    /// <summary>
    /// COM dispatch interface of the rich-text control. Its IID is not in the files at hand, so this
    /// GUID is a new one.
    /// </summary>
    [Guid("28A707E5-3CA4-40FD-B0A3-A33595747D8B")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IRichEdit
    {
        [DispId(326)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void About();
        [DispId(276)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LoadFile([In] [MarshalAs(UnmanagedType.BStr)] string szPathName, [In] LoadSaveConstants lsFileType);
        [DispId(277)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveFile([In] [MarshalAs(UnmanagedType.BStr)] string szPathName, [In] LoadSaveConstants lsFileType);
        [DispId(280)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveStream([In] [MarshalAs(UnmanagedType.IUnknown)] object pStream, [In] LoadSaveConstants lsFileType);
        [DispId(281)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LoadStream([In] [MarshalAs(UnmanagedType.IUnknown)] object pStream, [In] LoadSaveConstants lsFileType);
        /// <summary>
        /// The server writes pnEnd through a pointer, and the int return is the method's retval,
        /// not its HRESULT.
        /// </summary>
        [DispId(283)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int Find([In] [MarshalAs(UnmanagedType.BStr)] string szText, [In] int nStart, [In] int nEnd, [In] FindConstants fcType, [Out] out int pnEnd);
        [DispId(284)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Cut();
        [DispId(285)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Paste();
        [DispId(286)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Copy();
        /// <summary>
        /// The bool marshals as a 2-byte VARIANT_BOOL here, the default for COM interface methods,
        /// not as a 4-byte BOOL.
        /// </summary>
        [DispId(287)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool InsertField([In] [MarshalAs(UnmanagedType.BStr)] string szFieldName, [In] int nPos);
        [DispId(289)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool DeleteField([In] [MarshalAs(UnmanagedType.BStr)] string szFieldName, [In] int nPos, [In] bool bDeleteAll);
        [DispId(-554)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
        /// <summary>
        /// The three Font members share DispId -512, the stock font property: a get, a by-value put
        /// in let_Font (propput) and a by-reference put in set_Font (propputref), with FBindable
        /// marking the property as bindable.
        /// </summary>
        [DispId(-512)]
        [TypeLibFunc(TypeLibFuncFlags.FBindable)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        StdFont get_Font();
        [DispId(-512)]
        [TypeLibFunc(TypeLibFuncFlags.FBindable)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void let_Font([In] [MarshalAs(UnmanagedType.Interface)] StdFont retval);
        [DispId(-512)]
        [TypeLibFunc(TypeLibFuncFlags.FBindable)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_Font([In] [MarshalAs(UnmanagedType.Interface)] ref StdFont retval);
        [DispId(290)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReplaceField([In] [MarshalAs(UnmanagedType.BStr)] string bstrField, [In] [MarshalAs(UnmanagedType.BStr)] string bstrValue);
        [DispId(314)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SelectField([In] [MarshalAs(UnmanagedType.BStr)] string FieldName, [In] int Index);
    }
}
