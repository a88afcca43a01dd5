using System;
using System.Runtime.InteropServices;

namespace DDActiveReports
{
    /// <summary>
    /// Events of the rich-text control; no file subscribes to one, so it declares none. Its IID is
    /// not in the files at hand, so this GUID is a new one.
    /// </summary>
    [Guid("C3D4FEFF-FCEB-4D3B-89D3-3EFE6F867709")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IRichEditEvents_Event
    {
    }
}
