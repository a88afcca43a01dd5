// A stand-in for the report engine's COM server: how its collections find an item by an Index
// VARIANT, a position or a name.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace DDActiveReports.Stubs
{
    static class StubIndex
    {
        public const int DISP_E_BADINDEX = unchecked((int)0x8002000B);

        public static int Find<T>(List<T> items, object index, Func<T, string> name)
        {
            int position = index is string text ? items.FindIndex(item => name(item) == text) : Convert.ToInt32(index);
            if (position < 0 || position >= items.Count)
                throw new COMException("No item at index " + index + ".", DISP_E_BADINDEX);
            return position;
        }
    }
}
