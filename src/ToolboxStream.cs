/*
 * Supplies interned strings, including the exception messages PathSite uses, from a byte table
 * loaded once from an embedded resource through ActivityOptions.AttachToolbar. A string is read at
 * an offset as a length prefix followed by UTF-16 bytes.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class ToolboxStream
    {
        internal static readonly byte[] activeUri;

        static ToolboxStream()
        {
            if (ToolboxStream.activeUri != null)
                return;
            string s = "UERGNERFVi5BcHBsaWNhdGlvbnMuUERGWHBsb3JlciQ=";
            byte[] bytes = Convert.FromBase64String(s);
            s = Encoding.UTF8.GetString(bytes, 0, bytes.Length);
            Stream manifestResourceStream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(s);
            ToolboxStream.activeUri = ActivityOptions.AttachToolbar(97L, manifestResourceStream);
        }

        /// <summary>
        /// Uses the same one-, two- or four-byte length prefix as
        /// LineTableEditorAttribute.AllocateSymbol. The length counts bytes, so a prefix of 10
        /// yields five UTF-16 little-endian characters.
        /// </summary>
        internal static string ListImage(int offset)
        {
            int count = 0;
            if (((int) ToolboxStream.activeUri[offset] & 128) == 0)
            {
                count = (int) ToolboxStream.activeUri[offset];
                ++offset;
            }
            else if (((int) ToolboxStream.activeUri[offset] & 64) == 0)
            {
                count = ((int) ToolboxStream.activeUri[offset] & -129) << 8;
                count |= (int) ToolboxStream.activeUri[offset + 1];
                offset += 2;
            }
            else
            {
                count = ((int) ToolboxStream.activeUri[offset] & -193) << 24;
                count |= (int) ToolboxStream.activeUri[offset + 1] << 16;
                count |= (int) ToolboxStream.activeUri[offset + 2] << 8;
                count |= (int) ToolboxStream.activeUri[offset + 3];
                offset += 4;
            }
            // A zero length yields an empty string without reading past the prefix.
            if (count < 1)
                return string.Empty;
            // Interning makes repeated reads of the same offset return one shared instance.
            return string.Intern(Encoding.Unicode.GetString(ToolboxStream.activeUri, offset, count));
        }
    }
}
