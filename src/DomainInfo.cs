using IXVAVIK.Applications.PDFXplorer;
namespace IXVAVIK.Applications.PDFXplorer;

/// <summary>
/// Helpers that copy nodes together with their child lists.
/// </summary>
internal class DomainInfo
{
    public DomainInfo()
    {
    }

    /// <summary>
    /// Return a copy of the given node with all children and nested structures (e.g., dictionaries).
    /// </summary>
    internal static PaneScope ConnectPage(PaneScope columnsList)
    {
        // This copies only one level. The node's entries are copied, then its queryHandle children
        // and its sessionInitialized list. Deeper values stay shared with the source.
        columnsList = ListImage(columnsList);
        AllocateDockingPane(columnsList);
        DisconnectFile(columnsList);

        return columnsList;
    }

    /// <summary>
    /// Return a copy of the given node with all entries.
    /// </summary>
    internal static PaneScope ListImage(PaneScope columnsList)
    {
        // The XmlFile type is kept so the copy is stored like the original. Entry values are
        // shared, not copied.
        var levelIncrement = columnsList is XmlFile ? new XmlFile() : new PaneScope();
        foreach (var columnImage in columnsList.ResolveMethod) levelIncrement[columnImage.Key] = columnImage.Value;

        return levelIncrement;
    }

    /// <summary>
    /// Replace the child list of the given node with one holding copies of its children.
    /// </summary>
    internal static void AllocateDockingPane(PaneScope columnsList)
    {
        if (columnsList[DomainList.queryHandle] is ProjectCollection levelIncrement)
        {
            var columnImage = new ProjectCollection();
            // Child nodes are copied one level deep, NodeType items are kept as they are, and
            // items of any other kind are dropped from the new list.
            for (var destMatrix = 0; destMatrix < levelIncrement.LoadDirectory; destMatrix += 1)
                if (levelIncrement[destMatrix] is PaneScope columnImage1)
                {
                    columnImage1 = ListImage(columnImage1);
                    columnImage.ConnectFunction(columnImage1);
                }
                else if (levelIncrement[destMatrix] is NodeType columnImage2)
                {
                    columnImage.ConnectFunction(columnImage2);
                }

            columnsList[DomainList.queryHandle] = columnImage;
        }
    }

    /// <summary>
    /// Replace the list under the given node with a copy of it.
    /// </summary>
    /// <param name="columnsList">Node on which to operate</param>
    internal static void DisconnectFile(PaneScope columnsList)
    {
        if (columnsList[DomainList.sessionInitialized] is not ProjectCollection levelIncrement) return;
        var columnImage = new ProjectCollection();
        // The new list holds the same items. Only the list itself is new, so appending to it does
        // not change the source list.
        for (var destMatrix = 0; destMatrix < levelIncrement.LoadDirectory; destMatrix += 1)
            columnImage.ConnectFunction(levelIncrement[destMatrix]);
        columnsList[DomainList.sessionInitialized] = columnImage;
    }
}
