/*
 * Tests exercise the font stub through IDDFont, IFont and StdFont. They cover cloning and
 * comparing fonts, text metrics and device height under a ratio, int and bool views of one state
 * with their FontChanged events, and counted font handle references. They also check that the
 * interop structures have their native sizes.
 */
using System.Runtime.InteropServices;
using DDActiveReports;
using DDActiveReports.Stubs;
using stdole;
using Xunit;

public class FontTests
{
    [Fact]
    public void ClonedFontIsEqualAndMeasuresAtItsRatio()
    {
        IDDFont font = new FontStub();
        font.Name = "Arial";
        font.Size = 12;
        font.Bold = 1;
        font.Italic = 1;
        font.Clone(out IFont clone);
        font.IsEqual(clone);
        clone.Underline = true;
        // A font that differs is reported by a COMException whose ErrorCode is 1, the value of
        // S_FALSE.
        Assert.Equal(1, Assert.Throws<COMException>(() => font.IsEqual(clone)).ErrorCode);
        // A ratio of 72 logical units to 2540 HIMETRIC is 72 per inch, so a 12-point font is 12
        // units high. The expected average and maximum widths are half of that height.
        font.SetRatio(72, 2540);
        font.QueryTextMetrics(out TEXTMETRICW metrics);
        Assert.Equal(new[] { 12, 6, 6, 400, 1, 0 },
            new[] { metrics.tmHeight, metrics.tmAveCharWidth, metrics.tmMaxCharWidth, metrics.tmWeight, metrics.tmItalic, metrics.tmUnderlined });
        font.SetRatio(1, 1);
        font.DeviceHeight(out int himetric);
        // 12 points is 12/72 of an inch, and 12 × 2540 / 72 = 423.3, so the height comes out as
        // 423 HIMETRIC.
        Assert.Equal(423, himetric);
    }

    [Fact]
    public void BoolViewsShareTheIntStateAndRaiseFontChanged()
    {
        IDDFont font = new FontStub();
        var changed = "";
        ((StdFont)font).FontChanged += name => changed += name + " ";
        ((StdFont)font).Bold = true;
        ((IFont)font).Size = 105000;
        Assert.Equal(1, font.Bold);
        Assert.Equal(10.5m, font.Size);
        Assert.Equal("Bold Size ", changed);
    }

    [Fact]
    public void FontHandleReferencesAreCounted()
    {
        IDDFont font = new FontStub();
        var handle = new RemotableHandle();
        handle.u.hInproc = (int)font.hFont;
        Assert.Equal(font.hFont, font.hFont);
        font.AddRefHfont(ref handle);
        font.ReleaseHfont(ref handle);
        // After one AddRef and one Release, a further Release of the same handle throws.
        Assert.Throws<COMException>(() => font.ReleaseHfont(ref handle));
    }

    [Fact]
    public void InteropLayoutsMatchTheNativeOnes()
    {
        Assert.Equal(60, Marshal.SizeOf(typeof(TEXTMETRICW)));
        Assert.Equal(8, Marshal.SizeOf(typeof(RemotableHandle)));
        Assert.Equal(8, Marshal.SizeOf(typeof(Size)));
        var union = new __MIDL_IWinTypes_0009 { hInproc = 42 };
        // hInproc and hRemote share storage in this union, so a value written through one reads
        // back through the other.
        Assert.Equal(42, union.hRemote);
    }
}
