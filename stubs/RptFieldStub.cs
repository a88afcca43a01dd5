// A stand-in for the report engine's COM server: a report field (RptField), which keeps its Value.
namespace DDActiveReports.Stubs
{
    public class RptFieldStub : RptField
    {
        internal readonly string Name;

        internal RptFieldStub(string name) => Name = name;

        public object Value { get; set; }
    }
}
