/*
 * Loads an embedded resource of the executing assembly, whose name is decoded from a Base64
 * string, and passes it through ActivityOptions.AttachToolbar to get a byte table held in a static
 * array. Callers then read numbers at fixed offsets, or length-prefixed byte blocks, from that
 * table. The static constructor fills the table before any reader can run.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class LineTableEditorAttribute
    {
        /// <summary>
        /// Byte table shared by every reader here. It is assigned only in the static constructor
        /// and is not written anywhere else in this class.
        /// </summary>
        internal static readonly byte[] activeUri;

        internal readonly int firstNames;

        static LineTableEditorAttribute()
        {
            if (LineTableEditorAttribute.activeUri != null)
                return;
            string s = "UERGNERFVi5BcHBsaWNhdGlvbnMuUERGWHBsb3JlciU=";
            byte[] bytes = Convert.FromBase64String(s);
            s = Encoding.UTF8.GetString(bytes, 0, bytes.Length);
            Stream manifestResourceStream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(s);
            LineTableEditorAttribute.activeUri = ActivityOptions.AttachToolbar(97L, manifestResourceStream);
        }

        /// <summary>
        /// Each numeric reader takes its bytes at the given offset in platform byte order through
        /// BitConverter. Offsets are not checked here, so a read past the end of the table throws
        /// from BitConverter.
        /// </summary>
        internal static int AllocateDockingPane(int offset)
        {
            return BitConverter.ToInt32(LineTableEditorAttribute.activeUri, offset);
        }

        internal static long DisconnectFile(int offset)
        {
            return BitConverter.ToInt64(LineTableEditorAttribute.activeUri, offset);
        }

        internal static float FormatNetwork(int offset)
        {
            return BitConverter.ToSingle(LineTableEditorAttribute.activeUri, offset);
        }

        internal static double BuildAssembly(int offset)
        {
            return BitConverter.ToDouble(LineTableEditorAttribute.activeUri, offset);
        }

        /// <summary>
        /// Reads a length prefix at offset, then copies that many following bytes into target
        /// starting at index 0. With the top bit clear the prefix is one byte (0x05 gives 5). With
        /// the top bits 10 it is two bytes holding 14 bits (0x81 0x02 gives 258). With the top bits
        /// 11 it is four bytes, with both flag bits cleared.
        /// </summary>
        internal static void AllocateSymbol(Array target, int offset)
        {
            int num = 0;
            if (((int) LineTableEditorAttribute.activeUri[offset] & 128) == 0)
            {
                num = (int) LineTableEditorAttribute.activeUri[offset];
                ++offset;
            }
            else if (((int) LineTableEditorAttribute.activeUri[offset] & 64) == 0)
            {
                num = ((int) LineTableEditorAttribute.activeUri[offset] & -129) << 8;
                num |= (int) LineTableEditorAttribute.activeUri[offset + 1];
                offset += 2;
            }
            else
            {
                num = ((int) LineTableEditorAttribute.activeUri[offset] & -193) << 24;
                num |= (int) LineTableEditorAttribute.activeUri[offset + 1] << 16;
                num |= (int) LineTableEditorAttribute.activeUri[offset + 2] << 8;
                num |= (int) LineTableEditorAttribute.activeUri[offset + 3];
                offset += 4;
            }
            // A zero length leaves target untouched.
            if (num < 1)
                return;
            Buffer.BlockCopy((Array) LineTableEditorAttribute.activeUri, offset, target, 0, num);
        }
    }
}
