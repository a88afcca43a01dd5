// A stand-in for the report engine's COM server: a sub-report control (SubReport), which keeps its
// child report object.
using System.Runtime.InteropServices;

namespace DDActiveReports.Stubs
{
    [ProgId("DDActiveReports.SubReport")]
    public class SubReportStub : SubReport
    {
        object report;

        public object get_object() => report;
        public void set_object(ref object retval) => report = retval;
        public void let_object(object retval) => report = retval;
    }
}
