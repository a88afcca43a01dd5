// A stand-in for the report engine's COM server: a report's errors (arErrors).
using System.Collections.Generic;

namespace DDActiveReports.Stubs
{
    public class ErrorsStub : arErrors
    {
        readonly List<ErrorStub> errors = new List<ErrorStub>();

        public object Item(short Index) => errors[StubIndex.Find(errors, Index, error => null)];
        public short Count() => (short)errors.Count;

        public arError AddError(string Source, int Number, string Description)
        {
            var error = new ErrorStub(Source, Number, Description);
            errors.Add(error);
            return error;
        }
    }
}
