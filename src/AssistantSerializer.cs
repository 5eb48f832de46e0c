/*
 * AssistantSerializer overrides TextFileSerializer.ConnectPage to recode a byte array in a single
 * pass, writing one or two output bytes per step into a MemoryStream and returning its contents.
 * Bytes at or above a threshold become a marker byte followed by a shifted value. Two neighbouring
 * bytes that pass the range tests are merged into one byte. Every other byte is written alone with
 * an offset added.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    internal class AssistantSerializer : TextFileSerializer
    {
        internal AssistantSerializer()
        {
        }
        internal override byte[] ConnectPage(byte[] activeUri)
        {
            // A null input gives null, not an empty array.
            if (activeUri == null)
            {
                return null;
            }
            System.IO.MemoryStream output = new System.IO.MemoryStream();
            for (int i = LineTableEditorAttribute.AllocateDockingPane(1293366); i < activeUri.Length; i += LineTableEditorAttribute.AllocateDockingPane(1293474))
            {
                if (activeUri[i] >= LineTableEditorAttribute.AllocateDockingPane(1293370))
                {
                    output.WriteByte((byte)LineTableEditorAttribute.AllocateDockingPane(1293462));
                    output.WriteByte((byte)(activeUri[i] - LineTableEditorAttribute.AllocateDockingPane(1293466) + LineTableEditorAttribute.AllocateDockingPane(1293470)));
                    continue;
                }
                // writeSingle starts from a constant, and the pair branch sets it again so that
                // the first byte of a merged pair is not also written on its own.
                bool writeSingle = LineTableEditorAttribute.AllocateDockingPane(1293374) != 0;
                // The pair check runs only when this byte falls outside the bounds tested here. It
                // also needs a following byte inside its own bounds, so the last byte of the input
                // is never merged.
                if (activeUri[i] < LineTableEditorAttribute.AllocateDockingPane(1293378) || activeUri[i] > LineTableEditorAttribute.AllocateDockingPane(1293382))
                {
                    if (i + LineTableEditorAttribute.AllocateDockingPane(1293394) < activeUri.Length && activeUri[i + LineTableEditorAttribute.AllocateDockingPane(1293398)] >= LineTableEditorAttribute.AllocateDockingPane(1293402) && activeUri[i + LineTableEditorAttribute.AllocateDockingPane(1293406)] <= LineTableEditorAttribute.AllocateDockingPane(1293410))
                    {
                        // The merged value is a base plus the first byte's distance from an origin
                        // times a factor, plus the second byte's distance from an origin. The cast
                        // keeps only the low eight bits of the sum.
                        byte combined = (byte)(LineTableEditorAttribute.AllocateDockingPane(1293426) + (activeUri[i] - LineTableEditorAttribute.AllocateDockingPane(1293430)) * LineTableEditorAttribute.AllocateDockingPane(1293434) + (activeUri[i + LineTableEditorAttribute.AllocateDockingPane(1293438)] - LineTableEditorAttribute.AllocateDockingPane(1293442)));
                        output.WriteByte(combined);
                        // This skips the second byte of the pair, so the loop's own step moves
                        // past both bytes.
                        i += LineTableEditorAttribute.AllocateDockingPane(1293446);
                        writeSingle = LineTableEditorAttribute.AllocateDockingPane(1293450) != 0;
                    }
                }
                if (writeSingle)
                {
                    output.WriteByte((byte)(activeUri[i] + LineTableEditorAttribute.AllocateDockingPane(1293458)));
                }
            }
            return output.ToArray();
        }
    }
}
