/*
 * Tests drive the canvas stub through the engine's canvas interfaces and compare what it records
 * in its Log with the expected entries. One test draws on a page, measures a paragraph and saves
 * the page to a temporary file. It then loads that file into a second canvas and overlays it onto
 * a third canvas that already holds text. The other test pushes clip rectangles, narrows each one
 * and pops them, expecting each change of clip in the Log and a throw once nothing is left to pop.
 */
using System.IO;
using System.Runtime.InteropServices;
using DDActiveReports;
using DDActiveReports.Stubs;
using Xunit;

public class CanvasTests
{
    [Fact]
    public void DrawnPageSavesLoadsAndOverlays()
    {
        ICanvas page = new CanvasStub();
        page.DrawLine(0, 0, 1440, 0);
        page.DrawRect(0, 100, 720, 360);
        page.TextOut("Total", 720, 1440);
        // 10-point font: a character is 100 twips wide, a line 200 high. Lines of 800: "aaaaa bb",
        // "cc", the wider word alone, "d".
        Assert.Equal(800, page.MeasureParagraphHeight("aaaaa bb cc aaaaaaaaaaaa d", 800));
        var file = Path.GetTempFileName();
        page.Save(file);
        Canvas loaded = new CanvasStub(), overlaid = new CanvasStub();
        loaded.Load(file);
        overlaid.TextOut("Page 1", 0, 0);
        // The expected Log puts the loaded page's four drawings after this canvas's own TextOut,
        // in the order they were drawn on the page.
        overlaid.Overlay(loaded);
        File.Delete(file);
        Assert.Equal(new[] { "TextOut Page 1 0 0", "DrawLine 0 0 1440 0", "DrawRect 0 100 720 360", "TextOut Total 720 1440" },
            ((CanvasStub)overlaid).Log);
    }

    [Fact]
    public void ClipsIntersectAndPopBackToThePushedOne()
    {
        ICanvas canvas = new CanvasStub();
        canvas.PushClipRect();
        canvas.IntersectClipRect(0, 0, 100, 100);
        canvas.PushClipRect();
        canvas.IntersectClipRect(50, 60, 100, 100);
        canvas.PopClipRect();
        canvas.PopClipRect();
        Assert.Throws<COMException>(() => canvas.PopClipRect());
        // Narrowing (0, 0, 100, 100) by the second rectangle leaves (50, 60) to (100, 100), which
        // is logged as a width of 50 and a height of 40. The first pop restores the first clip and
        // the second pop leaves none.
        Assert.Equal(new[] { "Clip 0 0 100 100", "Clip 50 60 50 40", "Clip 0 0 100 100", "Clip none" }, ((CanvasStub)canvas).Log);
    }
}
