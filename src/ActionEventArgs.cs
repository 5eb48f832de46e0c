using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Builds a text fragment and a scaled width for a string from two static per-character tables,
    /// which both methods expect to be filled before they are called.
    /// </summary>
    internal class ActionEventArgs
    {
        internal const double cancelToken = 0.000488;

        internal virtual double SaveBuilder
        {
            get
            {
                return LineTableEditorAttribute.BuildAssembly(1678047);
            }
        }

        /// <summary>
        /// Integer width per character, summed by ExitNetwork and written out by DisableFunction.
        /// </summary>
        protected static Dictionary<char, int> urlHandle;

        /// <summary>
        /// Name per character; a character missing from either table makes the indexer throw
        /// KeyNotFoundException.
        /// </summary>
        protected static Dictionary<char, string> messageEnabled;

        /// <summary>
        /// Appends two header entries, the second carrying fontSize, then for each visited
        /// character its mapped name, glyphSuffix and width.
        /// </summary>
        internal string DisableFunction(string text, double fontSize, string glyphSuffix)
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendFormat(CultureInfo.InvariantCulture, ToolboxStream.ListImage(480941), LineTableEditorAttribute.BuildAssembly(1678055));
            builder.AppendFormat(CultureInfo.InvariantCulture, ToolboxStream.ListImage(481016), fontSize);
            // The start and step come from AllocateDockingPane, so which characters are visited
            // depends on its results.
            for (int index = LineTableEditorAttribute.AllocateDockingPane(1678063); index < text.Length; index += LineTableEditorAttribute.AllocateDockingPane(1678067))
            {
                builder.Append(messageEnabled[text[index]] + ToolboxStream.ListImage(12794));
                builder.Append(glyphSuffix + ToolboxStream.ListImage(12794));
                // The width is read from urlHandle, so both tables must share the same keys.
                builder.AppendFormat(CultureInfo.InvariantCulture, ToolboxStream.ListImage(481055), urlHandle[text[index]]);
            }
            return builder.ToString();
        }

        /// <summary>
        /// Sums the visited characters' widths onto a starting value, then scales by fontSize and a
        /// factor; empty text yields only the scaled starting value.
        /// </summary>
        internal double ExitNetwork(string text, double fontSize)
        {
            double width = LineTableEditorAttribute.BuildAssembly(1678071);
            for (int index = LineTableEditorAttribute.AllocateDockingPane(1678079); index < text.Length; index += LineTableEditorAttribute.AllocateDockingPane(1678083))
            {
                width += urlHandle[text[index]];
            }
            return (width * fontSize * LineTableEditorAttribute.BuildAssembly(1678087));
        }
    }
}
