// A stand-in for the report engine's COM server: the viewer's toolbar (IDDToolBar), which records each
// Refresh in Log.
using System.Collections.Generic;

namespace DDActiveReports.Stubs
{
    public class ToolBarStub : IDDToolBar
    {
        public List<string> Log { get; } = new List<string>();

        public void Refresh() => Log.Add("Refresh");
    }
}
