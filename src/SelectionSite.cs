/*
 * Builds a column-style selection view and writes it as a series of output calls on
 * cancelToken.HideQueue.BuildSymbol.ReplaceCommand. UncheckOptions sizes the area from
 * ReplaceAssembly, possibly swapping its two dimensions, and stores the result in
 * RebuildDeployment. It then registers ChangePage and a chosen font owner in nested PaneScope
 * dictionaries and works out which slice of ProcessStub.RebuildPlugin fits. Next it fills a bar
 * behind each selected item and writes each visible item's text. Most keys, thresholds, steps and
 * colors come from LineTableEditorAttribute lookups by integer key, so the exact branching depends
 * on those values.
 */
using System;

namespace IXVAVIK.Applications.PDFXplorer
{
	#region SelectionSite Class
    /// <summary>
    /// A StoreSite whose only added behavior is the UncheckOptions override and the ProcessStub
    /// accessor.
    /// </summary>
    public class SelectionSite : StoreSite
    {
		#region Constructors
		/// <summary>
		/// SelectionSite constructor
		/// </summary>
		public SelectionSite()
			: base()
		{
		}
        /// <summary>
		/// SelectionSite constructor
		/// </summary>
        internal SelectionSite(PaneScope dictionary, bool firstNames)
            : base(dictionary, firstNames)
		{
		}


        /// <summary>
        /// Null whenever EnableAssistant is not a ProcessService, yet UncheckOptions dereferences
        /// it without a check once ChangePage is set, so that path needs a ProcessService there.
        /// </summary>
        internal ProcessService ProcessStub => EnableAssistant as ProcessService;
        #endregion
        #region Private Methods
        /// <summary>
        /// Setup runs first: sizing, RebuildDeployment, the margin array and the first output
        /// calls. It stops early when ChangePage is null. Otherwise it goes on to registration,
        /// range selection, highlight bars and per-item text, and ends with PublishTreeNode.
        /// </summary>
        internal override void UncheckOptions(bool activeUri)
        {
            // Nothing is rebuilt or written when ReplaceAssembly.BuildSymbol is true.
            if (ReplaceAssembly.BuildSymbol) { return; }

            var targetDescriptor = ReplaceAssembly;
            var pageDirector = HideQueue;
            double cornerRadius = targetDescriptor.PublishTreeNode;
            double isTabbed = targetDescriptor.AttachToolbar;

            // If HideQueue equals any of the first three looked-up values, a fourth lookup decides
            // the swap by itself. Otherwise the swap happens only when HideQueue equals the fifth
            // value.
            bool isRotated = !(pageDirector != LineTableEditorAttribute.AllocateDockingPane(41297)
                        && pageDirector != LineTableEditorAttribute.AllocateDockingPane(41301)
                        && pageDirector != LineTableEditorAttribute.AllocateDockingPane(41305))
                ? LineTableEditorAttribute.AllocateDockingPane(41313) != 0
                : pageDirector == LineTableEditorAttribute.AllocateDockingPane(41309);
            // Swapping turns, for example, 600 by 800 into 800 by 600. Every later calculation
            // uses the swapped pair.
            if (isRotated)
            {
                var swapValue = cornerRadius;
                cornerRadius = isTabbed;
                isTabbed = swapValue;
            }

            // RebuildDeployment is replaced on each call and gets the dimensions after any swap.
            RebuildDeployment = new ResourceHelper(cornerRadius, isTabbed);
            uriDisposed = LineTableEditorAttribute.AllocateDockingPane(41317) != 0;

            RebuildDeployment.HideQueue.ShowToolbox();

            // The LoadAction result is stored under messageAvailable before ResolvePane runs, so
            // ResolvePane can read it.
            var totalArea = LoadAction();
            cancelToken.SelectServer[DomainList.messageAvailable] = totalArea;
            ResolvePane(cancelToken);

            // outlineStart is read only by looked-up index from here on. Its entries are
            // subtracted from both dimensions as margins.
            var outlineStart = DisableBookmark(cancelToken, LineTableEditorAttribute.AllocateDockingPane(41321) != 0);
            // The two size arguments are each dimension minus two outlineStart entries. For
            // example, 600 minus 20 minus 30 gives 550.
            ClientEventArgs.ListPciture(cancelToken.HideQueue.BuildSymbol.ReplaceCommand,
                                        outlineStart[LineTableEditorAttribute.AllocateDockingPane(41325)],
                                        outlineStart[LineTableEditorAttribute.AllocateDockingPane(41329)],
                                        cornerRadius - outlineStart[LineTableEditorAttribute.AllocateDockingPane(41333)] - outlineStart[LineTableEditorAttribute.AllocateDockingPane(41337)],
                                        isTabbed - outlineStart[LineTableEditorAttribute.AllocateDockingPane(41341)] - outlineStart[LineTableEditorAttribute.AllocateDockingPane(41345)],
                                        LineTableEditorAttribute.BuildAssembly(41349));

            ClientEventArgs.SplitDrive(cancelToken.HideQueue.BuildSymbol.ReplaceCommand);

            // Without ChangePage, only the setup output above is produced. No registration,
            // highlights or item text are written.
            if (ChangePage == null) return;

            // Get-or-create: an existing PaneScope under logToken is reused, and one is created
            // only when missing or of another type.
            var pincodeCollection = LoadClient[DomainList.logToken] as PaneScope;
            if (pincodeCollection == null)
            {
                pincodeCollection = new PaneScope();
                LoadClient[DomainList.logToken] = pincodeCollection;
            }
            // A new argumentCollection replaces whatever windowAvailable held before, so only
            // ChangePage's entry remains from this call.
            var argumentCollection = new PaneScope();
            pincodeCollection[DomainList.windowAvailable] = argumentCollection;

            argumentCollection[ChangePage.RemoveBookmark] = ChangePage.BatchBuildToolbox;

            string handshakeRequested = IncreaseAssistant(ChangePage, null, OpenFile);
            LoadClient[DomainList.parentCategory] = new SelectionResolver(handshakeRequested);

            // fontCollection wins when set. Otherwise ChangePage is used, and it may be swapped
            // for functionSet.ViewContext() below.
            var fontOwner = fontCollection;
            if (fontOwner == null)
            {
                fontOwner = ChangePage;
                FunctionSet functionSet = fontOwner as FunctionSet;
                bool checkItems = functionSet == null
                    ? LineTableEditorAttribute.AllocateDockingPane(41361) != 0
                    : (functionSet is SymbolContext ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(41357);
                if (checkItems)
                {
                    // Any character above the looked-up threshold in any item's DisconnectFile
                    // switches fontOwner. Setting itemIndex to Count plus the break ends both
                    // loops after the first hit.
                    for (int itemIndex = LineTableEditorAttribute.AllocateDockingPane(41365); itemIndex < ProcessStub.RebuildPlugin.Count; itemIndex += LineTableEditorAttribute.AllocateDockingPane(41381))
                    {
                        string itemText = ProcessStub.RebuildPlugin[itemIndex].DisconnectFile;
                        for (int charIndex = LineTableEditorAttribute.AllocateDockingPane(41369); charIndex < itemText.Length; charIndex += LineTableEditorAttribute.AllocateDockingPane(41377))
                        {
                            if (itemText[charIndex] > LineTableEditorAttribute.AllocateDockingPane(41373))
                            {
                                fontOwner = functionSet.ViewContext();
                                itemIndex = ProcessStub.RebuildPlugin.Count;
                                break;
                            }
                        }
                    }
                }
            }

            // Same get-or-create pattern, nested two levels inside cancelToken.SelectServer.
            // Unlike argumentCollection, the inner listCollection is kept across calls and only
            // fontOwner's key is overwritten.
            var bindCollection = cancelToken.SelectServer[DomainList.parentSyncObject] as PaneScope;
            if (bindCollection == null)
            {
                bindCollection = new PaneScope();
                cancelToken.SelectServer[DomainList.parentSyncObject] = bindCollection;
            }
            var listCollection = bindCollection[DomainList.windowAvailable] as PaneScope;
            if (listCollection == null)
            {
                listCollection = new PaneScope();
                bindCollection[DomainList.windowAvailable] = listCollection;
            }
            listCollection[fontOwner.RemoveBookmark] = fontOwner.BatchBuildToolbox;
            // The five DomainList entries are registered in this order and stored under
            // syncObjectID.
            var synchronizeCollection = new ProjectCollection();
            synchronizeCollection.ConnectFunction(DomainList.lockList);
            synchronizeCollection.ConnectFunction(DomainList.syncObjectPosition);
            synchronizeCollection.ConnectFunction(DomainList.captionPosition);
            synchronizeCollection.ConnectFunction(DomainList.lineCache);
            synchronizeCollection.ConnectFunction(DomainList.reasonCount);
            bindCollection[DomainList.syncObjectID] = synchronizeCollection;

            double horizontalStep = LineTableEditorAttribute.BuildAssembly(41385);
            // columnWidth is the per-item spacing. The later per-item offsetY is its negative.
            double columnWidth = ChangePage.ViewTreeNode * horizontalStep;
            double availableWidth = isTabbed - outlineStart[LineTableEditorAttribute.AllocateDockingPane(41393)] - ChangePage.ViewTreeNode;
            // availableWidth is raised to a looked-up floor when it falls below a looked-up limit.
            if (availableWidth < LineTableEditorAttribute.BuildAssembly(41397))
            {
                availableWidth = LineTableEditorAttribute.BuildAssembly(41405);
            }
            // The cast truncates. For example, with a height of 500, margins of 20 and 30, and a
            // columnWidth of 15, 450 / 15 gives 30 columns.
            var desiredColumns = (int)((isTabbed - outlineStart[LineTableEditorAttribute.AllocateDockingPane(41413)] - outlineStart[LineTableEditorAttribute.AllocateDockingPane(41417)]) / columnWidth);
            int columnStart = LineTableEditorAttribute.AllocateDockingPane(41421);
            int columnEnd = ProcessStub.RebuildPlugin.Count - LineTableEditorAttribute.AllocateDockingPane(41425);
            // When all items fit, the range covers the whole list as set above. Otherwise the
            // window either ends at PrintServer, with its start derived from desiredColumns, or
            // starts at the top and ends near desiredColumns.
            if (desiredColumns < ProcessStub.RebuildPlugin.Count)
            {
                bool scrolled = ProcessStub.PrintServer == LineTableEditorAttribute.AllocateDockingPane(41429)
                    ? LineTableEditorAttribute.AllocateDockingPane(41437) != 0
                    : (ProcessStub.PrintServer < desiredColumns ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(41433);
                if (scrolled)
                {
                    columnEnd = ProcessStub.PrintServer;
                    columnStart = columnEnd - desiredColumns + LineTableEditorAttribute.AllocateDockingPane(41441);
                }
                else
                {
                    columnEnd = desiredColumns - LineTableEditorAttribute.AllocateDockingPane(41445);
                }
            }

            IconFactory.ListImage(cancelToken.HideQueue.BuildSymbol.ReplaceCommand, ToolboxStream.ListImage(55510));
            var scriptArray = ProcessStub.EditMethod;
            // A non-null EditMethod is used as the selection unless the lookup says otherwise.
            // When it is null, PrintServer alone may become a one-element selection.
            bool useTopIndex = scriptArray != null
                ? LineTableEditorAttribute.AllocateDockingPane(41457) != 0
                : (ProcessStub.PrintServer == LineTableEditorAttribute.AllocateDockingPane(41449) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(41453);
            if (useTopIndex)
            {
                var singleSelection = new int[LineTableEditorAttribute.AllocateDockingPane(41461)];
                singleSelection[LineTableEditorAttribute.AllocateDockingPane(41465)] = ProcessStub.PrintServer;
                scriptArray = singleSelection;
            }
            if (scriptArray != null)
            {
                for (int i = LineTableEditorAttribute.AllocateDockingPane(41469); i < scriptArray.Length; i += LineTableEditorAttribute.AllocateDockingPane(41505))
                {
                    // columnIndex is relative to the visible window. A selected index before
                    // columnStart gives a negative value, which places the bar past the first
                    // column.
                    int columnIndex = scriptArray[i] - columnStart;
                    double xPos = isTabbed - outlineStart[LineTableEditorAttribute.AllocateDockingPane(41473)] * LineTableEditorAttribute.BuildAssembly(41477) - columnWidth;
                    // Each step in columnIndex moves the bar by one columnWidth from the base
                    // value computed above it.
                    double yPos = xPos - columnIndex * columnWidth;
                    var fill = new ViewStream(new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(41485),
                                                               (byte)LineTableEditorAttribute.AllocateDockingPane(41489),
                                                               (byte)LineTableEditorAttribute.AllocateDockingPane(41493)));
                    // The bar spans cornerRadius in one dimension and columnWidth in the other.
                    cancelToken.HideQueue.EnablePage(fill, LineTableEditorAttribute.BuildAssembly(41497), yPos, cornerRadius, columnWidth);
                }
            }

            IconFactory.ListImage(cancelToken.HideQueue.BuildSymbol.ReplaceCommand, ToolboxStream.ListImage(55527));
            // The string built from fontOwner is written between two fixed ToolboxStream strings,
            // ahead of the item loop.
            string seriesIcon = IncreaseAssistant(fontOwner, null, OpenFile);
            IconFactory.ListImage(cancelToken.HideQueue.BuildSymbol.ReplaceCommand, seriesIcon);
            IconFactory.ListImage(cancelToken.HideQueue.BuildSymbol.ReplaceCommand, ToolboxStream.ListImage(12794));

            // The first item gets offsets derived from availableWidth and the margins. offsetX is
            // never below a looked-up minimum.
            double offsetY = availableWidth;
            double offsetX = Math.Max(outlineStart[LineTableEditorAttribute.AllocateDockingPane(41509)] * LineTableEditorAttribute.BuildAssembly(41513),
                                      LineTableEditorAttribute.BuildAssembly(41521));
            // The loop keeps going while the comparison of i against columnEnd matches the
            // looked-up value. i advances by a looked-up step.
            for (int i = columnStart; (i > columnEnd ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(41569); i += LineTableEditorAttribute.AllocateDockingPane(41565))
            {
                // Each item's DisconnectFile is paired with fontOwner, the same owner chosen
                // earlier from the character scan.
                var editorVisitor = DialogSet.CopyIcon(ProcessStub.RebuildPlugin[i].DisconnectFile, fontOwner, urlAvailable.ExitNetwork);

                var moveWriter = cancelToken.HideQueue.BuildSymbol.ReplaceCommand;
                var moveOperands = new double[LineTableEditorAttribute.AllocateDockingPane(41529)];
                moveOperands[LineTableEditorAttribute.AllocateDockingPane(41533)] = offsetX;
                moveOperands[LineTableEditorAttribute.AllocateDockingPane(41537)] = offsetY;
                IconFactory.AllocateDockingPane(moveWriter, moveOperands);
                IconFactory.ListImage(cancelToken.HideQueue.BuildSymbol.ReplaceCommand, ToolboxStream.ListImage(52742));

                // When FormatTreeNode reports output, the width from AttachToolbar(false) is
                // written back as a negative offset. This undoes the text's own advance before the
                // next item.
                bool textWritten = editorVisitor.FormatTreeNode(cancelToken.HideQueue.BuildSymbol.ReplaceCommand,
                                                               cancelToken.HideQueue.AttachToolbar,
                                                               cancelToken.HideQueue.CloseReference,
                                                               LineTableEditorAttribute.BuildAssembly(41541));
                if (textWritten)
                {
                    double textShift = editorVisitor.AttachToolbar(false);
                    var shiftWriter = cancelToken.HideQueue.BuildSymbol.ReplaceCommand;
                    var shiftOperands = new double[LineTableEditorAttribute.AllocateDockingPane(41549)];
                    shiftOperands[LineTableEditorAttribute.AllocateDockingPane(41553)] = -textShift;
                    IconFactory.AllocateDockingPane(shiftWriter, shiftOperands);
                    IconFactory.ListImage(cancelToken.HideQueue.BuildSymbol.ReplaceCommand, ToolboxStream.ListImage(52742));
                }

                // From the second item on, offsets use a fixed X and a Y of minus columnWidth, the
                // same spacing the highlight bars use.
                offsetX = LineTableEditorAttribute.BuildAssembly(41557);
                offsetY = -ChangePage.ViewTreeNode * horizontalStep;
            }
            // A closing ToolboxStream string is written, and then PublishTreeNode completes the
            // output.
            IconFactory.ListImage(cancelToken.HideQueue.BuildSymbol.ReplaceCommand, ToolboxStream.ListImage(52749));
            cancelToken.HideQueue.PublishTreeNode();
        }
		#endregion
    }
	#endregion
}
