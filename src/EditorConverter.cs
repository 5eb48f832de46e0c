/*
 * EditorConverter overrides ConnectPage to turn a byte array into a shorter one, computing each
 * output byte from a pair of input bytes. When the input length modulo a constant matches another
 * constant, it first builds a longer copy with a constant written at one index and the input
 * copied after it. Each pair is range-checked before it is combined, and a byte out of range
 * throws TemplateManager. Null input returns null.
 */
using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class EditorConverter : TextFileSerializer
    {
        internal EditorConverter()
        {
        }
        internal override byte[] ConnectPage(byte[] activeUri)
        {
            if (activeUri == null)
            {
                return null;
            }
            byte[] padded = activeUri;
            // padded normally aliases the input. A new array is built only in this branch, so the
            // caller's array is never written to.
            if (padded.Length % LineTableEditorAttribute.AllocateDockingPane(1294294) == LineTableEditorAttribute.AllocateDockingPane(1294298))
            {
                padded = new byte[activeUri.Length + LineTableEditorAttribute.AllocateDockingPane(1294302)];
                padded[LineTableEditorAttribute.AllocateDockingPane(1294306)] = (byte)LineTableEditorAttribute.AllocateDockingPane(1294310);
                Array.Copy(activeUri, LineTableEditorAttribute.AllocateDockingPane(1294314), padded, LineTableEditorAttribute.AllocateDockingPane(1294318), activeUri.Length);
            }
            // The output length is the padded length divided by a constant, using integer
            // division, so any leftover bytes are ignored.
            byte[] result = new byte[padded.Length / LineTableEditorAttribute.AllocateDockingPane(1294322)];
            for (int i = LineTableEditorAttribute.AllocateDockingPane(1294326); i < result.Length; i += LineTableEditorAttribute.AllocateDockingPane(1294418))
            {
                {
                    // The first byte of each pair must lie within the bounds tested here.
                    // Otherwise the exception message is the ToolboxStream.ListImage text followed
                    // by that byte's index in padded.
                    if (padded[LineTableEditorAttribute.AllocateDockingPane(1294330) * i] < LineTableEditorAttribute.AllocateDockingPane(1294334) || padded[LineTableEditorAttribute.AllocateDockingPane(1294338) * i] > LineTableEditorAttribute.AllocateDockingPane(1294342))
                    {
                        throw new TemplateManager(ToolboxStream.ListImage(391186) + (LineTableEditorAttribute.AllocateDockingPane(1294350) * i).ToString());
                    }
                    // The second byte of the pair gets the same check, and its own index is
                    // reported on failure.
                    if (padded[LineTableEditorAttribute.AllocateDockingPane(1294354) * i + LineTableEditorAttribute.AllocateDockingPane(1294358)] < LineTableEditorAttribute.AllocateDockingPane(1294362) || padded[LineTableEditorAttribute.AllocateDockingPane(1294366) * i + LineTableEditorAttribute.AllocateDockingPane(1294370)] > LineTableEditorAttribute.AllocateDockingPane(1294374))
                    {
                        throw new TemplateManager(ToolboxStream.ListImage(391186) + (LineTableEditorAttribute.AllocateDockingPane(1294382) * i + LineTableEditorAttribute.AllocateDockingPane(1294386)).ToString());
                    }
                    // The output byte is the first byte's distance from an origin times a factor,
                    // plus the second byte's distance from an origin, plus an offset. The cast
                    // keeps the low eight bits.
                    result[i] = (byte)((padded[LineTableEditorAttribute.AllocateDockingPane(1294390) * i] - LineTableEditorAttribute.AllocateDockingPane(1294394)) * LineTableEditorAttribute.AllocateDockingPane(1294398) + (padded[LineTableEditorAttribute.AllocateDockingPane(1294402) * i + LineTableEditorAttribute.AllocateDockingPane(1294406)] - LineTableEditorAttribute.AllocateDockingPane(1294410)) + LineTableEditorAttribute.AllocateDockingPane(1294414));
                }
            }
            return result;
        }
    }
}
