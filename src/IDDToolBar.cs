/*
 * Exposes a single Refresh call on a toolbar object, reachable by vtable or by DispId 4.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DDActiveReports
{
    [Guid("3CB5B0C3-8CF9-11D1-8B5E-9AD7CD000000")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IDDToolBar
    {
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh();
    }
}
