using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Reflection;

namespace DDActiveReports
{
    /// <summary>
    /// A sub-report control; its default member is the child report object. Its IID is not in the
    /// files at hand, so this GUID is a new one.
    /// </summary>
    [Guid("0577530D-F185-4943-9400-F7F49151B30F")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    [DefaultMember("object")]
    public interface ISubReport
    {
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object get_object();
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_object([In] [MarshalAs(UnmanagedType.IDispatch)] ref object retval);
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void let_object([In] [MarshalAs(UnmanagedType.IDispatch)] object retval);
    }
}
