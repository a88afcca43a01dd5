// A stand-in for the report engine's COM server: a report's sections (Sections).
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace DDActiveReports.Stubs
{
    public class SectionsStub : Sections
    {
        readonly List<SectionStub> sections = new List<SectionStub>();

        public IEnumerator GetEnumerator() => sections.GetEnumerator();
        public object Item(ref object Index) => sections[StubIndex.Find(sections, Index, section => section.Name)];
        public short Count() => (short)sections.Count;
        public void Remove(ref object Index) => sections.RemoveAt(StubIndex.Find(sections, Index, section => section.Name));

        public void Add(string Name, int insertionIndex, SectionType Type, int height)
        {
            if (insertionIndex < 0 || insertionIndex > sections.Count)
                throw new COMException("No place " + insertionIndex + " among the sections.", StubIndex.DISP_E_BADINDEX);
            sections.Insert(insertionIndex, new SectionStub(Name, Type, height));
        }
    }
}
