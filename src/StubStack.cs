/*
 * Applies matching rules at a stream's current position and, on a match, updates the stream's
 * InsertActivator and reindexes a position table. StubStack.Reduce picks one of three subclasses
 * from the subtable's BuildToolbox value. Each subclass's FormatNetwork looks up rule sets for the
 * current id and hands each rule to DeleteIcon until one reports success. DeleteIcon matches the
 * rule's input through WindowAttribute.CopyIcon into the instance's sessionToken buffer, checks
 * two more id lists through OpenDockingPane and AttachToolbar (which share the SelectionList from
 * SplitDrive), and can finish with the static CopyIcon. SelectionEditor runs a shorter form of
 * this flow, ComponentCollection and MenuStream supply per-position matchers, and MenuQueue holds
 * a bit-testing helper.
 */
using System;
using System.Linq;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal partial class StubStack : ReferenceScope
    {
        /// <summary>
        /// Members take C#'s default values 0, 1 and 2 in declaration order.
        /// </summary>
        private enum FormSerializer : int
        {
            activeUri,
            firstNames,
            sessionToken
        }

        /// <summary>
        /// Scratch buffer owned by each instance. WindowAttribute.CopyIcon fills it in DeleteIcon,
        /// and the static CopyIcon then rebases and shifts its entries in place, so a second
        /// DeleteIcon call on the same instance overwrites the first call's results. Its length
        /// comes from AllocateDockingPane and is fixed for the object's lifetime.
        /// </summary>
        protected int[] sessionToken = new int[ LineTableEditorAttribute.AllocateDockingPane(1526763) ];

        public
        StubStack(  )
            :
            base(  )
        {
        }

        /// <summary>
        /// Picks the subclass from subtable.BuildToolbox, taken relative to a base value from
        /// AllocateDockingPane, and casts subtable to the type that subclass expects. An offset
        /// other than 0, 1 or 2 matches no case, so null is returned. A subtable whose runtime type
        /// does not fit the chosen cast makes the cast throw InvalidCastException.
        /// </summary>
        internal static StubStack Reduce(QueueHelper subtable)
        {
            StubStack stack = null;


            switch (subtable.BuildToolbox - LineTableEditorAttribute.AllocateDockingPane(1526543))
            {
                case 0:
                    stack = new FunctionLoader(((DirectoryContext)(subtable)));
                    break;

                case 1:
                    stack = new Dialog(((ActionOptions)(subtable)));
                    break;

                case 2:
                    stack = new ActivityLoader(((PartitionDesigner)(subtable)));
                    break;
            }
            return stack;
        }

        /// <summary>
        /// Matcher that tests an id against one of several class sets chosen by position: the
        /// pattern value handed to AllocateDockingPane is used as an index into the
        /// SolutionDesigner array given to the constructor.
        /// </summary>
        internal class ComponentCollection : WindowAttribute.TemplateProvider
        {
            private SolutionDesigner[] activeUri;

            /// <summary>
            /// Index table returned by DisconnectFile and used as pattern data, so a pattern value
            /// k asks activeUri[k] about the id.
            /// </summary>
            private int[] firstNames;

            internal
            ComponentCollection(SolutionDesigner[] classes)
                :
                base()
            {
                {
                    this.activeUri = classes;
                    firstNames = new int[classes.Length];
                    // Slots the loop visits hold their own index, and any slot it skips keeps the
                    // default zero. An empty classes array gives an empty table.
                    for ( int i = LineTableEditorAttribute.AllocateDockingPane(2677852); ((i < firstNames.Length)); i += LineTableEditorAttribute.AllocateDockingPane(2677856))
                    {
                        firstNames[i] = i;
                    }
                }
            }

            internal
            int[] DisconnectFile { get { return firstNames; } }

            internal
            override bool AllocateDockingPane(DeploymentInvoker activeUri, int firstNames, object sessionToken)
            {
                // firstNames is the pattern value, here an index into the stored SolutionDesigner
                // array, and a value outside that array throws IndexOutOfRangeException. The
                // parameter activeUri shadows the field, so only the record's DisablePage id is
                // tested.
                return this.activeUri[firstNames].SortMenu(activeUri.DisablePage);
            }
        }

        /// <summary>
        /// Matcher that works with a MenuItemStack passed as the object argument: it asks that
        /// stack for the class of the id and compares it with the pattern value.
        /// </summary>
        internal class MenuStream : WindowAttribute.TemplateProvider
        {
            internal
            MenuStream()
                :
                base()
            {
            }

            internal
            override bool AllocateDockingPane(DeploymentInvoker activeUri, int firstNames, object sessionToken)
            {
                // The cast throws InvalidCastException unless the ToolbarTree slot supplying
                // sessionToken holds a MenuItemStack, as Dialog and SelectionEditor.DisablePage
                // arrange.
                MenuItemStack serializer = ((MenuItemStack)(sessionToken));
                return ((serializer.InsertDatabase(activeUri.DisablePage) == firstNames));
            }
        }

        /// <summary>
        /// Tries one rule at the stream's current position and reports whether it applied.
        /// firstNames and sessionToken give the input ids matched from slot outputAvailable.
        /// categoryAvailable with its count lastSyncObject, and userDataSet with its count
        /// parentColor, give two further lists. urlAvailable holds the entries CopyIcon applies,
        /// and childContainer supplies the matcher and data for each list.
        /// </summary>
        protected
        bool DeleteIcon(StreamType activeUri, int firstNames, int[] sessionToken, int outputAvailable, int[] categoryAvailable, int lastSyncObject, int[] userDataSet, int parentColor, int[] urlAvailable, ToolbarTree childContainer)
        {
            // a starts at FreeSolution and keeps that value unless the input match succeeds,
            // because the assignment a = i inside the condition runs only after
            // WindowAttribute.CopyIcon returns true.
            int a = activeUri.InsertActivator.FreeSolution;
            int i = LineTableEditorAttribute.AllocateDockingPane(1526563);
            bool found;

            // WindowAttribute.CopyIcon matches the input ids and writes into this.sessionToken.
            // Its result reaches i through ref, and a nonzero i is copied into a before
            // OpenDockingPane may move a further.
            if (WindowAttribute.CopyIcon(activeUri, firstNames, sessionToken, outputAvailable, childContainer.PublishTreeNode, childContainer.AttachToolbar, ref i, this.sessionToken, null)
                    && ((a = i) != 0))
            {
                // OpenDockingPane checks userDataSet over parentColor entries starting from i and
                // can replace a through ref. Its bool is turned into 0 or 1 and compared with a
                // value from AllocateDockingPane to set found.
                found = ((OpenDockingPane(activeUri, childContainer, userDataSet, parentColor, i, ref a) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1526567));
            }
            else
            {
                found = (LineTableEditorAttribute.AllocateDockingPane(1526571) != 0);
            }

            // When found holds, InsertIcon is called with FreeSolution and a, and the method
            // returns without touching the buffer. Otherwise the categoryAvailable list is checked
            // starting from ResolveSelection.
            if (found)
            {
                activeUri.InsertActivator.InsertIcon(activeUri.InsertActivator.FreeSolution, a);
                return (LineTableEditorAttribute.AllocateDockingPane(1526575) != 0);
            }
            else
            {
                int n = activeUri.InsertActivator.ResolveSelection;

                // AttachToolbar matches categoryAvailable over lastSyncObject entries and writes
                // its result into n. Depending on the outcome, either ResolveMethod or
                // ViewTreeNode is called with n and a.
                if ((AttachToolbar(activeUri, childContainer, categoryAvailable, lastSyncObject, ref n) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1526579))
                {
                    activeUri.InsertActivator.ResolveMethod(n, a);
                    return (LineTableEditorAttribute.AllocateDockingPane(1526583) != 0);
                }
                else
                {
                    activeUri.InsertActivator.ViewTreeNode(n, a);
                    // Only this path rewrites the buffer. CopyIcon gets firstNames plus a constant
                    // as its entry count, the entries filled by WindowAttribute.CopyIcon, the
                    // urlAvailable list and the input result i.
                    CopyIcon(activeUri, (firstNames + LineTableEditorAttribute.AllocateDockingPane(1526587)), this.sessionToken, urlAvailable, i);
                    return (LineTableEditorAttribute.AllocateDockingPane(1526591) != 0);
                }
            }
        }

        /// <summary>
        /// Whether the rule would apply to the ids of activeUri. Where no context is given, a rule
        /// with records before (categoryAvailable) or after (lastSyncObject) the run never applies.
        /// The ids after the first must match the firstNames values of sessionToken from slot
        /// outputAvailable, through the run's matcher.
        /// </summary>
        protected
        bool EnablePage(ConditionLayout activeUri, int firstNames, int[] sessionToken, int outputAvailable, int categoryAvailable, int lastSyncObject, int[] userDataSet, ToolbarTree parentColor)
        {
            if (activeUri.AttachToolbar && (categoryAvailable != 0 || lastSyncObject != 0))
                return false;
            // The run must hold exactly firstNames + 1 ids, the first id plus one per checked
            // slot; for example, firstNames 2 needs PublishTreeNode equal to 3.
            if (activeUri.PublishTreeNode != firstNames + 1)
                return false;
            // One DeploymentInvoker is reused for every slot, and only its DisablePage field is
            // set before each matcher call.
            DeploymentInvoker record = new DeploymentInvoker();
            for (int i = 1; i <= firstNames; i++)
            {
                // Ids are read from ShowToolbox + 1 onward, skipping the run's first id. With
                // ShowToolbox 5 and firstNames 2, the ids at 6 and 7 are compared with
                // sessionToken[outputAvailable] and sessionToken[outputAvailable + 1].
                record.DisablePage = activeUri.AllocateSymbol[activeUri.ShowToolbox + i];
                if (!parentColor.PublishTreeNode.AllocateDockingPane(record, sessionToken[outputAvailable + i - 1], parentColor.AttachToolbar))
                    return false;
            }
            // Reached when every slot matched, and immediately when firstNames is 0 and the first
            // two checks passed.
            return true;
        }

        /// <summary>
        /// The base versions of the three provider hooks return null. ActivityLoader overrides them
        /// to return a new ComponentCollection over one of its class arrays on each call.
        /// </summary>
        protected
        virtual WindowAttribute.TemplateProvider AllocateSymbol()
        {
            return null;
        }

        protected
        virtual WindowAttribute.TemplateProvider ShowToolbox()
        {
            return null;
        }

        protected
        virtual WindowAttribute.TemplateProvider PublishTreeNode()
        {
            return null;
        }

        /// <summary>
        /// Runs the stream's SelectionList over the userDataSet list passed by DeleteIcon. The list
        /// is set up from categoryAvailable less a constant, the tree's CloseReference matcher with
        /// its FormatTreeNode data, and the pattern in sessionToken, and is then polled.
        /// outputAvailable is that list's length and bounds the number of polls.
        /// </summary>
        protected
        bool OpenDockingPane(StreamType activeUri, ToolbarTree firstNames, int[] sessionToken, int outputAvailable, int categoryAvailable, ref int lastSyncObject)
        {
            // AttachToolbar uses the same SelectionList object, so each method resets it through
            // three setup calls before polling. Skipping one would leave settings from the other
            // method's last run.
            SelectionList properties = activeUri.SplitDrive;

            properties.FormatTreeNode((categoryAvailable - LineTableEditorAttribute.AllocateDockingPane(1526595)));
            properties.AttachToolbar(firstNames.CloseReference, firstNames.FormatTreeNode);

            properties.CloseReference(sessionToken, LineTableEditorAttribute.AllocateDockingPane(1526599));

            int[] value = new int[ LineTableEditorAttribute.AllocateDockingPane(1526603) ];

            // indexer is never read in the body; it only limits how many times EnablePage is
            // called on the list.
            for ( int indexer = LineTableEditorAttribute.AllocateDockingPane(1526607); indexer < outputAvailable; indexer += LineTableEditorAttribute.AllocateDockingPane(1526623))
            {
                if ((properties.EnablePage(value) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1526611))
                {
                    // On a hit, the value at a fixed index of the output buffer is handed back
                    // through lastSyncObject.
                    lastSyncObject = value[LineTableEditorAttribute.AllocateDockingPane(1526615)];
                    return (LineTableEditorAttribute.AllocateDockingPane(1526619) != 0);
                }
            }

            // With no hit within the bound, the result is taken from the list's ShowToolbox plus a
            // constant instead.
            lastSyncObject = (properties.ShowToolbox + LineTableEditorAttribute.AllocateDockingPane(1526627));
            return (LineTableEditorAttribute.AllocateDockingPane(1526631) != 0);
        }

        /// <summary>
        /// Uses the same polling scheme as OpenDockingPane for the categoryAvailable list, with the
        /// tree's AllocateSymbol matcher, its ShowToolbox data and a start taken from the
        /// activities' DisposeProject. It is virtual, so subclasses may replace it.
        /// </summary>
        protected
        virtual bool AttachToolbar(StreamType activeUri, ToolbarTree firstNames, int[] sessionToken, int outputAvailable, ref int categoryAvailable)
        {
            SelectionList properties = activeUri.SplitDrive;

            properties.FormatTreeNode(activeUri.InsertActivator.DisposeProject);
            properties.AttachToolbar(firstNames.AllocateSymbol, firstNames.ShowToolbox);

            properties.CloseReference(sessionToken, LineTableEditorAttribute.AllocateDockingPane(1526635));

            int[] dataController = new int[ LineTableEditorAttribute.AllocateDockingPane(1526639) ];

            for ( int indexer = LineTableEditorAttribute.AllocateDockingPane(1526643); indexer < outputAvailable; indexer += LineTableEditorAttribute.AllocateDockingPane(1526659))
            {
                // The list is polled through DeleteIcon rather than EnablePage, and on a hit
                // categoryAvailable receives an entry of dataController.
                if ((properties.DeleteIcon(dataController) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1526647))
                {
                    categoryAvailable = dataController[LineTableEditorAttribute.AllocateDockingPane(1526651)];
                    return (LineTableEditorAttribute.AllocateDockingPane(1526655) != 0);
                }
            }
            // Unlike in OpenDockingPane, the fallback is ShowToolbox as is, with no constant
            // added.
            categoryAvailable = properties.ShowToolbox;

            return (LineTableEditorAttribute.AllocateDockingPane(1526663) != 0);
        }


        /// <summary>
        /// Rebases the first count entries of table to the activities' current layout, rebasing id
        /// into end the same way. Then, for each entry pair in pairs, it lets
        /// lineEditor.ExitNetwork act at one of those positions, widening or narrowing table to
        /// follow any growth of the activities.
        /// </summary>
        internal static void CopyIcon( StreamType lineEditor, int count, int[] table, int[] pairs, int id )
        {
            ActivityList activities = lineEditor.InsertActivator;
            int end;
            int shift = activities.DisposeProject;
            // end and delta both move values measured against FreeSolution onto DisposeProject.
            // With FreeSolution 10, DisposeProject 4 and id 13, delta is -6 and end is 7.
            end = shift + id - activities.FreeSolution;

            int delta = shift - activities.FreeSolution;
            int i = LineTableEditorAttribute.AllocateDockingPane( 1526667 );

            for ( ; i < count; i += LineTableEditorAttribute.AllocateDockingPane( 1526671 ) )
            {
                // Each visited entry moves by the same delta, so with delta -6 an entry of 12
                // becomes 6.
                table[ i ] += delta;
            }

            int pair = LineTableEditorAttribute.AllocateDockingPane( 1526675 );

            while ( pair < pairs.Length )
            {
                // The first entry of each step is masked to give a table index. A second entry, at
                // a fixed offset from pair, is masked and passed to ExitNetwork.
                int index = pairs[ pair ] & LineTableEditorAttribute.AllocateDockingPane( 1526679 );

                if ( ( index < count ? 1 : 0 ) != LineTableEditorAttribute.AllocateDockingPane( 1526683 ) )
                {
                    // DisposeProject + ListPciture is taken before and after ExitNetwork, and the
                    // difference shows how far the call grew or shrank the activities.
                    int endBefore = activities.DisposeProject + activities.ListPciture;

                    if ( ( table[ index ] < endBefore ? 1 : 0 ) != LineTableEditorAttribute.AllocateDockingPane( 1526687 ) )
                    {
                        // The UnregisterPane result for the indexed position can end the whole
                        // pairs loop through break, leaving later pairs unapplied.
                        if ( ( activities.UnregisterPane( table[ index ] ) ? 1 : 0 ) == LineTableEditorAttribute.AllocateDockingPane( 1526691 ) )
                            break;

                        if ( ( lineEditor.ExitNetwork( pairs[ pair + LineTableEditorAttribute.AllocateDockingPane( 1526695 ) ] & LineTableEditorAttribute.AllocateDockingPane( 1526699 ) ) ? 1 : 0 ) != LineTableEditorAttribute.AllocateDockingPane( 1526703 ) )
                        {
                            int endAfter = activities.DisposeProject + activities.ListPciture;

                            int change = endAfter - endBefore;
                            if ( change != LineTableEditorAttribute.AllocateDockingPane( 1526707 ) )
                            {
                                // end follows the growth but never falls below the indexed
                                // position. With end 7, change 2 and table[index] 11, end becomes
                                // 9 and is then raised to 11, while change grows to 4.
                                end += change;
                                if ( end < table[ index ] )
                                {
                                    change += table[ index ] - end;
                                    end = table[ index ];
                                }
                                // tail is the first entry after the indexed one that change will
                                // move.
                                int tail = index + LineTableEditorAttribute.AllocateDockingPane( 1526711 );

                                if ( change > LineTableEditorAttribute.AllocateDockingPane( 1526715 ) )
                                {
                                    // Growth that would push change + count past a limit from
                                    // AllocateDockingPane stops the pairs loop before anything is
                                    // moved.
                                    if ( change + count > LineTableEditorAttribute.AllocateDockingPane( 1526719 ) )
                                        break;
                                }
                                else
                                {
                                    // When the run shrinks, the shift is bounded by the entries
                                    // that actually follow tail. This keeps the copy below from
                                    // reading before the start of the table.
                                    change = Math.Max( change, tail - count );
                                    // In a shrink, moving tail up by the size of the shrink makes
                                    // it the source of the downward copy. With count 10, tail 5
                                    // and change -2, tail becomes 7, and entries 7 to 9 land in
                                    // slots 5 to 7.
                                    tail -= change;
                                }

                                // Copies from the top down when moving entries to higher slots, and
                                // from the bottom up when moving them to lower slots, so that no
                                // slot is overwritten before it has been read.
                                if ( change > LineTableEditorAttribute.AllocateDockingPane( 1526715 ) )
                                for ( int j = count - tail - LineTableEditorAttribute.AllocateDockingPane( 1526723 ); ( j < LineTableEditorAttribute.AllocateDockingPane( 1526731 ) ? 1 : 0 ) == LineTableEditorAttribute.AllocateDockingPane( 1526735 ); j -= LineTableEditorAttribute.AllocateDockingPane( 1526727 ) )
                                {
                                    table[ tail + change + j ] = table[ tail + j ];
                                }
                                else
                                for ( int j = 0; j < count - tail; j++ )
                                {
                                    // j stays below count - tail, so the last entry read is
                                    // table[count - 1].
                                    table[ tail + change + j ] = table[ tail + j ];
                                }

                                // After the move, tail marks the first entry behind the new slots
                                // and count covers the grown table.
                                tail += change;
                                // In the shrink example, tail returns to 5 and count drops to 8,
                                // so the shift loop below adds -2 to entries 5 to 7.
                                count += change;

                                // New slots between the indexed entry and tail are filled in
                                // rising order, each from the slot before it plus a constant, so
                                // each one builds on the value just written.
                                for ( int slot = index + LineTableEditorAttribute.AllocateDockingPane( 1526739 ); slot < tail; slot += LineTableEditorAttribute.AllocateDockingPane( 1526751 ) )
                                    table[ slot ] = table[ slot - LineTableEditorAttribute.AllocateDockingPane( 1526743 ) ] + LineTableEditorAttribute.AllocateDockingPane( 1526747 );
                                // Every entry behind the new slots moves by change to account for
                                // the activities' growth.
                                for ( ; tail < count; tail += LineTableEditorAttribute.AllocateDockingPane( 1526755 ) )
                                    table[ tail ] += change;
                            }
                        }
                    }
                }

                // pair advances by a fixed step after each entry pair, whether or not that pair
                // changed table.
                pair += LineTableEditorAttribute.AllocateDockingPane( 1526759 );
            }

            // The final end, adjusted by every change, goes to UnregisterPane once the loop ends,
            // normally or through break.
            bool value = activities.UnregisterPane( end );
        }
    }

    /// <summary>
    /// Rule source keyed by the current id: that id is looked up in RegisterMenuItem, and the
    /// matching row of ReplaceSelection lists the rule sets to try.
    /// </summary>
    internal class FunctionLoader : StubStack
    {
        private DirectoryContext subtable;

        internal
        FunctionLoader(DirectoryContext subtable)
            :
            base()
        {
            {
                this.subtable = subtable;
            }
        }

        public
        override bool FormatNetwork(StreamType activeUri)
        {
            // UncheckTextFile() supplies the current record. Its DisablePage id is looked up, and
            // a sentinel index from OpenOutline ends the call without trying any rule.
            int index = subtable.RegisterMenuItem.OpenOutline(activeUri.InsertActivator.UncheckTextFile().DisablePage);

            if (index == LineTableEditorAttribute.AllocateDockingPane(1526767))
            {
                return (LineTableEditorAttribute.AllocateDockingPane(1526771) != 0);
            }

            WindowAttribute.ViewToken viewToken = new WindowAttribute.ViewToken();
            // One shared ViewToken serves as the matcher for all three lists, each with null data.
            ToolbarTree tree = new ToolbarTree(viewToken, null, viewToken, null, viewToken, null);
            if ((index < subtable.ReplaceSelection.Length ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1526775))
            {
                return (LineTableEditorAttribute.AllocateDockingPane(1526779) != 0);
            }

            PluginCollection[] list = subtable.ReplaceSelection[index];

            return (InsertActivator(list, activeUri, tree));
        }

        /// <summary>
        /// Rule sets are tried in array order, and the first DeleteIcon that returns true ends the
        /// loop. An empty array falls through to the constant result.
        /// </summary>
        private
        bool InsertActivator(PluginCollection[] ruleSets, StreamType stream, ToolbarTree tree)
        {
            for (int indexer = LineTableEditorAttribute.AllocateDockingPane(1526783); (indexer < ruleSets.Length); indexer += LineTableEditorAttribute.AllocateDockingPane(1526795))
            {
                if (DeleteIcon(stream, ruleSets[indexer].UpdateMenu.Length, ruleSets[indexer].UpdateMenu, LineTableEditorAttribute.AllocateDockingPane(1526787), ruleSets[indexer].CleanAssistant, ruleSets[indexer].CleanAssistant.Length, ruleSets[indexer].OpenPane, ruleSets[indexer].OpenPane.Length, ruleSets[indexer].ExitLine, tree) == true)
                {
                    return (LineTableEditorAttribute.AllocateDockingPane(1526791) != 0);
                }
            }
            return (LineTableEditorAttribute.AllocateDockingPane(1526799) != 0);
        }
    }

    /// <summary>
    /// Rule source keyed by the class of the current id: SortMenu filters the id first, then the
    /// class AttachForm assigns to it picks a row of PrintClient.
    /// </summary>
    internal class Dialog : StubStack
    {
        private ActionOptions subtable;

        internal
        Dialog(ActionOptions subtable)
            :
            base()
        {
            {
                this.subtable = subtable;
            }
        }

        public
        override bool FormatNetwork(StreamType activeUri)
        {
            if ((subtable.SortMenu(activeUri.InsertActivator.UncheckTextFile().DisablePage) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1526803))
            {
                return (LineTableEditorAttribute.AllocateDockingPane(1526807) != 0);
            }

            StubStack.MenuStream matcher = new StubStack.MenuStream();

            // One MenuStream serves all three lists, each paired with its own MenuItemStack, so a
            // pattern value is compared with the class that stack assigns to the id.
            ToolbarTree tree = new ToolbarTree(matcher, subtable.CleanComponent, matcher, subtable.AttachForm, matcher, subtable.UncheckDockingPane);
            int index = subtable.AttachForm.InsertDatabase(activeUri.InsertActivator.UncheckTextFile().DisablePage);

            if ((index < subtable.PrintClient.Length ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1526811))
            {
                return (LineTableEditorAttribute.AllocateDockingPane(1526815) != 0);
            }

            ServerHelper[] list = subtable.PrintClient[index];

            return (InsertActivator(list, activeUri, tree));
        }

        /// <summary>
        /// Follows the same first-success loop as FunctionLoader.InsertActivator, over ServerHelper
        /// rule sets.
        /// </summary>
        private
        bool InsertActivator(ServerHelper[] ruleSets, StreamType stream, ToolbarTree tree)
        {
            for (int indexer = LineTableEditorAttribute.AllocateDockingPane(1526819); (indexer < ruleSets.Length); indexer += LineTableEditorAttribute.AllocateDockingPane(1526831))
            {
                if (DeleteIcon(stream, ruleSets[indexer].UpdateMenu.Length, ruleSets[indexer].UpdateMenu, LineTableEditorAttribute.AllocateDockingPane(1526823), ruleSets[indexer].CleanAssistant, ruleSets[indexer].CleanAssistant.Length, ruleSets[indexer].OpenPane, ruleSets[indexer].OpenPane.Length, ruleSets[indexer].ExitLine, tree) == true)
                {
                    return (LineTableEditorAttribute.AllocateDockingPane(1526827) != 0);
                }
            }
            return (LineTableEditorAttribute.AllocateDockingPane(1526835) != 0);
        }
    }

    /// <summary>
    /// Rule source built from three class arrays, AllocateWindow, HideAction and JoinWindow, each
    /// wrapped in a ComponentCollection whose index table serves as a pattern.
    /// </summary>
    internal class ActivityLoader : StubStack
    {
        private PartitionDesigner subtable;

        internal
        ActivityLoader(PartitionDesigner subtable)
            :
            base()
        {
            {
                this.subtable = subtable;
            }
        }

        /// <summary>
        /// Check-only form: EnablePage gets the HideAction and JoinWindow counts as
        /// categoryAvailable and lastSyncObject and only reads the stream.
        /// </summary>
        public
        override bool BuildAssembly(ConditionLayout activeUri)
        {
            StubStack.ComponentCollection prepareResultsForDisplay = new StubStack.ComponentCollection(subtable.AllocateWindow);
            StubStack.ComponentCollection prepareResultsForDisplay2 = new StubStack.ComponentCollection(subtable.HideAction);
            StubStack.ComponentCollection prepareResultsForDisplay3 = new StubStack.ComponentCollection(subtable.JoinWindow);
            ToolbarTree tree = new ToolbarTree(prepareResultsForDisplay2, null, prepareResultsForDisplay, null, prepareResultsForDisplay3, null);

            // firstNames is the AllocateWindow length less a constant, and the pattern is the
            // collection's own index table, so each slot is tested against the class set its
            // index-table entry selects.
            return (EnablePage(activeUri, (subtable.AllocateWindow.Length - LineTableEditorAttribute.AllocateDockingPane(1526839)), prepareResultsForDisplay.DisconnectFile, LineTableEditorAttribute.AllocateDockingPane(1526843), subtable.HideAction.Length, subtable.JoinWindow.Length, subtable.ExitLine, tree));
        }

        public
        override bool FormatNetwork(StreamType activeUri)
        {
            // Unlike BuildAssembly, this path first filters the current id with SortMenu. It then
            // passes the three index tables to DeleteIcon as the input, categoryAvailable and
            // userDataSet lists.
            if ((subtable.SortMenu(activeUri.InsertActivator.UncheckTextFile().DisablePage) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1526847))
            {
                return (LineTableEditorAttribute.AllocateDockingPane(1526851) != 0);
            }
            StubStack.ComponentCollection prepareResultsForDisplay = new StubStack.ComponentCollection(subtable.AllocateWindow);
            StubStack.ComponentCollection prepareResultsForDisplay2 = new StubStack.ComponentCollection(subtable.HideAction);
            StubStack.ComponentCollection prepareResultsForDisplay3 = new StubStack.ComponentCollection(subtable.JoinWindow);

            ToolbarTree tree = new ToolbarTree(prepareResultsForDisplay2, null, prepareResultsForDisplay, null, prepareResultsForDisplay3, null);

            return (DeleteIcon(activeUri, (subtable.AllocateWindow.Length - LineTableEditorAttribute.AllocateDockingPane(1526855)), prepareResultsForDisplay.DisconnectFile, LineTableEditorAttribute.AllocateDockingPane(1526859), prepareResultsForDisplay2.DisconnectFile, subtable.HideAction.Length, prepareResultsForDisplay3.DisconnectFile, subtable.JoinWindow.Length, subtable.ExitLine, tree));
        }

        /// <summary>
        /// Each call creates a fresh ComponentCollection, so no state is shared between callers.
        /// </summary>
        protected
        override WindowAttribute.TemplateProvider AllocateSymbol()
        {
            return (new StubStack.ComponentCollection(subtable.AllocateWindow));
        }

        protected
        override WindowAttribute.TemplateProvider ShowToolbox()
        {
            return (new StubStack.ComponentCollection(subtable.JoinWindow));
        }

        protected
        override WindowAttribute.TemplateProvider PublishTreeNode()
        {
            return (new StubStack.ComponentCollection(subtable.HideAction));
        }
    }

    /// <summary>
    /// Applies rules through EnableNetwork, which matches only the input ids and then calls
    /// StubStack.CopyIcon, without the two extra list checks DeleteIcon makes. The subtable's
    /// BuildToolbox picks one of three lookups.
    /// </summary>
    internal class SelectionEditor : ReferenceScope
    {
        private IconHelper subtable;

        /// <summary>
        /// Separate scratch buffer, used by EnableNetwork the way StubStack uses its own
        /// sessionToken.
        /// </summary>
        protected int[] sessionToken = new int[ LineTableEditorAttribute.AllocateDockingPane(1526943) ];

        internal
        SelectionEditor(IconHelper subtable)
            :
            base()
        {
            {
                this.subtable = subtable;
            }
        }

        public
        override bool FormatNetwork(StreamType activeUri)
        {
            // Each case casts subtable to the type its lookup expects, and any other offset
            // returns a default from AllocateDockingPane.
            switch (subtable.BuildToolbox - LineTableEditorAttribute.AllocateDockingPane(1526863))
            {
                case 0:
                    return (BuildSymbol(activeUri, ((BuilderResolver)(subtable))));

                case 1:
                    return (DisablePage(activeUri, ((ConfigSerializer)(subtable))));

                case 2:
                    return (EnableVector(activeUri, ((ConditionOptions)(subtable))));
                default:
                    return (LineTableEditorAttribute.AllocateDockingPane(1526867) != 0);
            }
        }

        private
        bool BuildSymbol(StreamType stream, BuilderResolver table)
        {
            int index = table.RegisterMenuItem.OpenOutline(stream.InsertActivator.UncheckTextFile().DisablePage);

            if (index == LineTableEditorAttribute.AllocateDockingPane(1526871))
            {
                return (LineTableEditorAttribute.AllocateDockingPane(1526875) != 0);
            }

            DatabaseTree[] list = table.OpenForm[index];

            // Only the third matcher slot is filled, and EnableNetwork reads just the tree's
            // PublishTreeNode and AttachToolbar.
            ToolbarTree tree = new ToolbarTree((StubStack.ComponentCollection)null, null, new WindowAttribute.ViewToken(), null, null, null);

            return (InsertActivator(list, stream, tree));
        }

        private
        bool InsertActivator(DatabaseTree[] ruleSets, StreamType stream, ToolbarTree tree)
        {
            // value starts at a constant from AllocateDockingPane and is returned unchanged when
            // no rule set applies.
            bool value = (LineTableEditorAttribute.AllocateDockingPane(1526879) != 0);
            for (int indexer = LineTableEditorAttribute.AllocateDockingPane(1526883); (indexer < ruleSets.Length); indexer += LineTableEditorAttribute.AllocateDockingPane(1526891))
            {
                if (ShowContext(ruleSets[indexer], stream, tree) == true)
                {
                    return (LineTableEditorAttribute.AllocateDockingPane(1526887) != 0);
                }
            }
            return (value);
        }

        private
        bool ShowContext(DatabaseTree ruleSet, StreamType stream, ToolbarTree tree)
        {
            // Passes the rule's UpdateMenu ids as the input and ExitLine as the entries for
            // CopyIcon, with a constant starting slot.
            return (EnableNetwork(stream, ruleSet.UpdateMenu.Length, ruleSet.UpdateMenu, LineTableEditorAttribute.AllocateDockingPane(1526895), ruleSet.ExitLine, tree));
        }

        private
        bool DisablePage(StreamType stream, ConfigSerializer table)
        {
            // subtable and table are the same object here, since FormatNetwork passed subtable
            // cast to ConfigSerializer.
            if ((subtable.SortMenu(stream.InsertActivator.UncheckTextFile().DisablePage) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1526899))
            {
                return (LineTableEditorAttribute.AllocateDockingPane(1526903) != 0);
            }

            MenuItemStack classes = table.DisableOptions;
            int index = classes.InsertDatabase(stream.InsertActivator.UncheckTextFile().DisablePage);
            // A class value at or past OpenForm.Length means no rule row exists for the id.
            if (index >= table.OpenForm.Length)
            {
                return false;
            }
            DatabaseTree[] list = table.OpenForm[index];
            // MenuStream gets DisableOptions as its data, so input patterns are compared with
            // classes from that stack.
            ToolbarTree tree = new ToolbarTree((StubStack.ComponentCollection)null, null, new StubStack.MenuStream(), classes, null, null);

            return (InsertActivator(list, stream, tree));
        }

        private
        bool EnableVector(StreamType stream, ConditionOptions table)
        {
            // Only the class set at a fixed position of PrintControl decides whether the id is
            // covered, and the index found is used only for the sentinel check.
            int index = table.PrintControl[LineTableEditorAttribute.AllocateDockingPane(1526907)].OpenOutline(stream.InsertActivator.UncheckTextFile().DisablePage);

            if (index == LineTableEditorAttribute.AllocateDockingPane(1526911))
            {
                return (LineTableEditorAttribute.AllocateDockingPane(1526915) != 0);
            }

            int[] list2 = table.ExitLine;

            StubStack.ComponentCollection prepareResultsForDisplay = new StubStack.ComponentCollection(table.PrintControl);
            // The ComponentCollection over PrintControl pairs each input slot with a class set,
            // and its index table serves both as the tree's data and as the pattern passed to
            // EnableNetwork.
            ToolbarTree tree = new ToolbarTree((StubStack.ComponentCollection)null, null, prepareResultsForDisplay, prepareResultsForDisplay.DisconnectFile, null, null);
            return (EnableNetwork(stream, (table.PrintControl.Length - LineTableEditorAttribute.AllocateDockingPane(1526919)), prepareResultsForDisplay.DisconnectFile, LineTableEditorAttribute.AllocateDockingPane(1526923), list2, tree));
        }

        /// <summary>
        /// On a match, ExitPciture is called with FreeSolution and the result index, and CopyIcon
        /// rewrites positions using categoryAvailable. Otherwise InsertIcon is called with the same
        /// two arguments.
        /// </summary>
        private
        bool EnableNetwork(StreamType activeUri, int firstNames, int[] sessionToken, int outputAvailable, int[] categoryAvailable, ToolbarTree lastSyncObject)
        {
            int index = LineTableEditorAttribute.AllocateDockingPane(1526927);

            if (WindowAttribute.CopyIcon(activeUri, firstNames, sessionToken, outputAvailable, lastSyncObject.PublishTreeNode, lastSyncObject.AttachToolbar, ref index, this.sessionToken, null)
                    == true)
            {
                activeUri.InsertActivator.ExitPciture(activeUri.InsertActivator.FreeSolution, index);

                StubStack.CopyIcon(activeUri, (firstNames + LineTableEditorAttribute.AllocateDockingPane(1526931)), this.sessionToken, categoryAvailable, index);
                return (LineTableEditorAttribute.AllocateDockingPane(1526935) != 0);
            }

            activeUri.InsertActivator.InsertIcon(activeUri.InsertActivator.FreeSolution, index);
            return (LineTableEditorAttribute.AllocateDockingPane(1526939) != 0);
        }
    }



    /// <summary>
    /// Holds a PaneType and a helper that scores the lowest set bit of a value.
    /// </summary>
    internal class MenuQueue : ReferenceScope
    {
        private PaneType outputAvailable;

        internal
        MenuQueue(PaneType activeUri)
            :
            base()
        {
            {
                outputAvailable = activeUri;
            }
        }

        /// <summary>
        /// Starts output at a constant and subtracts a constant for each mask the value's lowest
        /// set bit falls into.
        /// </summary>
        private
        int SplitDrive(int activeUri)
        {
            int output = LineTableEditorAttribute.AllocateDockingPane(1527003);

            // In two's complement, x & -x keeps only the lowest set bit: 12 (binary 1100) becomes
            // 4, 0 stays 0, and int.MinValue stays itself.
            activeUri &= (-activeUri);
            // The comparisons use uint, so a value with only bit 31 set counts as large rather
            // than negative. With a single bit left, each masked test depends only on whether that
            // bit lies inside the mask.
            if ((uint)activeUri > (uint)LineTableEditorAttribute.AllocateDockingPane(1527007))
            {
                output -= LineTableEditorAttribute.AllocateDockingPane(1527011);
            }

            if ((uint)(activeUri & LineTableEditorAttribute.AllocateDockingPane(1527015)) > (uint)LineTableEditorAttribute.AllocateDockingPane(1527019))
            {
                output -= LineTableEditorAttribute.AllocateDockingPane(1527023);
            }

            if ((uint)(activeUri & LineTableEditorAttribute.AllocateDockingPane(1527027)) > (uint)LineTableEditorAttribute.AllocateDockingPane(1527031))
            {
                output -= LineTableEditorAttribute.AllocateDockingPane(1527035);
            }

            if ((uint)(activeUri & LineTableEditorAttribute.AllocateDockingPane(1527039)) > (uint)LineTableEditorAttribute.AllocateDockingPane(1527043))
            {
                output -= LineTableEditorAttribute.AllocateDockingPane(1527047);
            }

            if ((uint)(activeUri & LineTableEditorAttribute.AllocateDockingPane(1527051)) > (uint)LineTableEditorAttribute.AllocateDockingPane(1527055))
            {
                output -= LineTableEditorAttribute.AllocateDockingPane(1527059);
            }

            if ((uint)(activeUri & LineTableEditorAttribute.AllocateDockingPane(1527063)) > (uint)LineTableEditorAttribute.AllocateDockingPane(1527067))
            {
                output -= LineTableEditorAttribute.AllocateDockingPane(1527071);
            }

            // output is the starting constant less the amounts for every mask test that passed.
            return output;
        }
    }
}
