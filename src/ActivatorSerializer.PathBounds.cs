/*
 * Finds the bounding box of the point arrays held by a ProcessOptions, counts those points, and
 * converts a layout rectangle into FileEditor corners. ExitMemory scans the SaveBuilder entries
 * for minimum and maximum coordinates and pads the result by ExitNetwork's AttachToolbar.
 * FreeOutline adds up the array lengths. RebuildBuilder passes a ProcessLayout's two corners
 * through the control's activeUri field.
 */
using DevExpress.XtraEditors;

namespace IXVAVIK.Applications.PDFXplorer
{
    public partial class ActivatorSerializer : XtraUserControl
    {
        private ProcessLayout ExitMemory(ProcessOptions activeUri)
        {
            double minX = LineTableEditorAttribute.BuildAssembly(6924);
            double minY = LineTableEditorAttribute.BuildAssembly(6932);
            double maxX = LineTableEditorAttribute.BuildAssembly(6940);
            double maxY = LineTableEditorAttribute.BuildAssembly(6948);

            // When the SaveBuilder count matches the looked-up value, the scan is skipped and all
            // four bounds are set to the same value.
            if (activeUri.SaveBuilder.Count == LineTableEditorAttribute.AllocateDockingPane(6956))
                maxY = maxX = minY = minX = LineTableEditorAttribute.BuildAssembly(6960);
            else
            {
                for (int index = LineTableEditorAttribute.AllocateDockingPane(6968); index < activeUri.SaveBuilder.Count; index += LineTableEditorAttribute.AllocateDockingPane(6980))
                {
                    // Entries with no point array are skipped. Each point supplies
                    // AllocateDockingPane as X and DisconnectFile as Y.
                    XmlFileLoader[] disconnectFile = activeUri.SaveBuilder[index].DisconnectFile;
                    if (disconnectFile != null)
                    {
                        for (int pointIndex = LineTableEditorAttribute.AllocateDockingPane(6972); pointIndex < disconnectFile.Length; pointIndex += LineTableEditorAttribute.AllocateDockingPane(6976))
                        {
                            if (minX > disconnectFile[pointIndex].AllocateDockingPane)
                                minX = disconnectFile[pointIndex].AllocateDockingPane;
                            if (minY > disconnectFile[pointIndex].DisconnectFile)
                                minY = disconnectFile[pointIndex].DisconnectFile;
                            if (maxX < disconnectFile[pointIndex].AllocateDockingPane)
                                maxX = disconnectFile[pointIndex].AllocateDockingPane;
                            if (maxY < disconnectFile[pointIndex].DisconnectFile)
                                maxY = disconnectFile[pointIndex].DisconnectFile;
                        }
                    }
                }
            }
            // Padding is added only when ExitNetwork is present, and it widens the box on both
            // sides by a share of AttachToolbar.
            if (activeUri.ExitNetwork != null)
            {
                minX -= activeUri.ExitNetwork.AttachToolbar / LineTableEditorAttribute.BuildAssembly(6984);
                minY -= activeUri.ExitNetwork.AttachToolbar / LineTableEditorAttribute.BuildAssembly(6992);
                maxX += activeUri.ExitNetwork.AttachToolbar / LineTableEditorAttribute.BuildAssembly(7000);
                maxY += activeUri.ExitNetwork.AttachToolbar / LineTableEditorAttribute.BuildAssembly(7008);
            }
            // Width and height come from the bounds. If the scan settles on minX 2, minY 1, maxX 8
            // and maxY 5, the layout is (2, 1, 6, 4).
            return new ProcessLayout(minX, minY, maxX - minX, maxY - minY);
        }

        private int FreeOutline(ProcessOptions activeUri)
        {
            int count = LineTableEditorAttribute.AllocateDockingPane(7016);
            for (int index = LineTableEditorAttribute.AllocateDockingPane(7020); index < activeUri.SaveBuilder.Count; index += LineTableEditorAttribute.AllocateDockingPane(7024))
            {
                // Entries whose array is null add nothing to the count.
                XmlFileLoader[] disconnectFile = activeUri.SaveBuilder[index].DisconnectFile;
                if (disconnectFile != null)
                    count += disconnectFile.Length;
            }
            return count;
        }

        private FileEditor RebuildBuilder(ProcessLayout activeUri)
        {
            // The parameter has the same name as the field, so this. is needed to reach the field.
            // A layout at (10, 20) sized 30 by 40 gives corners (10, 20) and (40, 60) before
            // QuoteEmulator maps them.
            XmlFileLoader topLeft = this.activeUri.QuoteEmulator(new XmlFileLoader(activeUri.FormatNetwork, activeUri.BuildAssembly));
            XmlFileLoader bottomRight = this.activeUri.QuoteEmulator(new XmlFileLoader(activeUri.FormatNetwork + activeUri.AllocateSymbol, activeUri.BuildAssembly + activeUri.ShowToolbox));
            return new FileEditor(topLeft.AllocateDockingPane, topLeft.DisconnectFile, bottomRight.AllocateDockingPane, bottomRight.DisconnectFile);
        }
    }
}
