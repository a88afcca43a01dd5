using System;
using System.Runtime.InteropServices;

namespace DDActiveReports
{
    /// <summary>
    /// Events of the report section; no file subscribes to one, so it declares none. Its IID is
    /// not in the files at hand, so this GUID is a new one.
    /// </summary>
    [Guid("ABF5CD96-6FBE-4952-BF32-27965CA3EF9B")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface ISectionEvents_Event
    {
    }
}
