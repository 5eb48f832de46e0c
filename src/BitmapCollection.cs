/*
 * Fills a run of ints in the destination array, one per step, each built from four bytes of a
 * single source pixel with no blending between neighbours. TestRegistry first primes
 * fontCollection with the start position, offset by nodeToken and valuesEnabled, and the count.
 * Each step then asks fontCollection for a coordinate pair through AttachToolbar, turns it into a
 * bounded column and row, and reads that pixel. It then replaces fontCollection with the result of
 * ProjectAttribute.PublishTreeNode before the next step.
 */
using IXVAVIK.Applications.PDFXplorer;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class BitmapCollection : OutlineService
    {
        internal BitmapCollection(GroupOptions activeUri, ProjectAttribute firstNames, byte sessionToken)
            : base(activeUri, firstNames, sessionToken)
        {
            // namesID scales a pixel index into a byte offset inside TestRegistry, so it sets how
            // far apart successive pixels lie in the byte buffer.
            namesID = LineTableEditorAttribute.AllocateDockingPane(106098);
        }

        internal override void TestRegistry(int[] activeUri, int firstNames, int sessionToken, int outputAvailable, int categoryAvailable)
        {
            fontCollection.AllocateSymbol(sessionToken + nodeToken, outputAvailable + valuesEnabled, categoryAvailable);

            // The "as" cast yields null when messageID.TestRegistry is not a MenuItemLayout, and
            // indexing SelectServer on that null throws NullReferenceException.
            byte[] pixels = ((object)messageID.TestRegistry as MenuItemLayout).SelectServer[LineTableEditorAttribute.AllocateDockingPane(106006)];
            int width = messageID.DeleteConfig;
            int height = messageID.ExitMemory;

            int offset;

            // Because this is a do-while, the body runs once even when categoryAvailable already
            // starts at or below the loop limit.
            do
            {
                int sourceX = LineTableEditorAttribute.AllocateDockingPane(106010);
                int sourceY = LineTableEditorAttribute.AllocateDockingPane(106014);
                // AttachToolbar takes both coordinates by ref and overwrites them for the current
                // step.
                fontCollection.AttachToolbar(ref sourceX, ref sourceY);

                // Right shifts drop the low bits of each coordinate, leaving whole column and row
                // indices.
                int column = sourceX >> LineTableEditorAttribute.AllocateDockingPane(106018);
                int row = sourceY >> LineTableEditorAttribute.AllocateDockingPane(106022);

                if (column < LineTableEditorAttribute.AllocateDockingPane(106026)) column = LineTableEditorAttribute.AllocateDockingPane(106030);
                // The comparison is turned into 1 or 0 and checked against a constant. On a match
                // the column is pulled back to width minus a constant, and the row is handled the
                // same way against height.
                if ((column < width ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(106034)) column = width - LineTableEditorAttribute.AllocateDockingPane(106038);
                if (row < LineTableEditorAttribute.AllocateDockingPane(106042)) row = LineTableEditorAttribute.AllocateDockingPane(106046);
                if ((row < height ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(106050)) row = height - LineTableEditorAttribute.AllocateDockingPane(106054);

                // Rows are counted from the far end: messageID.ExitMemory minus the row minus a
                // constant gives the stored row. That row times width, plus the column, is the
                // pixel index.
                offset = (messageID.ExitMemory - row - LineTableEditorAttribute.AllocateDockingPane(106058)) * width + column;
                offset *= namesID;

                // Four bytes at offset plus per-channel distances are each shifted into their own
                // position and summed, so the field order in the int need not follow the byte
                // order in memory.
                activeUri[firstNames] = (pixels[offset + LineTableEditorAttribute.AllocateDockingPane(106062)] << LineTableEditorAttribute.AllocateDockingPane(106066)) + (pixels[offset] << LineTableEditorAttribute.AllocateDockingPane(106070)) + (pixels[offset + LineTableEditorAttribute.AllocateDockingPane(106074)] << LineTableEditorAttribute.AllocateDockingPane(106078)) + pixels[offset + LineTableEditorAttribute.AllocateDockingPane(106082)];

                // The output index, the sampler state and the remaining count advance together,
                // which keeps each written entry matched to its sample.
                firstNames += LineTableEditorAttribute.AllocateDockingPane(106086);
                fontCollection = ProjectAttribute.PublishTreeNode(fontCollection);
                categoryAvailable -= LineTableEditorAttribute.AllocateDockingPane(106090);
            } while (categoryAvailable > LineTableEditorAttribute.AllocateDockingPane(106094));
        }
    }
}
