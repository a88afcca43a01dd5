/*
 * Describes a font object with OLE-style members. Name, size, style flags, weight, charset and
 * angle are properties, and there are calls for handles, cloning, comparison, scaling and text
 * metrics. Unlike the get/let/set methods of the other interfaces, these are real C# properties
 * whose accessors carry the DispIds. Accessors and methods must keep their declaration order, as
 * with every imported dual interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using stdole;
using System.Reflection;

namespace DDActiveReports
{
    [Guid("428C6910-241F-11D2-AB74-00C04FA372BC")]
    [ComConversionLoss]
    [DefaultMember("Name")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IDDFont
    {
        /// <summary>
        /// DispId 0 makes Name the default member, as DefaultMember also states.
        /// </summary>
        [DispId(0)]
        string Name
        {
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Marshaled as COM Currency, a 64-bit integer scaled by 10,000. A size of 10.5 travels as
        /// 105000, and only four decimal places survive.
        /// </summary>
        [DispId(2)]
        decimal Size
        {
            [DispId(2)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Currency)]
            get;
            [DispId(2)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Currency)]
            set;
        }

        /// <summary>
        /// Bold, Italic, Underline and Strikethrough are exchanged as plain ints rather than bool.
        /// </summary>
        [DispId(3)]
        int Bold
        {
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(4)]
        int Italic
        {
            [DispId(4)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(4)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(5)]
        int Underline
        {
            [DispId(5)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(5)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(6)]
        int Strikethrough
        {
            [DispId(6)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(6)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        
        [DispId(7)]
        short Weight
        {
            [DispId(7)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(7)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        
        [DispId(8)]
        short Charset
        {
            [DispId(8)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(8)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        
        /// <summary>
        /// Read-only; the font handle comes back as an IntPtr under the wireHFONT alias.
        /// </summary>
        [DispId(8192)]
        [ComAliasName("DDActiveReports.wireHFONT")]
        IntPtr hFont
        {
            [DispId(8192)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("DDActiveReports.wireHFONT")]
            get;
        }

        /// <summary>
        /// The copy comes back as IFont, not IDDFont, so it is used through that interface.
        /// </summary>
        [DispId(8193)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clone([MarshalAs(UnmanagedType.Interface)] out IFont ppFont);

        /// <summary>
        /// Returns nothing. Without PreserveSig, a failing HRESULT throws a COMException and any
        /// success code is discarded.
        /// </summary>
        [DispId(8194)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void IsEqual([In][MarshalAs(UnmanagedType.Interface)] IFont pFontOther);

        [DispId(8195)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetRatio([In] int cyLogical, [In] int cyHimetric);

        [DispId(8196)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryTextMetrics(out TEXTMETRICW pTM);

        /// <summary>
        /// AddRefHfont, ReleaseHfont and SetHdc pass their handles as a RemotableHandle by
        /// reference, not as the IntPtr that hFont returns.
        /// </summary>
        [DispId(8197)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddRefHfont([In][ComAliasName("DDActiveReports.wireHFONT")] ref RemotableHandle hFont);

        [DispId(8198)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReleaseHfont([In][ComAliasName("DDActiveReports.wireHFONT")] ref RemotableHandle hFont);

        [DispId(8199)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetHdc([In][ComAliasName("DDActiveReports.wireHDC")] ref RemotableHandle hDC);

        /// <summary>
        /// Angle and DeviceHeight are hidden from type-library browsers but remain callable through
        /// this interface.
        /// </summary>
        [DispId(8200)]
        short Angle
        {
            [DispId(8200)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(8200)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// The height comes back through the out parameter.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(8201)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeviceHeight(out int pDevHeight);
    }
}
