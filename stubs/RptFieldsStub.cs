// A stand-in for the report engine's COM server: a report's fields (RptFields).
using System.Collections;
using System.Collections.Generic;

namespace DDActiveReports.Stubs
{
    public class RptFieldsStub : RptFields
    {
        readonly List<RptFieldStub> fields = new List<RptFieldStub>();

        public IEnumerator GetEnumerator() => fields.GetEnumerator();
        public RptField Item(ref object Index) => fields[StubIndex.Find(fields, Index, field => field.Name)];
        public short Count() => (short)fields.Count;

        public object Add(string Name)
        {
            var field = new RptFieldStub(Name);
            fields.Add(field);
            return field;
        }

        public void Remove(ref object Index) => fields.RemoveAt(StubIndex.Find(fields, Index, field => field.Name));
        public void RemoveAll() => fields.Clear();
    }
}
