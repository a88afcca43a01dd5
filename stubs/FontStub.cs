// A stand-in for the report engine's COM server: its font object, as IDDFont and as stdole's StdFont
// and IFont (stdole's own StdFont class needs COM).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using stdole;

namespace DDActiveReports.Stubs
{
    public class FontStub : IDDFont, StdFont, IFont
    {
        static int lastHandle;
        static readonly Dictionary<int, int> handleReferences = new Dictionary<int, int>();
        string name = "Courier New";
        decimal size = 10;
        int bold, italic, underline, strikethrough, handle, hdc, cyLogical = 1, cyHimetric = 1;
        short weight = 400, charset, angle;

        public event FontEvents_FontChangedEventHandler FontChanged;

        void Changed(string property) => FontChanged?.Invoke(property);

        // A line of text is as high as the font's size in twips, 20 to a point.
        internal static int LineHeight(StdFont font) => (int)(font.Size * 20);

        public string Name { get => name; set { name = value; Changed(nameof(Name)); } }
        public decimal Size { get => size; set { size = value; Changed(nameof(Size)); } }
        ulong IFont.Size { get => (ulong)(size * 10000); set => Size = value / 10000m; }
        int IDDFont.Bold { get => bold; set { bold = value; Changed(nameof(Bold)); } }
        int IDDFont.Italic { get => italic; set { italic = value; Changed(nameof(Italic)); } }
        int IDDFont.Underline { get => underline; set { underline = value; Changed(nameof(Underline)); } }
        int IDDFont.Strikethrough { get => strikethrough; set { strikethrough = value; Changed(nameof(Strikethrough)); } }
        public bool Bold { get => bold != 0; set => ((IDDFont)this).Bold = value ? 1 : 0; }
        public bool Italic { get => italic != 0; set => ((IDDFont)this).Italic = value ? 1 : 0; }
        public bool Underline { get => underline != 0; set => ((IDDFont)this).Underline = value ? 1 : 0; }
        public bool Strikethrough { get => strikethrough != 0; set => ((IDDFont)this).Strikethrough = value ? 1 : 0; }
        public short Weight { get => weight; set { weight = value; Changed(nameof(Weight)); } }
        public short Charset { get => charset; set { charset = value; Changed(nameof(Charset)); } }
        public short Angle { get => angle; set { angle = value; Changed(nameof(Angle)); } }

        /// <summary>
        /// This stub's handle is a counter from 1, renewed after Clone, not a GDI font handle as an
        /// OLE font gives, so it cannot be passed to GDI.
        /// </summary>
        int IFont.hFont
        {
            get
            {
                if (handle == 0)
                    handle = ++lastHandle;
                return handle;
            }
        }

        IntPtr IDDFont.hFont => (IntPtr)((IFont)this).hFont;

        public void Clone(out IFont ppFont)
        {
            var copy = (FontStub)MemberwiseClone();
            copy.handle = 0;
            copy.FontChanged = null;
            ppFont = copy;
        }

        /// <summary>
        /// This stub throws when the fonts differ, with HRESULT 1. The OLE font reports that case
        /// as S_FALSE, a success code, so its interop call returns without throwing.
        /// </summary>
        public void IsEqual(IFont pFontOther)
        {
            IFont font = this;
            if (pFontOther.Name != Name || pFontOther.Size != font.Size || pFontOther.Bold != Bold || pFontOther.Italic != Italic
                || pFontOther.Underline != Underline || pFontOther.Strikethrough != Strikethrough
                || pFontOther.Weight != Weight || pFontOther.Charset != Charset)
                throw new COMException("The fonts differ.", 1);
        }

        public void SetRatio(int cyLogical, int cyHimetric)
        {
            this.cyLogical = cyLogical;
            this.cyHimetric = cyHimetric;
        }

        public void DeviceHeight(out int pDevHeight) => pDevHeight = (int)Math.Round(size * 2540 / 72 * cyLogical / cyHimetric);

        /// <summary>
        /// This stub derives the metrics from the size alone, with character widths set to half the
        /// height, where the OLE font takes them from GDI.
        /// </summary>
        public void QueryTextMetrics(out TEXTMETRICW pTM)
        {
            pTM = new TEXTMETRICW();
            DeviceHeight(out pTM.tmHeight);
            pTM.tmAveCharWidth = pTM.tmMaxCharWidth = pTM.tmHeight / 2;
            pTM.tmWeight = weight;
            pTM.tmItalic = (byte)(Italic ? 1 : 0);
            pTM.tmUnderlined = (byte)(Underline ? 1 : 0);
            pTM.tmStruckOut = (byte)(Strikethrough ? 1 : 0);
            pTM.tmCharSet = (byte)charset;
        }

        public void AddRefHfont(int hFont)
        {
            handleReferences.TryGetValue(hFont, out int count);
            handleReferences[hFont] = count + 1;
        }

        public void ReleaseHfont(int hFont)
        {
            if (!handleReferences.TryGetValue(hFont, out int count) || count == 0)
                throw new COMException("The font handle " + hFont + " has no reference to release.");
            handleReferences[hFont] = count - 1;
        }

        public void AddRefHfont(ref RemotableHandle hFont) => AddRefHfont(hFont.u.hInproc);

        public void ReleaseHfont(ref RemotableHandle hFont) => ReleaseHfont(hFont.u.hInproc);

        public void SetHdc(ref RemotableHandle hDC) => hdc = hDC.u.hInproc;
    }
}
