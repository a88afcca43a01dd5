/*
 * Exposes a check box's Font through the same get, let and set trio as ICanvas, all on one DispId
 * and each marked bindable for data-binding notification.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using stdole;
using System.Reflection;

namespace DDActiveReports
{
    [Guid("D92D0A43-5171-11D1-AA27-0060081C43D9")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    [DefaultMember("Value")]
    public interface ICheckBox
    {
        /// <summary>
        /// Keep the get, let, set order, because vtable calls bind to these methods by position.
        /// </summary>
        [DispId(-512)]
        [TypeLibFunc(TypeLibFuncFlags.FBindable)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        StdFont get_Font();
        [DispId(-512)]
        [TypeLibFunc(TypeLibFuncFlags.FBindable)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void let_Font([In][MarshalAs(UnmanagedType.Interface)] StdFont retval);
        [DispId(-512)]
        [TypeLibFunc(TypeLibFuncFlags.FBindable)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_Font([In] [MarshalAs(UnmanagedType.Interface)] ref StdFont retval);
    }
}
