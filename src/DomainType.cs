/*
 * Reads image entries from the shared stream in userDataSet.TestRegistry in two ways. ShowToolbox
 * reads one byte at row times DeleteConfig plus column, divides it into the shared double array,
 * and has userDataSet.ReduceMenuItem.EnableVector write the output bytes from that array before
 * one more byte is set from a table value. PublishTreeNode uses EnableActivity to choose between
 * unpacking single bits from packed bytes and taking one byte per entry, and in both branches
 * writes two bytes per entry into the caller's array, the second a fixed table value.
 */
using System.Collections.Generic;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class DomainType : GroupManager
    {
        private Dictionary<byte, int> activeUri;

        /// <summary>
        /// Sized once from a table value in the constructor and reused by every ShowToolbox call as
        /// the input to EnableVector.
        /// </summary>
        private double[] firstNames;

        internal DomainType(GroupOptions image)
            : base(image)
        {
            this.activeUri = new Dictionary<byte, int>();
            firstNames = new double[LineTableEditorAttribute.AllocateDockingPane(116388)];
        }

        internal override void ShowToolbox(int activeUri, int firstNames, byte[] sessionToken, int outputAvailable)
        {
            int itemPosition = firstNames * userDataSet.DeleteConfig + activeUri;
            userDataSet.TestRegistry.Position = itemPosition;

            byte data = (byte)userDataSet.TestRegistry.ReadByte();
            // The byte is divided by a table value from BuildAssembly and stored in a table-chosen
            // slot of the shared array, which EnableVector then reads starting at a table index.
            this.firstNames[LineTableEditorAttribute.AllocateDockingPane(116264)] = data / LineTableEditorAttribute.BuildAssembly(116268);
            userDataSet.ReduceMenuItem.EnableVector(this.firstNames, LineTableEditorAttribute.AllocateDockingPane(116276), sessionToken, outputAvailable);

            // This write comes after EnableVector, so it replaces whatever EnableVector put at
            // that offset.
            sessionToken[outputAvailable + LineTableEditorAttribute.AllocateDockingPane(116280)] = (byte)LineTableEditorAttribute.AllocateDockingPane(116284);
        }

        /// <summary>
        /// Writes two bytes per entry starting at categoryAvailable; when EnableActivity matches
        /// neither branch, nothing is read or written.
        /// </summary>
        internal override void PublishTreeNode(int activeUri, int firstNames, int sessionToken, byte[] outputAvailable, int categoryAvailable)
        {
            byte[] buffer = null;
            int mode = userDataSet.EnableActivity;
            if (mode == LineTableEditorAttribute.AllocateDockingPane(116288))
            {
                // bitOffset is the column's remainder by the same divisor that turns the column
                // into a byte offset on the position line below.
                int bitOffset = activeUri % LineTableEditorAttribute.AllocateDockingPane(116312);
                // The buffer length adds bitOffset to the entry count before a table division, so
                // a run that starts partway into a byte still has room for its last bits.
                buffer = new byte[(sessionToken + bitOffset + LineTableEditorAttribute.AllocateDockingPane(116296)) / LineTableEditorAttribute.AllocateDockingPane(116300)];
                int newLength = (userDataSet.DeleteConfig + LineTableEditorAttribute.AllocateDockingPane(116304)) / LineTableEditorAttribute.AllocateDockingPane(116308);
                userDataSet.TestRegistry.Position = firstNames * newLength + activeUri / LineTableEditorAttribute.AllocateDockingPane(116312);
                int result = userDataSet.TestRegistry.Read(buffer, LineTableEditorAttribute.AllocateDockingPane(116316), buffer.Length);

                for (int index = LineTableEditorAttribute.AllocateDockingPane(116320); index < sessionToken; index += LineTableEditorAttribute.AllocateDockingPane(116360))
                {
                    // The bit for entry index + bitOffset is found by dividing for the byte and
                    // using the remainder, subtracted from a table value, as the shift; the masked
                    // result is multiplied by a table value to give the output byte.
                    outputAvailable[categoryAvailable] = (byte)(((buffer[(index + bitOffset) / LineTableEditorAttribute.AllocateDockingPane(116324)] >> ((LineTableEditorAttribute.AllocateDockingPane(116328) - (index + bitOffset) % LineTableEditorAttribute.AllocateDockingPane(116332)) & LineTableEditorAttribute.AllocateDockingPane(116336))) & LineTableEditorAttribute.AllocateDockingPane(116340)) * LineTableEditorAttribute.AllocateDockingPane(116344));
                    outputAvailable[categoryAvailable + LineTableEditorAttribute.AllocateDockingPane(116348)] = (byte)LineTableEditorAttribute.AllocateDockingPane(116352);
                    categoryAvailable += LineTableEditorAttribute.AllocateDockingPane(116356);
                }
                return;
            }
            else if (mode == LineTableEditorAttribute.AllocateDockingPane(116292))
            {
                buffer = new byte[sessionToken];

                // Entries here are one byte each, so the position is simply row times DeleteConfig
                // plus column.
                userDataSet.TestRegistry.Position = firstNames * userDataSet.DeleteConfig + activeUri;
                int outcome = userDataSet.TestRegistry.Read(buffer, LineTableEditorAttribute.AllocateDockingPane(116364), buffer.Length);

                for (int index = LineTableEditorAttribute.AllocateDockingPane(116368); index < sessionToken; index += LineTableEditorAttribute.AllocateDockingPane(116384))
                {
                    outputAvailable[categoryAvailable] = buffer[index];
                    outputAvailable[categoryAvailable + LineTableEditorAttribute.AllocateDockingPane(116372)] = (byte)LineTableEditorAttribute.AllocateDockingPane(116376);
                    categoryAvailable += LineTableEditorAttribute.AllocateDockingPane(116380);
                }
            }
        }
    }
}
