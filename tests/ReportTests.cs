/*
 * Tests cover the report collection stubs and the sub-report. Sections are placed at given
 * positions, found by position or name, printed, removed and rejected at a bad place. Fields keep
 * their values by name, and table of contents entries keep the page current when they were added.
 * Errors are read back by position, and the sub-report returns the object it was given. A failed
 * lookup is expected to throw with DISP_E_BADINDEX.
 */
using System.Linq;
using System.Runtime.InteropServices;
using DDActiveReports;
using DDActiveReports.Stubs;
using Xunit;

public class ReportTests
{
    const int DISP_E_BADINDEX = unchecked((int)0x8002000B);

    [Fact]
    public void SectionsAreAddedAtTheirPlacesFoundPrintedAndRemoved()
    {
        Sections sections = new SectionsStub();
        sections.Add("Detail", 0, SectionType.ddSTDetail, 720);
        // Adding PageHeader at place 0 puts it ahead of Detail, so position 0 below gives the
        // header.
        sections.Add("PageHeader", 0, SectionType.ddSTPageHeader, 360);
        object first = 0, header = "PageHeader", detail = "Detail";
        var section = (Section)sections.Item(ref first);
        section.PrintSection();
        Assert.Equal("PrintSection PageHeader", ((SectionStub)section).Log.Single());
        sections.Remove(ref header);
        Assert.Equal(1, sections.Count());
        Assert.Same(sections.Item(ref detail), sections.Cast<Section>().Single());
        // Once the header is removed its name matches no section, so the lookup throws
        // DISP_E_BADINDEX.
        Assert.Equal(DISP_E_BADINDEX, Assert.Throws<COMException>(() => sections.Item(ref header)).ErrorCode);
        // With one section left, the valid places are 0 and 1, so place 2 is refused.
        Assert.Equal(DISP_E_BADINDEX, Assert.Throws<COMException>(() => sections.Add("Footer", 2, SectionType.ddSTPageFooter, 360)).ErrorCode);
    }

    [Fact]
    public void FieldsKeepTheirValuesByName()
    {
        RptFields fields = new RptFieldsStub();
        fields.Add("Customer");
        ((RptField)fields.Add("Total")).Value = 12.5;
        object customer = "Customer", total = "Total";
        fields.Item(ref customer).Value = "Ada";
        Assert.Equal("Ada", fields.Item(ref customer).Value);
        Assert.Equal(12.5, fields.Item(ref total).Value);
        fields.Remove(ref customer);
        Assert.Same(fields.Item(ref total), fields.Cast<RptField>().Single());
        fields.RemoveAll();
        Assert.Equal(0, fields.Count());
    }

    [Fact]
    public void TableOfContentsKeepsEachEntrysPage()
    {
        TOC toc = new TOCStub();
        toc.Add("Introduction");
        // An entry takes the page that is current when it is added: Introduction gets the starting
        // page 1 and Totals gets page 3.
        toc.GotoPage(3);
        toc.Add("Totals");
        object second = 1, introduction = "Introduction";
        Assert.Equal("Totals", toc.Item(ref second));
        Assert.Equal(3, toc.pageNumber(ref second));
        Assert.Equal(1, toc.pageNumber(ref introduction));
        // Navigate makes Introduction's page 1 current again, so Summary is recorded on page 1.
        toc.Navigate("Introduction");
        toc.Add("Summary");
        object summary = "Summary";
        Assert.Equal(1, toc.pageNumber(ref summary));
        Assert.Equal(new[] { "GotoPage 3", "Navigate Introduction" }, ((TOCStub)toc).Log);
        // Navigate looks its entry up by text, and "Index" matches none, so the lookup throws.
        Assert.Throws<COMException>(() => toc.Navigate("Index"));
    }

    [Fact]
    public void ErrorsAreReadBackByPosition()
    {
        arErrors errors = new ErrorsStub();
        errors.AddError("Detail", 13, "Type mismatch");
        errors.AddError("Total", 11, "Division by zero");
        // Item takes a zero-based position here, so 1 gives the second error added.
        var second = (arError)errors.Item(1);
        Assert.Equal(("Total", 11, "Division by zero"), (second.Source, second.Number, second.Description));
        Assert.Equal("Detail", ((arError)errors.Item(0)).Source);
        Assert.Equal(2, errors.Count());
    }

    [Fact]
    public void SubReportKeepsItsChildReport()
    {
        SubReport subReport = new SubReportStub();
        object child = new object();
        subReport.set_object(ref child);
        Assert.Same(child, subReport.get_object());
    }
}
