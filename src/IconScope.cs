/*
 * Reads a leading unsigned value and a count, then reads that many PaneHelper records, each parsed
 * with the same constant length and the caller's options. DeployView gives one constant-derived
 * result if any record has LoadPane set and another otherwise.
 */
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class IconScope : ToolboxScope
    {
        private ushort nextNames;
        private PaneHelper[] wrapperID;

        internal IconScope()
        {
            this.categoryEnabled = LineTableEditorAttribute.AllocateDockingPane(1682867);
        }

        /// <summary>
        /// Returns the array itself, so changing its elements changes this table; it is null until
        /// GenerateNetwork assigns it.
        /// </summary>
        internal PaneHelper[] ListEditor
        {
            get
            {
                return this.wrapperID;
            }
        }

        internal bool DeployView
        {
            get
            {
                // Returns at the first pane with LoadPane set. An empty array falls through to the
                // second constant.
                foreach (PaneHelper pane in this.wrapperID)
                {
                    if (pane.LoadPane)
                    {
                        return LineTableEditorAttribute.AllocateDockingPane(1682831) != 0;
                    }
                }
                return LineTableEditorAttribute.AllocateDockingPane(1682839) != 0;
            }
        }

        internal bool ToggleSolution
        {
            get
            {
                return LineTableEditorAttribute.AllocateDockingPane(1682843) != 0;
            }
        }

        internal static IconScope GenerateNetwork(Stream stream, uint length, ushort options)
        {
            long start = stream.Position;
            IconScope table = new IconScope();
            if (length > (uint)LineTableEditorAttribute.AllocateDockingPane(1682847))
            {
                table.EditMemory = (start + length > stream.Length ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1682851);
            }

            table.nextNames = ToolboxScope.DisableDevice(stream, ref table.timerInitialized);
            // A count of zero gives an empty array and no record reads.
            ushort count = ToolboxScope.DisableDevice(stream, ref table.timerInitialized);
            table.wrapperID = new PaneHelper[count];
            for (int index = 0; index < count; index++)
            {
                table.wrapperID[index] = PaneHelper.GenerateNetwork(stream, (uint)LineTableEditorAttribute.AllocateDockingPane(1682859), options);
            }
            return table;
        }
    }
}
