using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DDActiveReports
{
    /// <summary>
    /// One error of a report, as arErrors.AddError gives it: the three values that it was given. Its
    /// IID is not in the files at hand, so this GUID is a new one.
    /// </summary>
    [Guid("3E24568F-A7DE-4954-BC7C-9EDFA99E86DE")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface arError
    {
        [DispId(1)]
        string Source
        {
            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(2)]
        int Number
        {
            [DispId(2)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(3)]
        string Description
        {
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }
}
