// A stand-in for the report engine's COM server: a report's table of contents (TOC). Going to a page
// is recorded in Log.
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace DDActiveReports.Stubs
{
    public class TOCStub : TOC
    {
        readonly List<(string text, int page)> entries = new List<(string text, int page)>();
        int currentPage = 1;

        public List<string> Log { get; } = new List<string>();

        public string Item(ref object Index) => entries[StubIndex.Find(entries, Index, entry => entry.text)].text;
        public int pageNumber(ref object Index) => entries[StubIndex.Find(entries, Index, entry => entry.text)].page;
        public void Add(string text) => entries.Add((text, currentPage));

        public void Remove(string text)
        {
            if (entries.RemoveAll(entry => entry.text == text) == 0)
                throw new COMException("No entry " + text + ".", StubIndex.DISP_E_BADINDEX);
        }

        public void RemoveAll() => entries.Clear();

        public void Navigate(string tocEntry)
        {
            object index = tocEntry;
            currentPage = pageNumber(ref index);
            Log.Add("Navigate " + tocEntry);
        }

        public void GotoPage(int pageNumber)
        {
            currentPage = pageNumber;
            Log.Add($"GotoPage {pageNumber}");
        }
    }
}
