using System.Collections.Generic;
using IXVAVIK.Applications.PDFXplorer;
namespace IXVAVIK.Applications.PDFXplorer;

/// <summary>
/// Various related helpers.
/// </summary>
internal class ViewFactory
{
    /// <summary>
    /// Collects the matching objects of all entries of the given owner.
    /// </summary>
    /// <param name="columnsList"></param>
    /// <param name="columnImage">Collect the objects that pass the check</param>
    /// <param name="columnImage1">Collect the objects that fail the check</param>
    /// <returns></returns>
    internal static HashSet<PaneScope> ConnectPage(MethodFactory columnsList, bool columnImage, bool columnImage1)
    {
        // A set is used so that nodes shared by several entries are returned only once. If both
        // flags are false, the result is always empty.
        var outputAvailable = new HashSet<PaneScope>();
        for (var lastNames = 0; lastNames < columnsList.SaveDevice.Count; lastNames += 1)
            ListImage(columnsList.SaveDevice[lastNames], columnImage, columnImage1, outputAvailable);

        return outputAvailable;
    }

    /// <summary>
    /// Collects the matching objects of the given entry.
    /// </summary>
    /// <param name="columnsList"></param>
    /// <param name="columnImage">Collect the objects that pass the check</param>
    /// <param name="columnImage1">Collect the objects that fail the check</param>
    internal static HashSet<PaneScope> ListImage(PackageResolver columnsList, bool columnImage, bool columnImage1,
        HashSet<PaneScope> outputAvailable)
    {
        // An entry without a parentSyncObject node adds nothing.
        if (columnsList.EditComponent[DomainList.parentSyncObject] is PaneScope levelIncrement) AllocateDockingPane(levelIncrement, columnImage, columnImage1, outputAvailable);

        return outputAvailable;
    }

    /// <summary>
    /// Collects the matching objects under the given node, recursively.
    /// </summary>
    /// <param name="columnsList">Node to analyze</param>
    /// <param name="columnImage">Collect the objects that pass the check</param>
    /// <param name="columnImage1">Collect the objects that fail the check</param>
    /// <param name="outputAvailable">Set to add to</param>
    private static void
        AllocateDockingPane(PaneScope columnsList, bool columnImage, bool columnImage1, HashSet<PaneScope> outputAvailable)
    {
        if (columnsList[DomainList.windowAvailable] is PaneScope levelIncrement)
            foreach (var destMatrix in levelIncrement.CopyCondition)
            {
                if (levelIncrement[destMatrix] is not PaneScope columnImage2) continue;
                var totalSize = DisconnectFile(columnImage2);
                // Each node is added according to the check result. If both flags are true, every
                // node found is added.
                if (!totalSize && columnImage1) outputAvailable.Add(columnImage2);

                if (totalSize && columnImage) outputAvailable.Add(columnImage2);
            }

        // Descends into the parentSyncObject node of each syncObject child and collects from it
        // with the same flags.
        if (columnsList[DomainList.syncObject] is not PaneScope columnImage3) return;
        foreach (var linksMetadata in columnImage3.CopyCondition)
        {
            if (columnImage3[linksMetadata] is not PaneScope columnImage4) continue;
            if (columnImage4[DomainList.parentSyncObject] is PaneScope columnImage5) AllocateDockingPane(columnImage5, columnImage, columnImage1, outputAvailable);
        }
    }

    /// <summary>
    /// Checks the nested dictionary of the node (or of the first entry of its list) for any of the watched entries.
    /// </summary>
    private static bool DisconnectFile(PaneScope columnsList)
    {
        var diff = false;
        var levelIncrement = columnsList[DomainList.containerInitialized] as PaneScope;
        // If the node has no containerInitialized node, the one from the first item of its
        // previousColor list is used. A missing node or list gives false.
        if (levelIncrement == null &&
            columnsList[DomainList.previousColor] is ProjectCollection columnImage &&
            columnImage[0] is PaneScope columnImage1)
            levelIncrement = columnImage1[DomainList.containerInitialized] as PaneScope;

        if (levelIncrement != null)
            diff = levelIncrement[DomainList.lastSession] != null || levelIncrement[DomainList.urlToken] != null ||
                   levelIncrement[DomainList.variableHandle] != null;

        return diff;
    }
}
