using System.Text;

namespace CyteZo
{
    /// <summary>
    /// Builds the fixed-width lines of the text print formats and holds the font they are printed
    /// in. The font is monospace, so every character takes one column of the line.
    /// </summary>
    public static class TextReportHelper
    {
        public static string PrintFontFamilyName = FontFamily.GenericMonospace.Name;
        public static float PrintFontSize = 9F;
        public static FontStyle PrintFontStyle = FontStyle.Regular;

        /// <summary>
        /// Sets the print font so that a line of the given number of characters fits the 3-inch
        /// roll: about 200 points of text, a monospace character being 0.6 of the font size wide.
        /// </summary>
        public static void PrintHeader(int charactersPerLine)
        {
            PrintFontFamilyName = FontFamily.GenericMonospace.Name;
            PrintFontStyle = FontStyle.Regular;
            PrintFontSize = 336F / Math.Max(charactersPerLine, 1);
        }

        /// <summary>
        /// The text padded with spaces to the width, or cut to it when longer.
        /// </summary>
        public static string LeftAllignedText(string text, int width)
        {
            return (text ?? string.Empty).PadRight(width).Substring(0, width);
        }

        public static string CentreAllignedText(string text, int width)
        {
            text = text ?? string.Empty;
            return LeftAllignedText(new string(' ', Math.Max(width - text.Length, 0) / 2) + text, width);
        }

        public static string Repeat(string text, int count)
        {
            return new StringBuilder().Insert(0, text, count).ToString();
        }

        public static string NewLine()
        {
            return Environment.NewLine;
        }
    }
}
