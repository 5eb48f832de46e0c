/*
 * Writes numbers and short strings to a stream as single-byte characters. ConnectPage writes a run
 * of doubles through AllocateDockingPane, then one operator string chosen by how many numbers
 * there were. ListImage turns a string into bytes one char at a time, and DisconnectFile formats
 * whole numbers. FormatNetwork writes a header built from a byte table and three characters of a
 * name, a line carrying the executing assembly's version, and an ASCII comment string.
 */
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class IconFactory
    {
        #region Image method

        /// <summary>
        /// Writes the numbers followed by the operator matching their count.
        /// </summary>
        internal static void ConnectPage(Stream symbolImage, double[] rtext, int index, int length, bool trailingut)
        {
            // The numbers go out first, then the operator. The switch keys on length less a
            // constant, with trailingut choosing between two strings per case; any other length
            // writes only the numbers.
            AllocateDockingPane(symbolImage, rtext, index, length);

            switch (length - LineTableEditorAttribute.AllocateDockingPane(1693399))
            {
                case 0:
                    ListImage(symbolImage, trailingut ? ToolboxStream.ListImage(390852) : ToolboxStream.ListImage(390847));
                    break;
                case 2:
                    ListImage(symbolImage, trailingut ? ToolboxStream.ListImage(390951) : ToolboxStream.ListImage(390944));
                    break;
                case 3:
                    ListImage(symbolImage, trailingut ? ToolboxStream.ListImage(390898) : ToolboxStream.ListImage(390893));
                    break;
            }
        }

        internal static void ListImage(
            Stream symbolImage,
            string text)
        {
            // Each char is cast to byte, which keeps only its low 8 bits, so the text is written
            // one byte per char with no encoder.
            byte[] bt = new byte[text.Length];

            //
            // Write the text in bytes.
            //

            for (int li = LineTableEditorAttribute.AllocateDockingPane(1693403); li < text.Length; li += LineTableEditorAttribute.AllocateDockingPane(1693407))
                bt[li] = (byte)text[li];

            //
            // Write in the stream.
            //

            symbolImage.Write(bt, LineTableEditorAttribute.AllocateDockingPane(1693411), bt.Length);
        }

        internal static void AllocateDockingPane(Stream symbolImage,
                      params double[] data)
        {
            // Formats every element of data.
            AllocateDockingPane(symbolImage, data, LineTableEditorAttribute.AllocateDockingPane(1693415), data.Length);
        }

        internal static void AllocateDockingPane(Stream symbolImage,
                      double[] data,
                      int index,
                      int length)
        {
            // A scratch buffer reused for every number. Two positions hold fixed bytes that the
            // zero case and the write after each number take by constant offsets, and digits are
            // built backwards from its end.
            byte[] memory = new byte[LineTableEditorAttribute.AllocateDockingPane(1693419)];

            memory[LineTableEditorAttribute.AllocateDockingPane(1693423)] = (byte)LineTableEditorAttribute.AllocateDockingPane(1693427);
            memory[LineTableEditorAttribute.AllocateDockingPane(1693431)] = (byte)LineTableEditorAttribute.AllocateDockingPane(1693435);

            // Values above the limit are replaced inside data itself, so clamping changes the
            // caller's array.
            for (int li = LineTableEditorAttribute.AllocateDockingPane(1693439); li < length; li += LineTableEditorAttribute.AllocateDockingPane(1693595))
            {

                //
                // Must be in limit.
                //

                if (data[li + index] > LineTableEditorAttribute.BuildAssembly(1693443))
                    data[li + index] = LineTableEditorAttribute.BuildAssembly(1693451);

                //
                // Get integer representation.
                //

                long llValue = (long)(data[li + index] * LineTableEditorAttribute.BuildAssembly(1693459));

                // Scaling and then casting to long drops any fraction beyond the scale. The
                // magnitude is made positive here, and the sign is restored from the original
                // value once all digits are written.
                if (llValue < LineTableEditorAttribute.AllocateDockingPane(1693467))
                    llValue = -llValue;

                llValue /= LineTableEditorAttribute.AllocateDockingPane(1693471);

                // A value that reduces to the constant is written as the fixed bytes from the
                // scratch buffer instead of as digits.
                if (llValue == LineTableEditorAttribute.AllocateDockingPane(1693475))
                    symbolImage.Write(memory, LineTableEditorAttribute.AllocateDockingPane(1693479), LineTableEditorAttribute.AllocateDockingPane(1693483));
                else
                {
                    //
                    // Write from the end of string.
                    //

                    int liPos = memory.Length - LineTableEditorAttribute.AllocateDockingPane(1693487);
                    // lizero records a fraction digit position, chosen by the check in the loop
                    // below, that becomes the end of the range written out.
                    int lizero = LineTableEditorAttribute.AllocateDockingPane(1693491);

                    // Takes a fixed number of fraction digits, each the remainder of a repeated
                    // division, stores it as a byte offset by a constant, and fills the buffer
                    // right to left.
                    for (int lilim = LineTableEditorAttribute.AllocateDockingPane(1693495); lilim < LineTableEditorAttribute.AllocateDockingPane(1693527); lilim += LineTableEditorAttribute.AllocateDockingPane(1693523))
                    {
                        byte lbByte = (byte)(llValue % LineTableEditorAttribute.AllocateDockingPane(1693499));
                        llValue /= LineTableEditorAttribute.AllocateDockingPane(1693503);

                        memory[liPos] = (byte)(lbByte + LineTableEditorAttribute.AllocateDockingPane(1693507));

                        if ((lbByte == 0 ? LineTableEditorAttribute.AllocateDockingPane(1693515) : (lizero == LineTableEditorAttribute.AllocateDockingPane(1693511) ? 1 : 0)) != 0)
                        {
                            lizero = liPos;
                        }

                        liPos -= LineTableEditorAttribute.AllocateDockingPane(1693519);
                    }

                    // When lizero passes this check, a separator byte goes in front of the
                    // fraction digits. Otherwise lizero moves to the current position, so only the
                    // integer part is written.
                    if ((uint)lizero > (uint)LineTableEditorAttribute.AllocateDockingPane(1693531))
                    {
                        memory[liPos] = (byte)LineTableEditorAttribute.AllocateDockingPane(1693535);
                        liPos -= LineTableEditorAttribute.AllocateDockingPane(1693539);
                    }
                    else
                        lizero = liPos;

                    // Integer digits follow, right to left, until the quotient reaches the
                    // constant. A sign byte is then put in front for a negative input.
                    while (true)
                    {
                        byte lbDigit = (byte)(llValue % LineTableEditorAttribute.AllocateDockingPane(1693543));
                        llValue /= LineTableEditorAttribute.AllocateDockingPane(1693547);

                        memory[liPos] = (byte)(lbDigit + LineTableEditorAttribute.AllocateDockingPane(1693551));

                        if (llValue == LineTableEditorAttribute.AllocateDockingPane(1693555))
                        {
                            //
                            // Set sign.
                            //

                            if (data[li + index] < LineTableEditorAttribute.BuildAssembly(1693559))
                            {
                                liPos -= LineTableEditorAttribute.AllocateDockingPane(1693567);
                                memory[liPos] = (byte)LineTableEditorAttribute.AllocateDockingPane(1693571);
                            }

                            break;
                        }

                        liPos -= LineTableEditorAttribute.AllocateDockingPane(1693575);
                    }

                    //
                    // Write data.
                    //

                    symbolImage.Write(memory, liPos, lizero - liPos + LineTableEditorAttribute.AllocateDockingPane(1693583));
                }

                // Fixed bytes from the scratch buffer follow every number, the zero case included.
                symbolImage.Write(memory, LineTableEditorAttribute.AllocateDockingPane(1693587), LineTableEditorAttribute.AllocateDockingPane(1693591));
            }
        }

        internal static void DisconnectFile(Stream symbolImage,
                     params long[] data)
        {
            byte[] memory = new byte[LineTableEditorAttribute.AllocateDockingPane(1693599)];

            for (int li = LineTableEditorAttribute.AllocateDockingPane(1693603); li < data.Length; li += LineTableEditorAttribute.AllocateDockingPane(1693651))
            {
                long lValue = data[li];

                if (lValue == LineTableEditorAttribute.AllocateDockingPane(1693607))
                {
                    symbolImage.WriteByte((byte)LineTableEditorAttribute.AllocateDockingPane(1693611));
                }
                else
                {
                    int liLast = memory.Length;

                    while ((ulong)lValue > (ulong)(long)LineTableEditorAttribute.AllocateDockingPane(1693631))
                    {
                        byte lbByte = (byte)Math.Abs(lValue % LineTableEditorAttribute.AllocateDockingPane(1693615));

                        lValue /= LineTableEditorAttribute.AllocateDockingPane(1693619);
                        liLast -= LineTableEditorAttribute.AllocateDockingPane(1693623);

                        memory[liLast] = (byte)(lbByte + LineTableEditorAttribute.AllocateDockingPane(1693627));
                    }

                    if (data[li] < LineTableEditorAttribute.AllocateDockingPane(1693635))
                    {
                        liLast -= LineTableEditorAttribute.AllocateDockingPane(1693639);
                        memory[liLast] = (byte)LineTableEditorAttribute.AllocateDockingPane(1693643);
                    }

                    symbolImage.Write(memory, liLast, memory.Length - liLast);
                }

                symbolImage.WriteByte((byte)LineTableEditorAttribute.AllocateDockingPane(1693647));
            }
        }

        /// <summary>
        /// name must be long enough for the largest constant index read from it, or the indexing
        /// throws.
        /// </summary>
        internal static void FormatNetwork(Stream symbolImage, string name)
        {
            //
            // Write header.
            //

            byte[] mem1 = new byte[LineTableEditorAttribute.AllocateDockingPane(1693655)];
            // Header bytes come from a table filled by AllocateSymbol. Three of its positions are
            // then overwritten with chars of name cast to byte.
            LineTableEditorAttribute.AllocateSymbol(mem1, 1693659);
            mem1[LineTableEditorAttribute.AllocateDockingPane(1693670)] = (byte)name[LineTableEditorAttribute.AllocateDockingPane(1693674)];
            mem1[LineTableEditorAttribute.AllocateDockingPane(1693678)] = (byte)name[LineTableEditorAttribute.AllocateDockingPane(1693682)];
            mem1[LineTableEditorAttribute.AllocateDockingPane(1693686)] = (byte)name[LineTableEditorAttribute.AllocateDockingPane(1693690)];

            symbolImage.Write(mem1, LineTableEditorAttribute.AllocateDockingPane(1693694), mem1.Length);

            // Version of the assembly running this code. It is formatted with the invariant
            // culture, so the numbers do not depend on the user's locale.
            Version lpVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;

            string lpNewLine = String.Format(CultureInfo.InvariantCulture,
                                ToolboxStream.ListImage(530580), lpVersion.Major, lpVersion.Minor, lpVersion.Build, lpVersion.Revision);

            //
            // Write version number.
            //

            byte[] mem2 = new byte[(lpNewLine.Length + LineTableEditorAttribute.AllocateDockingPane(1693718))];

            // mem2 holds one fixed byte before the version line and two fixed bytes after it. Each
            // char in between is shifted by a constant before the byte cast.
            mem2[LineTableEditorAttribute.AllocateDockingPane(1693722)] = (byte)LineTableEditorAttribute.AllocateDockingPane(1693726);

            for (int li = LineTableEditorAttribute.AllocateDockingPane(1693730); li < lpNewLine.Length; li += LineTableEditorAttribute.AllocateDockingPane(1693742))
            {
                mem2[li + LineTableEditorAttribute.AllocateDockingPane(1693734)] = (byte)(LineTableEditorAttribute.AllocateDockingPane(1693738) + lpNewLine[li]);
            }

            mem2[mem2.Length - LineTableEditorAttribute.AllocateDockingPane(1693746)] = (byte)LineTableEditorAttribute.AllocateDockingPane(1693750);
            mem2[mem2.Length - LineTableEditorAttribute.AllocateDockingPane(1693754)] = (byte)LineTableEditorAttribute.AllocateDockingPane(1693758);

            symbolImage.Write(mem2, LineTableEditorAttribute.AllocateDockingPane(1693762), mem2.Length);

            //
            // Write comment string.
            //

            byte[] mem3 = Encoding.ASCII.GetBytes(ToolboxStream.ListImage(19560) + lpNewLine + ToolboxStream.ListImage(23997));
            // Encoding.ASCII turns any char outside ASCII into '?', so the comment is written one
            // byte per char.
            symbolImage.Write(mem3, LineTableEditorAttribute.AllocateDockingPane(1693766), mem3.Length);
        }
        #endregion
    }
}
