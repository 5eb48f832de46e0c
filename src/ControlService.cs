/*
 * Writes one packed int per step into the destination array from a single source pixel. The top
 * field comes from containerCollection, not from the pixel. TestRegistry primes fontCollection
 * with the offset start position and count. Each step then gets coordinates from AttachToolbar,
 * shifts them to a column and row, and bounds them against width and height. It reads three bytes
 * of that pixel and advances fontCollection through ProjectAttribute.PublishTreeNode.
 */
using IXVAVIK.Applications.PDFXplorer;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class ControlService : OutlineService
    {
        internal ControlService(GroupOptions activeUri, ProjectAttribute firstNames, byte sessionToken)
            : base(activeUri, firstNames, sessionToken)
        {
            // namesID is the per-pixel byte stride applied to the pixel index in the loop, so it
            // has to match the layout of the buffer read from SelectServer.
            namesID = LineTableEditorAttribute.AllocateDockingPane(106522);
        }

        internal override void TestRegistry(int[] activeUri, int firstNames, int sessionToken, int outputAvailable, int categoryAvailable)
        {
            fontCollection.AllocateSymbol(sessionToken + nodeToken, outputAvailable + valuesEnabled, categoryAvailable);

            // The buffer is fetched once per call from messageID, so every step of the loop reads
            // the same image.
            byte[] pixels = ((object)messageID.TestRegistry as MenuItemLayout).SelectServer[LineTableEditorAttribute.AllocateDockingPane(106430)];
            int width = messageID.DeleteConfig;
            int height = messageID.ExitMemory;

            int[] sumLUT = new int[LineTableEditorAttribute.AllocateDockingPane(106434)];

            do
            {
                int offset;
                int sourceX = LineTableEditorAttribute.AllocateDockingPane(106438);
                int sourceY = LineTableEditorAttribute.AllocateDockingPane(106442);
                // AttachToolbar overwrites both by-ref coordinates for the current step; the
                // values assigned just above are only what it starts from.
                fontCollection.AttachToolbar(ref sourceX, ref sourceY);

                int column = sourceX >> LineTableEditorAttribute.AllocateDockingPane(106446);
                int row = sourceY >> LineTableEditorAttribute.AllocateDockingPane(106450);

                if (column < LineTableEditorAttribute.AllocateDockingPane(106454)) column = LineTableEditorAttribute.AllocateDockingPane(106458);
                // A comparison result of 1 or 0 is matched against a constant. On a match the
                // column is reset to width minus a constant, and the row is handled the same way
                // against height.
                if ((column < width ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(106462)) column = width - LineTableEditorAttribute.AllocateDockingPane(106466);
                if (row < LineTableEditorAttribute.AllocateDockingPane(106470)) row = LineTableEditorAttribute.AllocateDockingPane(106474);
                if ((row < height ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(106478)) row = height - LineTableEditorAttribute.AllocateDockingPane(106482);

                // The stored row is flipped: messageID.ExitMemory minus row minus a constant, then
                // multiplied by width and offset by column.
                offset = (messageID.ExitMemory - row - LineTableEditorAttribute.AllocateDockingPane(106486)) * width + column;
                offset *= namesID;

                // containerCollection fills the leading field of every output identically; only
                // the remaining three fields vary with the pixel. Changing containerCollection
                // between calls changes that field in all later results.
                activeUri[firstNames] = (containerCollection << LineTableEditorAttribute.AllocateDockingPane(106490)) + (pixels[offset] << LineTableEditorAttribute.AllocateDockingPane(106494)) + (pixels[offset + LineTableEditorAttribute.AllocateDockingPane(106498)] << LineTableEditorAttribute.AllocateDockingPane(106502)) + pixels[offset + LineTableEditorAttribute.AllocateDockingPane(106506)];

                firstNames += LineTableEditorAttribute.AllocateDockingPane(106510);
                fontCollection = ProjectAttribute.PublishTreeNode(fontCollection);
                // The remaining count falls by a constant each step, and the loop stops once it is
                // no longer above the limit.
                categoryAvailable -= LineTableEditorAttribute.AllocateDockingPane(106514);
            } while (categoryAvailable > LineTableEditorAttribute.AllocateDockingPane(106518));
        }
    }
}
