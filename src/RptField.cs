using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Reflection;

namespace DDActiveReports
{
    /// <summary>
    /// A report field, as RptFields.Item gives it; Value is its default member. Its IID is not in
    /// the files at hand, so this GUID is a new one.
    /// </summary>
    [Guid("C142A555-78E9-4DDA-A23E-24C2F754A5D3")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    [DefaultMember("Value")]
    public interface RptField
    {
        [DispId(0)]
        object Value
        {
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
    }
}
