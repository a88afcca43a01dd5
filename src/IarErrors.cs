using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Reflection;

namespace DDActiveReports
{
    /// <summary>
    /// A report's errors, Item its default member. Its IID is not in the files at hand, so this GUID
    /// is a new one.
    /// </summary>
    [Guid("0CBACF05-7D2B-4EE1-ABC2-E41B7D7FBABB")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    [DefaultMember("Item")]
    public interface IarErrors
    {
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Item([In] short Index);
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        short Count();
        [DispId(332)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        arError AddError([In] [MarshalAs(UnmanagedType.BStr)] string Source, [In] int Number, [In] [MarshalAs(UnmanagedType.BStr)] string Description);
    }
}
