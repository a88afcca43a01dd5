// A stand-in for the report engine's COM server: a report section (Section). Printing it, and the
// engine's own hidden calls, are recorded in Log.
using System.Collections.Generic;

namespace DDActiveReports.Stubs
{
    public class SectionStub : Section
    {
        internal readonly string Name;
        internal readonly SectionType Type;
        internal readonly int Height;

        public SectionStub(string name, SectionType type, int height)
        {
            Name = name;
            Type = type;
            Height = height;
        }

        public List<string> Log { get; } = new List<string>();

        public void PrintSection() => Log.Add("PrintSection " + Name);
        public void FBP() => Log.Add("FBP");
        public void FAP() => Log.Add("FAP");
        public void FDR(uint packet) => Log.Add($"FDR {packet}");
        public void RSInit() => Log.Add("RSInit");
        public void RSCleanup() => Log.Add("RSCleanup");
        public void RSNext() => Log.Add("RSNext");
        public void RSUpdateBound() => Log.Add("RSUpdateBound");
        public void RSUpdateGrpVal() => Log.Add("RSUpdateGrpVal");
        public void RSSetupBindings() => Log.Add("RSSetupBindings");
        public void RSCacheGrpVal() => Log.Add("RSCacheGrpVal");
        public void FFMT() => Log.Add("FFMT");
        public void RSUpdateTotals(uint packet) => Log.Add($"RSUpdateTotals {packet}");
        public void SetLayoutIndex(int Index) => Log.Add($"SetLayoutIndex {Index}");
        public void RSTDATA(uint param) => Log.Add($"RSTDATA {param}");
        public void SR(int action, uint lParam) => Log.Add($"SR {action} {lParam}");
        public void BKPDATA(uint cookie) => Log.Add($"BKPDATA {cookie}");
        public void RSUndoUpdateTotals(uint packet) => Log.Add($"RSUndoUpdateTotals {packet}");
    }
}
