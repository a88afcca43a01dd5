// A stand-in for the report engine's COM server: a check box control (ICheckBox).
using System.Runtime.InteropServices;
using stdole;

namespace DDActiveReports.Stubs
{
    [ProgId("DDActiveReports.CheckBox")]
    public class CheckBoxStub : ICheckBox
    {
        StdFont font = new FontStub();

        public StdFont get_Font() => font;
        public void let_Font(StdFont retval) => font = retval;
        public void set_Font(ref StdFont retval) => font = retval;
    }
}
