// A stand-in for the report engine's COM server: its page canvas (Canvas, and so ICanvas). It records
// what it is asked to draw in Log.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using stdole;

namespace DDActiveReports.Stubs
{
    public class CanvasStub : Canvas
    {
        StdFont font = new FontStub();
        int[] clip;
        readonly Stack<int[]> pushedClips = new Stack<int[]>();

        public List<string> Log { get; } = new List<string>();

        public StdFont get_Font() => font;
        public void let_Font(StdFont retval) => font = retval;
        public void set_Font(ref StdFont retval) => font = retval;

        public void DrawLine(int x1, int y1, int x2, int y2) => Log.Add($"DrawLine {x1} {y1} {x2} {y2}");
        public void DrawRect(int left, int top, int width, int height) => Log.Add($"DrawRect {left} {top} {width} {height}");
        public void XRST() => Log.Add("XRST");
        public void TextOut(string text, int x, int y) => Log.Add($"TextOut {text} {x} {y}");
        public void DrawText(string text, int x, int y, int width, int height) => Log.Add($"DrawText {text} {x} {y} {width} {height}");
        public void DrawEnhMeta(int handle, int left, int top, int width, int height) => Log.Add($"DrawEnhMeta {handle} {left} {top} {width} {height}");
        public void DrawEllipse(int left, int top, int width, int height) => Log.Add($"DrawEllipse {left} {top} {width} {height}");
        public void DrawRoundRect(int left, int top, int width, int height, int w, int h) => Log.Add($"DrawRoundRect {left} {top} {width} {height} {w} {h}");
        public void FillRect(int left, int top, int width, int height) => Log.Add($"FillRect {left} {top} {width} {height}");
        public void DrawPicture(StdPicture Picture, int left, int top, int width, int height) => Log.Add($"DrawPicture {left} {top} {width} {height}");

        /// <summary>
        /// This stub estimates width as characters × size × 10 and gives a fixed line height of 20
        /// twips per point, whatever the glyphs, unlike a real canvas, which measures the text with
        /// its font.
        /// </summary>
        public void MeasureText(string text, out int width, out int height)
        {
            width = (int)(text.Length * font.Size * 10);
            height = FontStub.LineHeight(font);
        }

        public int MeasureParagraphHeight(string text, int width)
        {
            int lines = 0;
            string line = null;
            foreach (var word in text.Split((char[])null, StringSplitOptions.RemoveEmptyEntries))
            {
                MeasureText(line + " " + word, out int lineWidth, out _);
                if (line != null && lineWidth <= width)
                    line += " " + word;
                else
                {
                    line = word;
                    lines++;
                }
            }
            MeasureText("", out _, out int lineHeight);
            return lines * lineHeight;
        }

        public void PushClipRect() => pushedClips.Push(clip);

        public void IntersectClipRect(int x, int y, int w, int h)
        {
            if (clip != null)
            {
                int right = Math.Min(x + w, clip[0] + clip[2]), bottom = Math.Min(y + h, clip[1] + clip[3]);
                x = Math.Max(x, clip[0]);
                y = Math.Max(y, clip[1]);
                w = Math.Max(0, right - x);
                h = Math.Max(0, bottom - y);
            }
            clip = new[] { x, y, w, h };
            LogClip();
        }

        public void PopClipRect()
        {
            if (pushedClips.Count == 0)
                throw new COMException("No clip rectangle was pushed.");
            clip = pushedClips.Pop();
            LogClip();
        }

        void LogClip() => Log.Add(clip == null ? "Clip none" : "Clip " + string.Join(" ", clip));

        public void Save(string FileName) => File.WriteAllLines(FileName, Log);

        public void Load(string FileName)
        {
            Log.Clear();
            Log.AddRange(File.ReadAllLines(FileName));
        }

        public void Overlay(Canvas Canvas) => Log.AddRange(((CanvasStub)Canvas).Log.ToList());

        public void Clear() => Log.Clear();
    }
}
