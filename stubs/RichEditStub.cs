// A stand-in for the report engine's COM server: the rich-text control (RichEdit), with its flexible
// size (IDDFlexSize) and formatting (IDDFormat). Its text is plain; RTF is written and read in the
// smallest form. About is recorded in Log.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Text;
using System.Text.RegularExpressions;
using stdole;

namespace DDActiveReports.Stubs
{
    [ProgId("DDActiveReports.RichEdit")]
    public class RichEditStub : RichEdit, IDDFlexSize, IDDFormat
    {
        /// <summary>
        /// Copy, Cut and Paste share this one static string across every instance in this stub,
        /// whereas the control's own Copy goes through the Windows clipboard.
        /// </summary>
        static string clipboard = "";
        string text = "";
        int selectionStart, selectionLength;
        StdFont font = new FontStub();
        Size size;
        object defaultBoundValue;

        public List<string> Log { get; } = new List<string>();

        public void About() => Log.Add("About");
        public void LoadFile(string szPathName, LoadSaveConstants lsFileType) => Load(File.ReadAllBytes(szPathName), lsFileType);
        public void SaveFile(string szPathName, LoadSaveConstants lsFileType) => File.WriteAllBytes(szPathName, Save(lsFileType));

        public void SaveStream(object pStream, LoadSaveConstants lsFileType)
        {
            var bytes = Save(lsFileType);
            ((IStream)pStream).Write(bytes, bytes.Length, IntPtr.Zero);
        }

        public void LoadStream(object pStream, LoadSaveConstants lsFileType)
        {
            var bytes = new List<byte>();
            var buffer = new byte[4096];
            IntPtr read = Marshal.AllocHGlobal(sizeof(int));
            try
            {
                int count;
                do
                {
                    ((IStream)pStream).Read(buffer, buffer.Length, read);
                    count = Marshal.ReadInt32(read);
                    bytes.AddRange(buffer.Take(count));
                }
                while (count > 0);
            }
            finally
            {
                Marshal.FreeHGlobal(read);
            }
            Load(bytes.ToArray(), lsFileType);
        }

        /// <summary>
        /// Saving RTF writes only the \rtf1 group, with \par for each line break and a backslash
        /// before each backslash or brace. The control itself also writes header groups such as its
        /// font table.
        /// </summary>
        byte[] Save(LoadSaveConstants type) => Encoding.UTF8.GetBytes(type == LoadSaveConstants.rtfText ? text
            : @"{\rtf1 " + Regex.Replace(text, @"\r?\n|[\\{}]", match => match.Value.EndsWith("\n") ? @"\par " : @"\" + match.Value) + "}");

        void Load(byte[] bytes, LoadSaveConstants type)
        {
            var loaded = Encoding.UTF8.GetString(bytes);
            // Reading drops seven leading characters and one trailing one and undoes only \par and
            // the escapes, so it reads back just what Save writes. The control itself parses
            // general RTF.
            if (type == LoadSaveConstants.rtfRTF)
                loaded = Regex.Replace(loaded.Substring(7, loaded.Length - 8), @"\\par |\\([\\{}])", match => match.Groups[1].Success ? match.Groups[1].Value : "\n");
            text = loaded;
            Select(0, 0);
        }

        public int Find(string szText, int nStart, int nEnd, FindConstants fcType, out int pnEnd)
        {
            int end = nEnd == -1 || nEnd > text.Length ? text.Length : nEnd;
            var comparison = fcType.HasFlag(FindConstants.rtfMatchCase) ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            for (int start = nStart; start <= end - szText.Length; start++)
            {
                start = text.IndexOf(szText, start, end - start, comparison);
                if (start < 0)
                    break;
                pnEnd = start + szText.Length;
                if (fcType.HasFlag(FindConstants.rtfWholeWord) && (WordCharacterAt(start - 1) || WordCharacterAt(pnEnd)))
                    continue;
                if (!fcType.HasFlag(FindConstants.rtfNoHighlight))
                    Select(start, szText.Length);
                return start;
            }
            pnEnd = -1;
            return -1;
        }

        bool WordCharacterAt(int index) => index >= 0 && index < text.Length && char.IsLetterOrDigit(text[index]);

        public void Cut()
        {
            Copy();
            Replace("");
        }

        public void Copy() => clipboard = text.Substring(selectionStart, selectionLength);
        public void Paste() => Replace(clipboard);

        void Replace(string inserted)
        {
            text = text.Remove(selectionStart, selectionLength).Insert(selectionStart, inserted);
            Select(selectionStart + inserted.Length, 0);
        }

        void Select(int start, int length)
        {
            selectionStart = start;
            selectionLength = length;
        }

        static string Field(string name) => "[" + name + "]";

        public bool InsertField(string szFieldName, int nPos)
        {
            if (nPos < 0 || nPos > text.Length)
                return false;
            text = text.Insert(nPos, Field(szFieldName));
            return true;
        }

        public bool DeleteField(string szFieldName, int nPos, bool bDeleteAll)
        {
            var field = Field(szFieldName);
            if (bDeleteAll)
            {
                var before = text;
                text = text.Replace(field, "");
                return text != before;
            }
            if (nPos < 0 || string.CompareOrdinal(text, nPos, field, 0, field.Length) != 0)
                return false;
            text = text.Remove(nPos, field.Length);
            return true;
        }

        public void ReplaceField(string bstrField, string bstrValue) => text = text.Replace(Field(bstrField), bstrValue);

        public bool SelectField(string FieldName, int Index)
        {
            var field = Field(FieldName);
            int start = -1;
            for (int found = 0; found <= Index; found++)
                if ((start = text.IndexOf(field, start + 1, StringComparison.Ordinal)) < 0)
                    return false;
            Select(start, field.Length);
            return true;
        }

        public void Clear()
        {
            text = "";
            Select(0, 0);
        }

        public StdFont get_Font() => font;
        public void let_Font(StdFont retval) => font = retval;
        public void set_Font(ref StdFont retval) => font = retval;

        public void UpdateSize(ref bool changed, ref Size newSize)
        {
            if (changed)
                size = newSize;
        }

        int LineHeight => FontStub.LineHeight(font);

        public void CalcCut(ref int pos) => pos -= pos % LineHeight;

        public void CanCut(int pos)
        {
            if (pos % LineHeight != 0)
                throw new COMException("Position " + pos + " is not on a line boundary.");
        }

        public void DDFormat(ref object Source, ref object dest) =>
            dest = Source == null || Source is DBNull ? defaultBoundValue : Convert.ToString(Source, CultureInfo.InvariantCulture);

        public void SetDefaultBoundValue(ref object val) => defaultBoundValue = val;
    }
}
