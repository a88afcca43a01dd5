// A stand-in for the report engine's COM server: one error of a report (arError).
namespace DDActiveReports.Stubs
{
    public class ErrorStub : arError
    {
        public ErrorStub(string source, int number, string description)
        {
            Source = source;
            Number = number;
            Description = description;
        }

        public string Source { get; }
        public int Number { get; }
        public string Description { get; }
    }
}
