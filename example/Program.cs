// Lays out a small report through the library's types, against the stand-in for the report engine's
// COM server in stubs/, and prints what came back.
using System;
using System.IO;
using DDActiveReports;
using DDActiveReports.Stubs;

class Program
{
    static void Main()
    {
        Sections sections = new SectionsStub();
        sections.Add("PageHeader", 0, SectionType.ddSTPageHeader, 720);
        sections.Add("Detail", 1, SectionType.ddSTDetail, 1440);

        RptFields fields = new RptFieldsStub();
        ((RptField)fields.Add("Customer")).Value = "Ada Lovelace";
        ((RptField)fields.Add("Total")).Value = 1843.5;

        IControls controls = new ControlsStub();
        // ControlsStub.Add finds the stub class whose ProgId attribute equals this string and
        // creates it. A string that no class carries throws a COMException with
        // REGDB_E_CLASSNOTREG.
        var paid = (ICheckBox)controls.Add("DDActiveReports.CheckBox");
        var letter = (RichEdit)controls.Add("DDActiveReports.RichEdit");
        // Item takes its index by reference as an object, so the field names are held in object
        // variables that can be passed with ref.
        object customer = "Customer", total = "Total";
        letter.InsertField("Customer", 0);
        // The double in Total becomes text by the current culture, so its decimal separator
        // depends on the machine.
        letter.ReplaceField("Customer", "Dear " + fields.Item(ref customer).Value + ", your total is " + fields.Item(ref total).Value + ".");

        Canvas canvas = new CanvasStub();
        const string heading = "Quarterly statement of account";
        canvas.DrawLine(0, 700, 9360, 700);
        canvas.TextOut("Statement", 0, 0);
        // With the stub's size-10 font, each character measures 100 twips. Wrapping at 2880 fits
        // the first three words (2200) and moves the fourth to a second line (3000 would
        // overflow), so the height is 2 × 200 = 400.
        canvas.DrawText(heading, 0, 240, 2880, canvas.MeasureParagraphHeight(heading, 2880));

        TOC toc = new TOCStub();
        toc.Add("Statement");
        toc.GotoPage(2);
        toc.Add("Totals");

        arErrors errors = new ErrorsStub();
        errors.AddError("Detail", 13, "Type mismatch in Total");

        Console.WriteLine("Canvas:");
        ((CanvasStub)canvas).Log.ForEach(line => Console.WriteLine("  " + line));
        Console.WriteLine("Sections:");
        foreach (Section section in sections)
        {
            section.PrintSection();
            // Log[0] needs PrintSection to have left a line in the stub's log, and an empty list
            // throws ArgumentOutOfRangeException.
            Console.WriteLine("  " + ((SectionStub)section).Log[0]);
        }
        Console.WriteLine($"Fields: Customer = {fields.Item(ref customer).Value}, Total = {fields.Item(ref total).Value}");
        Console.WriteLine($"Controls: {controls.Count()}, the check box in {paid.get_Font().Name}");
        var text = Path.GetTempFileName();
        letter.SaveFile(text, LoadSaveConstants.rtfText);
        Console.WriteLine("Rich edit: " + File.ReadAllText(text));
        File.Delete(text);
        Console.WriteLine("Contents:");
        for (int i = 0; i < 2; i++)
        {
            object entry = i;
            Console.WriteLine($"  {toc.Item(ref entry)}, page {toc.pageNumber(ref entry)}");
        }
        Console.WriteLine("Errors:");
        // The counter is a short to match Item's short index and Count's short result.
        for (short i = 0; i < errors.Count(); i++)
        {
            var error = (arError)errors.Item(i);
            Console.WriteLine($"  {error.Source} {error.Number}: {error.Description}");
        }
    }
}
