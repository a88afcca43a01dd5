/*
 * Tests reach the control stubs only through the engine's interfaces. They cover a controls
 * collection that creates controls from ProgIds, the check box's font, and the rich edit's fields,
 * clipboard, search, RTF saving, flexible size and formatting. They also cover the OLE object's
 * embedding and verbs, and the data control and toolbar. Results are checked by return values and
 * by the stubs' Log entries, and the tests that use temporary files delete them once read.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using DDActiveReports;
using DDActiveReports.Stubs;
using stdole;
using Xunit;

public class ControlTests
{
    [Fact]
    public void ControlsAreAddedByProgIdFoundCountedAndRemoved()
    {
        IControls controls = new ControlsStub();
        controls.Add("DDActiveReports.CheckBox");
        var edit = controls.Add("DDActiveReports.RichEdit");
        Assert.IsAssignableFrom<SubReport>(controls.Add("DDActiveReports.SubReport"));
        // Item and Remove take the index by ref object, so each index needs its own variable. A
        // string finds a control by the ProgId it was added with, and a number finds it by
        // position, so 1 is the second control.
        object checkBox = "DDActiveReports.CheckBox", second = 1, first = 0;
        Assert.Same(edit, controls.Item(ref second));
        controls.Remove(ref checkBox);
        Assert.Equal(2, controls.Count());
        // Removing the check box at position 0 moves the rich edit down to position 0.
        Assert.Same(edit, controls.Item(ref first));
        // 0x80040154 is the COM code for a class that is not registered, here a ProgId the
        // collection cannot create.
        Assert.Equal(unchecked((int)0x80040154), Assert.Throws<COMException>(() => controls.Add("DDActiveReports.Chart")).ErrorCode);
    }

    [Fact]
    public void CheckBoxFontIsReplaced()
    {
        var checkBox = (ICheckBox)new ControlsStub().Add("DDActiveReports.CheckBox");
        Assert.Equal("Courier New", checkBox.get_Font().Name);
        StdFont bold = new FontStub { Bold = true };
        checkBox.set_Font(ref bold);
        Assert.True(checkBox.get_Font().Bold);
    }

    [Fact]
    public void RichTextFieldsAreFilledEditedAndSavedAsRtf()
    {
        RichEdit edit = new RichEditStub(), copy = new RichEditStub();
        edit.InsertField("Greeting", 0);
        edit.InsertField("Name", 10);
        edit.ReplaceField("Greeting", "Dear {Ada}\n");
        // Find ignores case unless rtfMatchCase is set, so "dear" matches "Dear" at 0. Without
        // rtfNoHighlight it also selects those four characters, which the next Cut takes.
        Assert.Equal(0, edit.Find("dear", 0, -1, 0, out int end));
        Assert.Equal(4, end);
        edit.Cut();
        // Cut left " {Ada}\n[Name]" with "Dear" kept for Paste, and SelectField selects the six
        // characters of "[Name]" from position 7. Paste then writes Dear over them.
        Assert.True(edit.SelectField("Name", 0));
        edit.Paste();
        var rtf = Path.GetTempFileName();
        edit.SaveFile(rtf, LoadSaveConstants.rtfRTF);
        // Each line break becomes \par and each brace gets a backslash; the two spaces are the one
        // after \rtf1 and the text's own leading space.
        Assert.Equal(@"{\rtf1  \{Ada\}\par Dear}", File.ReadAllText(rtf));
        copy.LoadFile(rtf, LoadSaveConstants.rtfRTF);
        copy.SaveFile(rtf, LoadSaveConstants.rtfText);
        Assert.Equal(" {Ada}\nDear", File.ReadAllText(rtf));
        File.Delete(rtf);
    }

    [Fact]
    public void FindHonoursCaseWholeWordsAndItsRange()
    {
        RichEdit edit = new RichEditStub();
        edit.InsertField("Adam", 0);
        edit.ReplaceField("Adam", "Adam met Ada");
        // In "Adam met Ada" the match inside "Adam" at 0 is skipped because the m after it is a
        // letter, which leaves the one at 9.
        Assert.Equal(9, edit.Find("ada", 0, -1, FindConstants.rtfWholeWord, out int end));
        Assert.Equal(-1, edit.Find("ada", 0, -1, FindConstants.rtfMatchCase, out end));
        // With nEnd 11 the search covers only positions 1 to 10, so the Ada at 9 to 11 does not
        // fit, and pnEnd comes back as -1.
        Assert.Equal(-1, edit.Find("Ada", 1, 11, 0, out end));
        Assert.Equal(-1, end);
    }

    [Fact]
    public void FlexSizeCutsOnLineBoundaries()
    {
        var size = (IDDFlexSize)new RichEditStub();
        bool changed = true;
        var newSize = new Size { cx = 1440, cy = 720 };
        // UpdateSize stores the size only when changed is true, and the cut below depends on the
        // font's line height, not on this size.
        size.UpdateSize(ref changed, ref newSize);
        int pos = 450;
        // CalcCut moves the position down to the line boundary at or before it, here 450 to 400,
        // and CanCut throws for any position off a boundary.
        size.CalcCut(ref pos);
        Assert.Equal(400, pos);
        size.CanCut(pos);
        Assert.Throws<COMException>(() => size.CanCut(450));
    }

    [Fact]
    public void FormatGivesTheValueOrTheDefaultBoundValue()
    {
        var format = (IDDFormat)new RichEditStub();
        object source = 12.5, dest = null, none = "n/a";
        // Any value other than null or DBNull becomes a string in the invariant culture, so 12.5
        // gives "12.5" whatever the machine's culture.
        format.DDFormat(ref source, ref dest);
        Assert.Equal("12.5", dest);
        format.SetDefaultBoundValue(ref none);
        source = DBNull.Value;
        format.DDFormat(ref source, ref dest);
        Assert.Equal("n/a", dest);
    }

    [Fact]
    public void OleObjectEmbedsAFileAndDoesItsVerbs()
    {
        var ole = (IDDOleObj)new ControlsStub().Add("DDActiveReports.OLEObject");
        var file = Path.ChangeExtension(Path.GetTempFileName(), ".txt");
        File.WriteAllText(file, "notes");
        // CreateEmbedded reads the file's bytes at once, so the file can be deleted straight
        // after.
        ole.CreateEmbedded(file);
        File.Delete(file);
        // Verb names and IDs are looked up by position, 0 being Edit with ID 0 and 1 being Open
        // with ID -2. DoVerb looks a verb up by its ID instead, so 7 matches none and throws.
        ole.GetVerbName(1, out string name);
        Assert.Equal(("Open", -2, 0), (name, ole.GetVerbID(1), ole.GetVerbID(0)));
        ole.DoVerb(-2);
        Assert.Throws<COMException>(() => ole.DoVerb(7));
        Assert.Equal("DoVerb Open", ((OleObjectStub)ole).Log[0]);
        // GetUserType ignores its argument and builds the name from the embedded file's extension,
        // so .txt gives "TXT File".
        Assert.Equal("TXT File", ole.GetUserType(1));
        // get_Value gives a null pointer until set_Value stores an object, and after that an
        // IUnknown pointer for the object.
        Assert.Equal(IntPtr.Zero, ole.get_Value());
        object value = new object();
        ole.set_Value(ref value);
        Assert.NotEqual(IntPtr.Zero, ole.get_Value());
    }

    [Fact]
    public void DataControlKeepsItsRecordSetAndToolBarRefreshes()
    {
        IDAODataCtrl data = new DataControlStub();
        object records = new object();
        data.set_RecordSet(ref records);
        data.Refresh();
        Assert.Same(records, data.get_RecordSet());
        IDDToolBar toolBar = new ToolBarStub();
        toolBar.Refresh();
        // Each object keeps its own Log, so the first entry of each shows its own Refresh.
        Assert.Equal(new[] { "Refresh", "Refresh" }, new[] { ((DataControlStub)data).Log[0], ((ToolBarStub)toolBar).Log[0] });
    }
}
