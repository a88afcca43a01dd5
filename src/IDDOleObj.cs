/*
 * Drives an embedded OLE object. It can create or insert the object, list its verbs by index and
 * run one, read its user type name, and get or set its value.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Reflection;

namespace DDActiveReports
{
    [DefaultMember("Value")]
    [Guid("9ADD10C2-245F-11D1-A987-0060081C43D9")]
    [ComConversionLoss]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IDDOleObj
    {
        /// <summary>
        /// _CreateEmbedded, Edit and Open are hidden from browsers. CreateEmbedded below is the
        /// visible creation call, on its own DispId.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(93)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void _CreateEmbedded();
        [DispId(97)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void InsertObject();
        [DispId(98)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Edit();
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(99)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Open();
        /// <summary>
        /// The verb name comes back through an out BSTR, while flags, attributes and IDs come back
        /// as return values.
        /// </summary>
        [DispId(101)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetVerbName([In] int Index, [MarshalAs(UnmanagedType.BStr)] out string Name);
        [DispId(102)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        uint GetVerbFlag([In] int Index);
        [DispId(103)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        uint GetVerbAttrib([In] int Index);
        [DispId(104)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetVerbID([In] int Index);
        /// <summary>
        /// DoVerb takes an ID rather than an index, so a caller that looks up verbs by index gets
        /// the ID from GetVerbID first.
        /// </summary>
        [DispId(105)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DoVerb(int ID);
        /// <summary>
        /// The type selector is marshaled as a 16-bit I2.
        /// </summary>
        [DispId(107)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetUserType([In][MarshalAs(UnmanagedType.I2)] short Type);
        [DispId(0)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FDefaultBind | TypeLibFuncFlags.FBindable)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IntPtr get_Value();
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FDefaultBind | TypeLibFuncFlags.FBindable)]
        void set_Value([In] [MarshalAs(UnmanagedType.Struct)] ref object retval);
        /// <summary>
        /// FileName is an optional VARIANT, so it may be left out.
        /// </summary>
        [DispId(367)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CreateEmbedded([In][MarshalAs(UnmanagedType.Struct)][Optional] object FileName);
    }
}
