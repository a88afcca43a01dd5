using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DDActiveReports
{
    /// <summary>
    /// IUnknown-only interface, so calls go straight through the vtable and
    /// DispIds are not used for dispatch.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("D53E4F50-4FB0-11D1-AA24-0060081C43D9")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual)]
    [ComImport]
    public interface IDDFlexSize
    {
        /// <summary>
        /// Both arguments are by-reference inputs.
        /// </summary>
        [DispId(137)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateSize([In] ref bool changed, [In] ref Size newSize);
        /// <summary>
        /// pos is in/out, so the callee may change the position it is given.
        /// </summary>
        [DispId(333)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CalcCut([In] [Out] ref int pos);
        [DispId(334)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CanCut([In] int pos);
    }
}
