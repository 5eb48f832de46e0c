/*
 * Merges several input documents into one output document. The first input added becomes the base
 * that everything is merged into. Each later input has its root node under uriCount appended as a
 * sibling, and its chain under categoryCollection linked onto the base chain. Its firstSession
 * entries and reasonLength entries are folded into the base as well. Entries from each input's
 * nextCancel node are collected in three OutlineEditor fields, and EnablePage turns them into one
 * node when AllocateSymbol writes the result. AllocateSymbol and the BuildAssembly setter both
 * dereference activeUri, so at least one input must be added before either is used.
 */
using System;
using System.Diagnostics.Contracts;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using IXVAVIK.Applications.PDFXplorer;
namespace IXVAVIK.Applications.PDFXplorer;

/// <summary>
/// Combines several documents into a single document.
/// </summary>
public class StoreEditor {
#region Public Methods

    /// <summary>
    /// Write the combined document into the given file.
    /// </summary>
    /// <param name="columnsList">File that may not yet exist that will contain the output</param>
    public void AllocateSymbol(string columnsList, ImageList columnImage = null, bool pathId = false)
    {
        // File.Create makes a new file or truncates an existing one. The stream is flushed after
        // writing and disposed in the finally block, even when writing throws.
        var saaMessages = System.IO.File.Create(columnsList);
        try
        {
            AllocateSymbol(saaMessages, columnImage, pathId);
            saaMessages.Flush();
        }
        finally
        {
            if (saaMessages != null)
            {
#pragma warning disable CS8602
                saaMessages.Dispose();
#pragma warning restore CS8602
            }
        }
    }

    /// <summary>
    /// Add the given file to the combined document.
    /// </summary>
    /// <param name="columnsList">File to read</param>
    public void ShowToolbox(string columnsList, string columnImage = null)
    {
        // The input file is opened read-only and is disposed in the finally block once ShowToolbox
        // returns, whether or not reading succeeded.
        var saaMessages = System.IO.File.OpenRead(columnsList);
        try
        {
            ShowToolbox(saaMessages, columnImage);
        }
        finally
        {
            if (saaMessages != null)
            {
#pragma warning disable CS8602
                saaMessages.Dispose();
#pragma warning restore CS8602
            }
        }
    }

    /// <summary>
    /// Helper to combine the given files into one output file.
    /// </summary>
    /// <param name="columnsList">Output file to write to</param>
    /// <param name="columnImage">Files to combine</param>
    public static void PublishTreeNode(string columnsList, params string[] columnImage)
    {
        // A null or empty input list is rejected before anything is read. Otherwise the inputs are
        // added in array order, so the first one becomes the base, and the result is written with
        // no ImageList and pathId false.
        if (columnImage == null || columnImage.Length == 0) throw new ArgumentException(ToolboxStream.ListImage(371268));
        var paneScope = new StoreEditor();
        for (var tokenCache = 0; tokenCache < columnImage.Length; tokenCache += 1)
            paneScope.ShowToolbox(columnImage[tokenCache]);
        // This overload owns the output file and closes it after writing.
        paneScope.AllocateSymbol(columnsList, null, false);
    }

    /// <summary>
    /// Helper to combine the given streams into one output stream.
    /// </summary>
    /// <param name="columnsList">Output stream to write to</param>
    /// <param name="columnImage">Streams to combine</param>
    public static void PublishTreeNode(Stream columnsList, params Stream[] columnImage)
    {
        // Same rules as the file overload. None of these streams are disposed here, so the caller
        // keeps ownership of all of them, including the output.
        if (columnImage == null || columnImage.Length == 0) throw new ArgumentException(ToolboxStream.ListImage(371268));
        var paneScope = new StoreEditor();
        for (var tokenCache = 0; tokenCache < columnImage.Length; tokenCache += 1)
            paneScope.ShowToolbox(columnImage[tokenCache]);
        paneScope.AllocateSymbol(columnsList, null, false);
    }

    /// <summary>
    /// Write the combined document into the given stream.
    /// </summary>
    /// <param name="columnsList">Stream that will contain the output</param>
    public void AllocateSymbol(Stream columnsList, ImageList? columnImage = null, bool pathId = false)
    {
        // widthKey supplies both the eight bytes filled below and the final integer argument
        // passed to OpenConnection.
        var widthKey = activeUri.SelectServer();

        // The same eight-byte array is passed twice to OpenConnection. When an ImageList is
        // supplied, the same bytes are also stored in its ListPciture, so the ImageList and the
        // writer see identical values.
        var linksMetadata = new byte[8];
        widthKey.NextBytes(linksMetadata);

        // The base nextCancel entry is replaced only when at least one accumulator contributed
        // something. An empty result leaves the first input's own entry in place.
        var row = EnablePage();
        if (row.ResolveMethod.Count > 0)
            this.activeUri.OrderEditor[DomainList.nextCancel] = row;

        if (columnImage != null)
        {
            columnImage.ListPciture = linksMetadata;
            // ReplaceOptions runs only after ListPciture has been assigned the bytes generated
            // above.
            columnImage.ReplaceOptions();
        }

        this.activeUri.OpenConnection(columnsList, linksMetadata, linksMetadata, columnImage, pathId, widthKey.Next());
    }

    /// <summary>
    /// Add the document in the given stream to the combined document.
    /// </summary>
    /// <param name="columnsList">Stream to read</param>
    public void ShowToolbox(Stream columnsList, string? columnImage = null)
    {
        // The optional string is handed unchanged to the TreeNodeTree constructor together with
        // the stream.
        var matcherControl = new TreeNodeTree(columnsList, columnImage);
        ShowToolbox(matcherControl);
    }

#endregion

#region Private Interface

    /// <summary>
    /// This is null until the first input is added. After that it holds that first TreeNodeTree,
    /// which every later input is merged into and which is what AllocateSymbol writes.
    /// </summary>
    private MenuItemSet? activeUri;

    /// <summary>
    /// Each accumulator starts from an XmlFile whose nextCancel entry is an empty
    /// ProjectCollection. Reduce feeds them the firstColor, currentGenerator and dataPosition
    /// sub-nodes of every input, in that order of fields.
    /// </summary>
    private OutlineEditor firstNames = new(new XmlFile([DomainList.nextCancel, new ProjectCollection()]) { });
    private OutlineEditor sessionToken = new(new XmlFile([DomainList.nextCancel, new ProjectCollection()]) { });
    private OutlineEditor outputAvailable = new(new XmlFile([DomainList.nextCancel, new ProjectCollection()]) { });

    private NetworkDictionary? categoryAvailable;

    /// <summary>
    /// A non-null value forwards its ListImage to EnableActivity. Null clears EnableActivity and
    /// also blanks the previousPropStore entry of the base document.
    /// </summary>
    public NetworkDictionary? BuildAssembly
    {
        get => this.categoryAvailable;
        set
        {
            this.categoryAvailable = value;
            if (this.categoryAvailable != null)
                this.activeUri!.EnableActivity = this.categoryAvailable.ListImage;
            else
            {
                this.activeUri!.EnableActivity = null;
                this.activeUri!.OrderEditor[DomainList.previousPropStore] = null;
            }
        }
    }


    /// <summary>
    /// On the first call, the input's root node under uriCount is wrapped in a new XmlFile parent.
    /// That parent gets dataInstance set to the uriCount token, a count copied from the old root (0
    /// if absent), and a list holding only the old root. The old root's idID is pointed back at the
    /// parent. Later roots can then be appended as siblings; for example, a three-page first input
    /// gives a parent with count 3 and list [oldRoot].
    /// </summary>
    public void ShowToolbox(TreeNodeTree matcherControl)
    {
        if (this.activeUri == null)
        {
            this.activeUri = matcherControl;
            var rootOptions = this.activeUri.OrderEditor[DomainList.uriCount] as PaneScope;
            var pathsInstance = new XmlFile();
            pathsInstance[DomainList.dataInstance] = DomainList.uriCount;
            pathsInstance[DomainList.propStorePosition] = new ContextHelper((double)rootOptions!.PrintQueue(DomainList.propStorePosition, 0));
            var pathList = new ProjectCollection();
            pathList.ConnectFunction(rootOptions);
            pathsInstance[DomainList.pathInstance] = pathList;

            rootOptions[DomainList.idID] = pathsInstance;
            this.activeUri.OrderEditor[DomainList.uriCount] = pathsInstance;
            // This local shadows the field of the same name. Reduce receives the field as the
            // accumulator and this local as the source node.
            var firstNames = this.activeUri.OrderEditor[DomainList.nextCancel] as PaneScope;
            Reduce(this.firstNames, firstNames, DomainList.firstColor);
            Reduce(this.sessionToken, firstNames, DomainList.currentGenerator);
            Reduce(this.outputAvailable, firstNames, DomainList.dataPosition);
        }
        else
        {
            // Later inputs are merged in a fixed sequence: root nodes, then the categoryCollection
            // chain, then firstSession. After that come the three accumulators, and finally
            // reasonLength.
            AttachToolbar(this.activeUri, matcherControl);
            CloseReference(this.activeUri, matcherControl);
            FormatTreeNode(this.activeUri, matcherControl);

            var firstNames = matcherControl.OrderEditor[DomainList.nextCancel] as PaneScope;
            Reduce(this.firstNames, firstNames, DomainList.firstColor);
            Reduce(this.sessionToken, firstNames, DomainList.currentGenerator);
            Reduce(this.outputAvailable, firstNames, DomainList.dataPosition);

            DeleteIcon(this.activeUri, matcherControl);
        }
    }

    /// <summary>
    /// Counts are added and stored in two places. For example, a base with 3 and an input with 5
    /// gives 8, written both as a ContextHelper and into SearchToolbox.EditStub. The incoming root
    /// is then appended to the wrapper list built on the first call, and its idID is re-pointed at
    /// that wrapper.
    /// </summary>
    private void AttachToolbar(MenuItemSet pace, MenuItemSet columnImage)
    {
        var columnsList = pace.OrderEditor[DomainList.uriCount] as PaneScope;
        var levelIncrement = columnImage.OrderEditor[DomainList.uriCount] as PaneScope;
        var pageCount = columnsList!.PrintQueue(DomainList.propStorePosition, 0);
        var addedCount = levelIncrement!.PrintQueue(DomainList.propStorePosition, 0);
        pageCount += addedCount;
        columnsList[DomainList.propStorePosition] = new ContextHelper((double)pageCount);
        pace.SearchToolbox.EditStub = pageCount;
        var pathList = columnsList[DomainList.pathInstance] as ProjectCollection;
        pathList!.ConnectFunction(levelIncrement);
        levelIncrement[DomainList.idID] = columnsList;
    }

    /// <summary>
    /// Joins two chains. If the base has none, the incoming node is adopted whole. If the input has
    /// none, nothing changes. If the base node lacks containerCache, the incoming node replaces it.
    /// If the incoming node lacks namesEnabled, the input's chain is left out and nothing changes.
    /// </summary>
    private void CloseReference(MenuItemSet pace, MenuItemSet columnImage)
    {
        var columnsList = pace.OrderEditor[DomainList.categoryCollection] as PaneScope;
        var levelIncrement = columnImage.OrderEditor[DomainList.categoryCollection] as PaneScope;
        if (columnsList == null)
        {
            pace.OrderEditor[DomainList.categoryCollection] = levelIncrement;
            return;
        }

        if (levelIncrement == null) return;
        var columnImage1 = columnsList[DomainList.containerCache] as PaneScope;
        if (columnImage1 == null)
        {
            pace.OrderEditor[DomainList.categoryCollection] = levelIncrement;
            return;
        }

        var columnsList1 = levelIncrement[DomainList.namesEnabled] as PaneScope;
        if (columnsList1 == null) return;
        var itemCount = columnsList.PrintQueue(DomainList.propStorePosition, 0);
        var addedCount = levelIncrement.PrintQueue(DomainList.propStorePosition, 0);
        itemCount += addedCount;
        columnsList[DomainList.propStorePosition] = new ContextHelper((double)itemCount);
        // Links the chains in both directions: the base containerCache item points forward to the
        // incoming namesEnabled item, and that item points back. The base node then takes over the
        // incoming containerCache entry, and the counts are summed as in AttachToolbar.
        columnImage1[DomainList.currentHandler] = columnsList1;
        columnsList1[DomainList.managerHandle] = columnImage1;
        columnsList[DomainList.containerCache] = levelIncrement[DomainList.containerCache];
        // Follows currentHandler links from the first incoming item until one lacks that entry.
        // Every item reached gets its idID set to the base node.
        while (columnsList1 != null)
        {
            columnsList1[DomainList.idID] = columnsList;
            columnsList1 = columnsList1[DomainList.currentHandler] as PaneScope;
        }
    }

    /// <summary>
    /// An input without firstSession leaves the base untouched. A base without firstSession adopts
    /// the incoming node object itself. Otherwise the childId and namesAvailable lists are combined
    /// through ToggleReference, and the outputMap nodes through OrderStream. A missing list on
    /// either side is handled by adopting or skipping it.
    /// </summary>
    private void FormatTreeNode(MenuItemSet pace, MenuItemSet matcherControl)
    {
        var columnsList = pace.OrderEditor[DomainList.firstSession] as PaneScope;
        var levelIncrement = matcherControl.OrderEditor[DomainList.firstSession] as PaneScope;
        if (levelIncrement == null) return;
        if (columnsList == null)
        {
            pace.OrderEditor[DomainList.firstSession] = levelIncrement;
        }
        else
        {
            var previousCommand = columnsList[DomainList.childId] as ProjectCollection;
            var levelIncrement1 = levelIncrement[DomainList.childId] as ProjectCollection;
            if (levelIncrement1 != null)
            {
                if (previousCommand == null)
                    columnsList[DomainList.childId] = levelIncrement1;
                else
                    previousCommand.ToggleReference(levelIncrement1);
            }
            var columnsList1 = columnsList[DomainList.outputMap] as PaneScope;
            var levelIncrement2 = levelIncrement[DomainList.outputMap] as PaneScope;
            if (levelIncrement2 != null)
            {
                if (columnsList1 == null)
                    columnsList[DomainList.outputMap] = levelIncrement2;
                else
                    OrderStream(columnsList1, levelIncrement2);
            }

            var columnImage = columnsList[DomainList.namesAvailable] as ProjectCollection;
            var columnImage1 = levelIncrement[DomainList.namesAvailable] as ProjectCollection;
            if (columnImage1 == null) return;
            if (columnImage == null)
                columnsList[DomainList.namesAvailable] = columnImage1;
            else
                columnImage.ToggleReference(columnImage1);
        }
    }

    /// <summary>
    /// Single-valued entries go through BuildSymbol, so the base value wins whenever it exists.
    /// List entries go through DisablePage, so both inputs' items are combined.
    /// </summary>
    private void OrderStream(PaneScope columnsList, PaneScope columnImage)
    {
        BuildSymbol(columnsList, columnImage, DomainList.optionsInitialized);
        BuildSymbol(columnsList, columnImage, DomainList.activeWindow);
        BuildSymbol(columnsList, columnImage, DomainList.fontCollection);
        DisablePage(columnsList, columnImage, DomainList.lastNames);
        DisablePage(columnsList, columnImage, DomainList.activeOutput);
        BuildSymbol(columnsList, columnImage, DomainList.valuesDisposed);
        DisablePage(columnsList, columnImage, DomainList.timerList);
        DisablePage(columnsList, columnImage, DomainList.valuesAvailable);
        BuildSymbol(columnsList, columnImage, DomainList.captionInitialized);
        DisablePage(columnsList, columnImage, DomainList.syncObjectCache);
        DisablePage(columnsList, columnImage, DomainList.cancelInstance);
    }

    /// <summary>
    /// Copy the item under the given token to the target if none exists there.
    /// </summary>
    /// <param name="columnsList">Target node to copy to</param>
    /// <param name="columnImage">Source node</param>
    /// <param name="columnImage1">Item to copy</param>
    private void BuildSymbol(PaneScope columnsList, PaneScope columnImage, StubToken columnImage1)
    {
        // For example, if the base lacks the entry and the source has it, the source value is
        // copied. If both have it, the base value is kept. If the source lacks it, nothing
        // changes.
        var index = columnImage[columnImage1];
        var info = columnsList[columnImage1];
        if (index != null && info == null)
            columnsList[columnImage1] = index;
    }

    /// <summary>
    /// Copy the items under the given token to the target.
    /// </summary>
    /// <param name="columnsList">Target node to copy to</param>
    /// <param name="columnImage">Source node</param>
    /// <param name="columnImage1">Item to copy</param>
    private void DisablePage(PaneScope columnsList, PaneScope columnImage, StubToken columnImage1)
    {
        // When the target has no list, the source's ProjectCollection object itself is stored, not
        // a copy. Otherwise the two lists are combined with ToggleReference.
        var previousCommand = columnsList[columnImage1] as ProjectCollection;
        var levelIncrement = columnImage[columnImage1] as ProjectCollection;
        if (levelIncrement == null) return;
        if (previousCommand == null)
            columnsList[columnImage1] = levelIncrement;
        else
            previousCommand.ToggleReference(levelIncrement);
    }

    /// <summary>
    /// A null source node, or one whose entry under the token is not a PaneScope, contributes
    /// nothing. A matching sub-node is wrapped in a fresh OutlineEditor, has OrderStream run on it,
    /// and is handed to the accumulator's BuildAssembly.
    /// </summary>
    private void Reduce(OutlineEditor columnsList, PaneScope? columnImage, StubToken columnImage1)
    {
        if (columnImage == null) return;
        if (columnImage[columnImage1] is PaneScope levelIncrement)
        {
            var columnImage2 = new OutlineEditor(levelIncrement);
            columnImage2.OrderStream();
            columnsList.BuildAssembly(columnImage2);
        }
    }

    /// <summary>
    /// For each accumulator where DisablePage() returns false, Reduce and EnablePage(0) run, and
    /// its ListImage is stored under the matching token. Accumulators that return true add no
    /// entry, so the result can be empty.
    /// </summary>
    private PaneScope EnablePage()
    {
        var rootOptions = new PaneScope();
        if (!this.firstNames.DisablePage())
        {
            this.firstNames.Reduce();
            this.firstNames.EnablePage(0);
            rootOptions[DomainList.firstColor] = this.firstNames.ListImage;
        }

        if (!this.sessionToken.DisablePage())
        {
            this.sessionToken.Reduce();
            this.sessionToken.EnablePage(0);
            rootOptions[DomainList.currentGenerator] = this.sessionToken.ListImage;
        }

        if (!this.outputAvailable.DisablePage())
        {
            this.outputAvailable.Reduce();
            this.outputAvailable.EnablePage(0);
            rootOptions[DomainList.dataPosition] = this.outputAvailable.ListImage;
        }

        return rootOptions;
    }

    /// <summary>
    /// A base without a reasonLength node adopts the input's node. Otherwise the base is given an
    /// empty versionHeader list if it lacks one. Each entry of the input's versionHeader list is
    /// then merged into it, and an empty or missing input list changes nothing.
    /// </summary>
    private void DeleteIcon(MenuItemSet pace, MenuItemSet columnImage)
    {
        var columnsList = pace.OrderEditor[DomainList.reasonLength] as PaneScope;
        var levelIncrement = columnImage.OrderEditor[DomainList.reasonLength] as PaneScope;
        if (levelIncrement == null) return;
        if (columnsList == null)
        {
            pace.OrderEditor[DomainList.reasonLength] = columnImage.OrderEditor[DomainList.reasonLength];
        }
        else
        {
            var columnImage1 = columnsList[DomainList.versionHeader] as ProjectCollection;
            if (columnImage1 == null)
            {
                columnImage1 = new ProjectCollection();
                columnsList[DomainList.versionHeader] = columnImage1;
            }

            var columnImage2 = levelIncrement[DomainList.versionHeader] as ProjectCollection;
            if (columnImage2 == null || columnImage2.LoadDirectory <= 0) return;
            for (var destMatrix = 0; destMatrix < columnImage2.LoadDirectory; destMatrix += 1)
            {
                OpenDockingPane(columnImage2[destMatrix] as PaneScope, columnImage1);
            }
        }
    }

    /// <summary>
    /// Null entries are skipped. An entry with an empty rootOptions string is always appended.
    /// Otherwise the target list is searched for the first entry with the same string; only that
    /// first match is merged into, and an entry with no match is appended. The loop assumes every
    /// target entry is a PaneScope.
    /// </summary>
    private void OpenDockingPane(PaneScope? columnsList, ProjectCollection columnImage)
    {
        if (columnsList == null) return;
        var columnImage1 = columnsList!.RebuildXmlFile(DomainList.rootOptions, "");
        if (columnImage1 == "")
        {
            columnImage.ConnectFunction(columnsList);
            return;
        }

        var columnImage2 = false;
        for (var dispatcherFrame = 0; dispatcherFrame < columnImage.LoadDirectory; dispatcherFrame += 1)
        {
            var columnImage3 = columnImage[dispatcherFrame] as PaneScope;
            var columnImage4 = columnImage3!.RebuildXmlFile(DomainList.rootOptions, "");
            if (columnImage4 != columnImage1) continue;

            var bit = columnsList[DomainList.pathInstance] as ProjectCollection;
            var widthKey = columnImage3[DomainList.pathInstance] as ProjectCollection;

            var row = bit != null && widthKey != null;
            // When both same-named entries have pathInstance lists, each incoming child is merged
            // recursively into the existing entry's list by the same name rule. For example,
            // incoming A with children [x, y] merges x, then y, into existing A's children.
            if (row)
            {
                for (var totalSize = 0; totalSize < bit!.LoadDirectory; totalSize += 1)
                {
                    OpenDockingPane(bit[totalSize] as PaneScope, widthKey!);
                }
            }
            else if (bit == null && widthKey == null)
            {
                var linksMetadata = DomainInfo.ConnectPage(columnImage3);
                CopyIcon(columnImage3);

                var columnImage5 = DomainInfo.ConnectPage(columnsList);
                CopyIcon(columnsList);

                bit = columnsList[DomainList.pathInstance] as ProjectCollection;
                widthKey = columnImage3[DomainList.pathInstance] as ProjectCollection;
                widthKey!.ToggleReference(bit);
            }
            else if (widthKey != null)
            {
                var linksMetadata = DomainInfo.ConnectPage(columnsList);
                CopyIcon(columnsList);

                bit = columnsList[DomainList.pathInstance] as ProjectCollection;
                widthKey.ToggleReference(bit);
            }
            else
            {
                var linksMetadata = DomainInfo.ConnectPage(columnImage3);
                CopyIcon(columnImage3);

                widthKey = columnImage3[DomainList.pathInstance] as ProjectCollection;
                widthKey!.ToggleReference(bit);
            }

            columnImage2 = true;
            break;
        }

        if (!columnImage2)
            columnImage.ConnectFunction(columnsList);
    }

    /// <summary>
    /// Replace the given node in its parent's list with its first child.
    /// </summary>
    /// <param name="columnsList">Node to replace.</param>
    private void CopyIcon(PaneScope? columnsList)
    {
        // Takes the first child in the node's pathInstance list and looks up that child's
        // managerDisposed node. The first entry in that node's queryHandle list that is the same
        // object as the given node is replaced by the child. Nothing changes when managerDisposed
        // is absent; a missing queryHandle list is created empty, so no match is found.
        var bit = columnsList![DomainList.pathInstance] as ProjectCollection;
        var widthKey = bit![0] as PaneScope;
        var linksMetadata = widthKey![DomainList.managerDisposed] as PaneScope;
        if (linksMetadata == null) return;
        var columnImage = linksMetadata[DomainList.queryHandle] as ProjectCollection;
        if (columnImage == null)
        {
            columnImage = new ProjectCollection();
            linksMetadata[DomainList.queryHandle] = columnImage;
        }

        for (var destMatrix = 0; destMatrix < columnImage.LoadDirectory; destMatrix += 1)
        {
            if (!ReferenceEquals(columnImage[destMatrix], columnsList)) continue;
            columnImage[destMatrix] = widthKey;
            break;
        }
    }

#endregion
}
