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
    /// <param name="owner"></param>
    /// <param name="passing">Collect the objects that pass the check</param>
    /// <param name="failing">Collect the objects that fail the check</param>
    /// <returns></returns>
    internal static HashSet<PaneScope> ConnectPage(MethodFactory owner, bool passing, bool failing)
    {
        // A set is used so that nodes shared by several entries are returned only once. If both
        // flags are false, the result is always empty.
        var result = new HashSet<PaneScope>();
        for (var index = 0; index < owner.SaveDevice.Count; index += 1)
            ListImage(owner.SaveDevice[index], passing, failing, result);

        return result;
    }

    /// <summary>
    /// Collects the matching objects of the given entry.
    /// </summary>
    /// <param name="entry"></param>
    /// <param name="passing">Collect the objects that pass the check</param>
    /// <param name="failing">Collect the objects that fail the check</param>
    internal static HashSet<PaneScope> ListImage(PackageResolver entry, bool passing, bool failing,
        HashSet<PaneScope> result)
    {
        // An entry without a parentSyncObject node adds nothing.
        if (entry.EditComponent[DomainList.parentSyncObject] is PaneScope node) AllocateDockingPane(node, passing, failing, result);

        return result;
    }

    /// <summary>
    /// Collects the matching objects under the given node, recursively.
    /// </summary>
    /// <param name="node">Node to analyze</param>
    /// <param name="passing">Collect the objects that pass the check</param>
    /// <param name="failing">Collect the objects that fail the check</param>
    /// <param name="result">Set to add to</param>
    private static void
        AllocateDockingPane(PaneScope node, bool passing, bool failing, HashSet<PaneScope> result)
    {
        if (node[DomainList.windowAvailable] is PaneScope group)
            foreach (var key in group.CopyCondition)
            {
                if (group[key] is not PaneScope child) continue;
                var passes = DisconnectFile(child);
                // Each node is added according to the check result. If both flags are true, every
                // node found is added.
                if (!passes && failing) result.Add(child);

                if (passes && passing) result.Add(child);
            }

        // Descends into the parentSyncObject node of each syncObject child and collects from it
        // with the same flags.
        if (node[DomainList.syncObject] is not PaneScope syncNodes) return;
        foreach (var key in syncNodes.CopyCondition)
        {
            if (syncNodes[key] is not PaneScope syncChild) continue;
            if (syncChild[DomainList.parentSyncObject] is PaneScope parentNode) AllocateDockingPane(parentNode, passing, failing, result);
        }
    }

    /// <summary>
    /// Checks the nested dictionary of the node (or of the first entry of its list) for any of the watched entries.
    /// </summary>
    private static bool DisconnectFile(PaneScope node)
    {
        var found = false;
        var nested = node[DomainList.containerInitialized] as PaneScope;
        // If the node has no containerInitialized node, the one from the first item of its
        // previousColor list is used. A missing node or list gives false.
        if (nested == null &&
            node[DomainList.previousColor] is ProjectCollection list &&
            list[0] is PaneScope first)
            nested = first[DomainList.containerInitialized] as PaneScope;

        if (nested != null)
            found = nested[DomainList.lastSession] != null || nested[DomainList.urlToken] != null ||
                   nested[DomainList.variableHandle] != null;

        return found;
    }
}
