// Stand-in for the NGUI plug-in: NGUIText, the text settings and measuring used by labels. Text is
// measured plainly: each narrow character is half the font size wide, each wide (CJK) character and
// each font symbol the full font size; a line is the font size plus the line spacing tall.
using System.Collections.Generic;
using System.Text;
using UnityEngine;

public static class NGUIText
{
    public enum Alignment
    {
        Automatic,
        Left,
        Center,
        Right,
        Justified,
    }

    public enum SymbolStyle
    {
        None,
        Normal,
        Colored,
    }

    public class GlyphInfo
    {
        public Vector2 v0;
        public Vector2 v1;
        public float advance = 0f;
        public int channel = 0;
    }

    public static UIFont bitmapFont;
    public static Font dynamicFont;
    public static GlyphInfo glyph = new GlyphInfo();

    public static int fontSize = 16;
    public static float fontScale = 1f;
    public static float pixelDensity = 1f;
    public static FontStyle fontStyle = FontStyle.Normal;
    public static Alignment alignment = Alignment.Left;
    public static Color tint = Color.white;

    public static int rectWidth = 1000000;
    public static int rectHeight = 1000000;
    public static int regionWidth = 1000000;
    public static int regionHeight = 1000000;
    public static int maxLines = 0;

    public static bool gradient = false;
    public static Color gradientBottom = Color.white;
    public static Color gradientTop = Color.white;

    public static bool encoding = false;
    public static float spacingX = 0f;
    public static float spacingY = 0f;
    public static bool premultiply = false;
    public static SymbolStyle symbolStyle;
    public static bool useSymbols = true;

    public static int finalSize = 0;
    public static float finalSpacingX = 0f;
    public static float finalLineHeight = 0f;
    public static float baseline = 0f;

    public static void Update() { Update(true); }

    /// <summary>
    /// request is ignored here, and useSymbols and baseline keep whatever values they had. NGUI's
    /// Update also sets useSymbols from the bitmap font, encoding and symbolStyle, and asks a
    /// dynamic font for its characters and baseline.
    /// </summary>
    public static void Update(bool request)
    {
        finalSize = Mathf.RoundToInt(fontSize / pixelDensity);
        finalSpacingX = spacingX * fontScale;
        finalLineHeight = (fontSize + spacingY) * fontScale;
    }

    /// <summary>
    /// The body is empty here. NGUI uses Prepare to have a dynamic font render the text's
    /// characters before they are measured.
    /// </summary>
    public static void Prepare(string text) { }

    static bool IsWide(char c)
    {
        return c >= 0x2E80;
    }

    // The width of one character (or symbol) at the current settings.
    public static float GetGlyphWidth(int ch, int prev)
    {
        // prev is ignored here (NGUI uses it for kerning) and no font is read. At fontSize 16 and
        // fontScale 1, 'a' is 8 wide and any character from U+2E80 up is 16 wide.
        return (IsWide((char)ch) ? fontSize : fontSize * 0.5f) * fontScale;
    }

    public static GlyphInfo GetGlyph(int ch, int prev)
    {
        float w = GetGlyphWidth(ch, prev);
        glyph.v0 = new Vector2(0f, -fontSize * fontScale);
        glyph.v1 = new Vector2(w, 0f);
        glyph.advance = w;
        glyph.channel = 0;
        return glyph;
    }

    // Length of an encoding tag ([ffffff], [-], [b], [url=...], ...) starting at index, 0 if none.
    public static int ParseSymbolLength(string text, int index)
    {
        if (index >= text.Length || text[index] != '[') return 0;
        int close = text.IndexOf(']', index + 1);
        if (close < 0) return 0;
        string tag = text.Substring(index + 1, close - index - 1);
        if (tag == "-" || tag == "b" || tag == "/b" || tag == "i" || tag == "/i" || tag == "u" || tag == "/u" ||
            tag == "s" || tag == "/s" || tag == "sub" || tag == "/sub" || tag == "sup" || tag == "/sup" ||
            tag == "c" || tag == "/c" || tag == "/url" || tag.StartsWith("url=") || IsHexColor(tag))
            return close - index + 1;
        return 0;
    }

    static bool IsHexColor(string tag)
    {
        if (tag.Length != 6 && tag.Length != 8 && tag.Length != 2) return false;
        foreach (char c in tag) if (!IsHexDigit(c)) return false;
        return true;
    }

    static bool IsHexDigit(char c)
    {
        return (c >= '0' && c <= '9') || (c >= 'a' && c <= 'f') || (c >= 'A' && c <= 'F');
    }

    public static string StripSymbols(string text)
    {
        if (string.IsNullOrEmpty(text)) return text;
        StringBuilder sb = new StringBuilder(text.Length);
        for (int i = 0; i < text.Length; )
        {
            int len = ParseSymbolLength(text, i);
            if (len > 0) { i += len; continue; }
            sb.Append(text[i]);
            i++;
        }
        return sb.ToString();
    }

    // The printed lines of the text, wrapped at rectWidth.
    static List<float> MeasureLines(string text, List<string> lines)
    {
        List<float> widths = new List<float>();
        if (text == null) text = "";
        float limit = rectWidth > 0 ? rectWidth : 1000000f;
        StringBuilder line = new StringBuilder();
        float x = 0f;
        int i = 0;
        while (i <= text.Length)
        {
            if (i == text.Length || text[i] == '\n')
            {
                widths.Add(x);
                if (lines != null) lines.Add(line.ToString());
                line.Length = 0;
                x = 0f;
                i++;
                continue;
            }
            if (encoding)
            {
                int tag = ParseSymbolLength(text, i);
                if (tag > 0) { line.Append(text, i, tag); i += tag; continue; }
            }
            int seqLen = 1;
            float w;
            BMSymbol sym = useSymbols && bitmapFont != null ? bitmapFont.MatchSymbol(text, i, text.Length) : null;
            if (sym != null) { seqLen = sym.length; w = fontSize * fontScale; }
            else w = GetGlyphWidth(text[i], 0);
            // Lines break at the first character that would pass the limit, even in the middle of
            // a word, whereas NGUI's wrapping goes back to the last space when there is one. A
            // character wider than the limit still gets a line of its own, because x is 0 at that
            // point.
            if (x > 0f && x + w > limit)
            {
                widths.Add(x);
                if (lines != null) lines.Add(line.ToString());
                line.Length = 0;
                x = 0f;
            }
            line.Append(text, i, seqLen);
            x += w + finalSpacingX;
            i += seqLen;
        }
        return widths;
    }

    public static Vector2 CalculatePrintedSize(string text)
    {
        Update(false);
        List<float> widths = MeasureLines(text, null);
        if (maxLines > 0 && widths.Count > maxLines) widths.RemoveRange(maxLines, widths.Count - maxLines);
        float w = 0f;
        foreach (float lw in widths) w = Mathf.Max(w, lw);
        float h = widths.Count * (fontSize * fontScale) + Mathf.Max(0, widths.Count - 1) * spacingY * fontScale;
        return new Vector2(Mathf.Ceil(w), Mathf.Ceil(h));
    }

    // Measures with the given font's symbols (emotion sequences count as one wide glyph each).
    public static Vector2 CalculatePrintedSize(string text, UIFont font)
    {
        UIFont previous = bitmapFont;
        if (font != null) bitmapFont = font;
        Vector2 size = CalculatePrintedSize(text);
        bitmapFont = previous;
        return size;
    }

    public static bool WrapText(string text, out string finalText) { return WrapText(text, out finalText, false); }

    /// <summary>
    /// keepCharCount is ignored here; NGUI uses it to keep the wrapped text the same length as the
    /// input. For the height limit, rectHeight 100, fontSize 16, spacingY 4 and scale 1 give (100 +
    /// 4) / 20 = 5.2, so at most 5 lines are kept.
    /// </summary>
    public static bool WrapText(string text, out string finalText, bool keepCharCount)
    {
        Update(false);
        List<string> lines = new List<string>();
        MeasureLines(text, lines);
        bool fits = true;
        float lineHeight = fontSize * fontScale + spacingY * fontScale;
        int maxByHeight = lineHeight > 0f ? Mathf.Max(1, Mathf.FloorToInt((rectHeight + spacingY * fontScale) / lineHeight)) : lines.Count;
        int keep = lines.Count;
        if (maxLines > 0 && keep > maxLines) keep = maxLines;
        if (keep > maxByHeight) keep = maxByHeight;
        if (keep < lines.Count) { fits = false; lines.RemoveRange(keep, lines.Count - keep); }
        finalText = string.Join("\n", lines);
        return fits;
    }

    public static int HexToDecimal(char ch)
    {
        if (ch >= '0' && ch <= '9') return ch - '0';
        if (ch >= 'a' && ch <= 'f') return ch - 'a' + 10;
        if (ch >= 'A' && ch <= 'F') return ch - 'A' + 10;
        return 15;
    }

    public static Color ParseColor24(string text, int offset)
    {
        if (text == null || text.Length < offset + 6) return Color.white;
        int r = (HexToDecimal(text[offset]) << 4) | HexToDecimal(text[offset + 1]);
        int g = (HexToDecimal(text[offset + 2]) << 4) | HexToDecimal(text[offset + 3]);
        int b = (HexToDecimal(text[offset + 4]) << 4) | HexToDecimal(text[offset + 5]);
        return new Color(r / 255f, g / 255f, b / 255f);
    }

    public static Color ParseColor32(string text, int offset)
    {
        if (text == null || text.Length < offset + 8) return ParseColor24(text, offset);
        Color c = ParseColor24(text, offset);
        int a = (HexToDecimal(text[offset + 6]) << 4) | HexToDecimal(text[offset + 7]);
        c.a = a / 255f;
        return c;
    }
}
