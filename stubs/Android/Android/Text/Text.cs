// Stand-in for Android.Text's Html, SpannableString, TextPaint and StaticLayout of Mono.Android: styled text keeps
// its plain text; layouts wrap words by a simple rule (a character is half the text size wide, a line 1.2 times
// its height) and drawing a layout puts its text on the canvas.
using System;
using System.Collections.Generic;
using Android.Graphics;
using HtmlAgilityPack;

namespace Android.Text
{
    public interface ISpanned : Java.Lang.ICharSequence
    {
    }

    public enum SpanTypes
    {
        InclusiveExclusive = 17
    }

    public static class Html
    {
        public static ISpanned FromHtml(string source)
        {
            var doc = new HtmlDocument();
            doc.LoadHtml(source);
            return new SpannableString(HtmlEntity.DeEntitize(doc.DocumentNode.InnerText));
        }
    }

    public class SpannableString : Java.Lang.Object, ISpanned
    {
        readonly string text;

        public SpannableString(Java.Lang.ICharSequence source) : this(source?.ToString())
        {
        }

        internal SpannableString(string text)
        {
            this.text = text ?? "";
        }

        public int Length() => text.Length;

        public void SetSpan(Java.Lang.Object what, int start, int end, SpanTypes flags)
        {
        }

        public override string ToString() => text;
    }

    public class TextPaint : Paint
    {
    }

    public abstract class Layout : Java.Lang.Object
    {
        public enum Alignment
        {
            AlignNormal = 0
        }
    }

    public class StaticLayout : Layout
    {
        readonly string source;
        readonly int lineHeight;

        /// <summary>
        /// Where each line ends in the source, after its last word and the space that follows.
        /// </summary>
        readonly List<int> lineEnds = new List<int>();

        public StaticLayout(string source, TextPaint paint, int width, Alignment align, float spacingmult, float spacingadd, bool includepad)
        {
            this.source = source;
            lineHeight = Math.Max(1, (int)(paint.TextSize * 1.2f * spacingmult + spacingadd));
            var perLine = Math.Max(1, (int)(width / (paint.TextSize / 2)));
            var start = 0;
            while (start < source.Length)
            {
                var end = Math.Min(source.Length, start + perLine);
                if (end < source.Length && source.LastIndexOf(' ', end, end - start) is int space && space > start)
                    end = space + 1;
                lineEnds.Add(end);
                start = end;
            }
            if (lineEnds.Count == 0)
                lineEnds.Add(0);
        }

        public int LineCount => lineEnds.Count;

        public int Height => LineCount * lineHeight;

        public int GetLineForVertical(int vertical) => Math.Clamp(vertical / lineHeight, 0, LineCount - 1);

        /// <summary>
        /// A line ends where the next starts: line -1 ends at 0, and no line comes before that.
        /// </summary>
        public int GetLineEnd(int line) => line == -1 ? 0 : lineEnds[line];

        public void Draw(Canvas canvas) => canvas.Text.Add(source);
    }
}
