// A stand-in for the report engine's COM server: a data control (IDAODataCtrl), which keeps its
// recordset and records each Refresh in Log.
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace DDActiveReports.Stubs
{
    [ProgId("DDActiveReports.DataControl")]
    public class DataControlStub : IDAODataCtrl
    {
        object recordSet;

        public List<string> Log { get; } = new List<string>();

        public object get_RecordSet() => recordSet;
        public void set_RecordSet(ref object retval) => recordSet = retval;
        public void let_RecordSet(object retval) => recordSet = retval;
        public void Refresh() => Log.Add("Refresh");
    }
}
