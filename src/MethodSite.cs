/*
 * Drives a NetworkLayout held in parentColor, which is built lazily as a NodeSet when none was
 * assigned. BuildSymbol and InsertActivator both prepare a ContextDesigner, call SplitDrive, take
 * menu items from the FileEditor and hand everything to the layout's InsertActivator. Reduce then
 * walks a chain of BitmapList items, sends each to a layout method chosen by its sessionToken, and
 * moves on through urlAvailable.ConnectPage. CopyIcon runs BuildSymbol, Reduce and DisablePage in
 * that order. ShowContext writes a volatile flag that Reduce checks before each item, so another
 * thread can halt the walk.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    using System.Collections.Generic;
    using System.ComponentModel;

    [EditorBrowsable(EditorBrowsableState.Never)]
    public class MethodSite
    {
        /// <summary>
        /// Passed to parentColor.SplitDrive before each layout build.
        /// </summary>
        private int splitSize;

        /// <summary>
        /// Size given to the NodeSet that BuildSymbol creates; InsertActivator uses a looked-up
        /// size instead.
        /// </summary>
        private int nodeSize;

        private MenuItemCollection menuItems;

        private int insertValue;

        /// <summary>
        /// Passed to the layout's EnableActivity and ReduceMenuItem during Reduce, so those calls
        /// share one dictionary.
        /// </summary>
        private Dictionary<object, object> entries;

        /// <summary>
        /// The first constructor sets it from a lookup, the second overrides it and the third
        /// leaves the default false.
        /// </summary>
        protected bool lastSyncObject;

        /// <summary>
        /// Volatile so a write from another thread is seen by the Reduce loop without caching.
        /// </summary>
        private volatile bool stopRequested;

        /// <summary>
        /// Target of all layout calls; null until EnablePage is set or BuildSymbol or
        /// InsertActivator creates a NodeSet.
        /// </summary>
        protected NetworkLayout parentColor;

        /// <summary>
        /// Its ConnectPage gives Reduce the next item; the third constructor does not create it, so
        /// DeleteIcon must be set before Reduce runs on such an instance, or the walk throws
        /// NullReferenceException.
        /// </summary>
        protected BitmapList.TextFileSettings urlAvailable;

        /// <summary>
        /// Invoked, when not null, each time the Reduce counter hits its modulo condition.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public PaneTable childContainer;

        /// <summary>
        /// Sets up an empty dictionary, menu items and settings and stores the two sizes.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public MethodSite(int splitSize, int nodeSize)
        {
            this.lastSyncObject =
                LineTableEditorAttribute.AllocateDockingPane(89782) != 0;
            this.entries =
                new Dictionary<object, object>();
            this.menuItems = new MenuItemCollection();
            this.urlAvailable = new BitmapList.TextFileSettings();
            this.splitSize = splitSize;
            this.nodeSize = nodeSize;
        }

        /// <summary>
        /// Runs the two-size constructor first, then replaces its looked-up flag with optionFlag.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public MethodSite(
            int splitSize,
            int nodeSize,
            bool optionFlag)
            : this(splitSize, nodeSize)
        {
            this.lastSyncObject = optionFlag;
        }

        /// <summary>
        /// Does not chain to another constructor, so urlAvailable stays null and lastSyncObject
        /// false; entries is the caller's own dictionary, not a copy.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public MethodSite(
            int splitSize,
            int nodeSize,
            Dictionary<object, object> entries)
        {
            this.entries = entries;
            this.menuItems = new MenuItemCollection();
            this.splitSize = splitSize;
            this.nodeSize = nodeSize;
        }

        /// <summary>
        /// Assigning a layout here before BuildSymbol or InsertActivator skips their lazy NodeSet
        /// creation.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public NetworkLayout EnablePage
        {
            get
            {
                return this.parentColor;
            }

            set
            {
                this.parentColor = value;
            }
        }

        /// <summary>
        /// Supplies the ConnectPage step that Reduce uses to advance through items.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public BitmapList.TextFileSettings DeleteIcon
        {
            get
            {
                return this.urlAvailable;
            }

            set
            {
                this.urlAvailable = value;
            }
        }

        /// <summary>
        /// When the dictionary came from the third constructor, the caller's dictionary is emptied
        /// too, as both refer to one instance.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenDockingPane()
        {
            this.entries.Clear();
        }

        /// <summary>
        /// The order matters: BuildSymbol ensures parentColor exists before Reduce walks from
        /// form.AllocateDockingPane and DisablePage calls into the layout.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void CopyIcon(
            ContextDesigner designer,
            ToolbarLayout firstLayout,
            ToolbarLayout secondLayout,
            FileEditor editor,
            MemoryHelper helper,
            FormLayout form,
            int mode,
            double scale)
        {
            this.BuildSymbol(designer, firstLayout, secondLayout, editor, helper, mode, scale);
            this.Reduce(form.AllocateDockingPane, helper);
            this.DisablePage();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void InsertActivator(
            int value,
            int[] channels,
            ToolbarLayout layoutBounds,
            FileEditor editor,
            int mode,
            int left,
            int top,
            int width,
            int height,
            double scaleX,
            double scaleY,
            FormLayout form,
            MemoryHelper helper)
        {
            this.insertValue = value;
            // The rectangle takes corners from position plus size, so left 10, top 20, width 100,
            // height 50 give 10, 20, 110, 70.
            ToolbarLayout bounds = new ToolbarLayout(
                left,
                top,
                left + width,
                top + height);
            ContextDesigner designer = null;
            // With no layout yet, a NodeSet of looked-up size is created; with an existing layout,
            // a match between its NodeSet check and a lookup replaces the caller's mode.
            if (this.parentColor == null)
            {
                this.parentColor = new NodeSet(
                    LineTableEditorAttribute.AllocateDockingPane(89626),
                    helper);
            }
            else if (
                ((this.parentColor is NodeSet) ? 1 : 0) ==
                LineTableEditorAttribute.AllocateDockingPane(89630))
            {
                mode = LineTableEditorAttribute.AllocateDockingPane(89634);
            }

            // The layout builds the designer from the channels and the same position and size.
            designer = this.parentColor.CopyIcon(
                channels,
                left,
                top,
                width,
                height);
            // Same split, menu-item and InsertActivator sequence as BuildSymbol, but with no
            // second layout and form.DisconnectFile as the mode.
            this.parentColor.SplitDrive(this.splitSize);
            designer.ReduceMenuItem(helper.ResolveSelection);
            MenuItemCollection items =
                this.parentColor.OpenDockingPane(
                    editor.AllocateDockingPane,
                    editor.DisconnectFile,
                    editor.BuildAssembly,
                    editor.AllocateSymbol,
                    mode);
            this.parentColor.InsertActivator(
                designer,
                items,
                layoutBounds,
                null,
                editor,
                form.DisconnectFile,
                scaleX,
                scaleY,
                LineTableEditorAttribute.AllocateDockingPane(89638) != 0);
            // Reduce gets a fresh MemoryHelper built from the scaled factors, not the caller's
            // helper, so its option flags come from that constructor.
            this.Reduce(
                form.AllocateDockingPane,
                new MemoryHelper(scaleX * LineTableEditorAttribute.BuildAssembly(89642), scaleY * LineTableEditorAttribute.BuildAssembly(89650)));
            this.parentColor.ShowContext();
        }

        /// <summary>
        /// Reduce returns at its next item whenever this flag is true; only this method writes it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ShowContext()
        {
            this.stopRequested =
                LineTableEditorAttribute.AllocateDockingPane(89658) != 0;
        }

        /// <summary>
        /// Overridable first stage of CopyIcon; it mutates firstLayout before passing it on.
        /// </summary>
        internal virtual void BuildSymbol(
            ContextDesigner designer,
            ToolbarLayout firstLayout,
            ToolbarLayout secondLayout,
            FileEditor editor,
            MemoryHelper helper,
            int mode,
            double scale)
        {
            designer.ReduceMenuItem(helper.ResolveSelection);
            designer.SortFile =
                (helper.RebuildBuilder ? 1 : 0) ==
                LineTableEditorAttribute.AllocateDockingPane(89662);
            // Both subtractions read activeUri and firstNames before those fields are overwritten
            // below, so the order must stay; a sessionToken of 110 with activeUri 10 becomes 100.
            firstLayout.sessionToken = firstLayout.sessionToken - firstLayout.activeUri;
            firstLayout.outputAvailable = firstLayout.outputAvailable - firstLayout.firstNames;
            firstLayout.activeUri = LineTableEditorAttribute.AllocateDockingPane(89666);
            firstLayout.firstNames = LineTableEditorAttribute.AllocateDockingPane(89670);
            // The designer keeps the adjusted layout.
            designer.urlAvailable = firstLayout;
            // Creates the layout here only when none exists, so a layout from EnablePage or
            // InsertActivator is reused.
            if (this.parentColor == null)
            {
                this.parentColor = new NodeSet(
                    this.nodeSize,
                    helper);
            }

            this.parentColor.SplitDrive(this.splitSize);
            MenuItemCollection items =
                this.parentColor.OpenDockingPane(
                    editor.AllocateDockingPane,
                    editor.DisconnectFile,
                    editor.BuildAssembly,
                    editor.AllocateSymbol,
                    mode);
            // Each scale is the caller's scale times the helper factor divided by a looked-up
            // value.
            this.parentColor.InsertActivator(
                designer,
                items,
                firstLayout,
                secondLayout,
                editor,
                mode,
                scale * helper.ExtractActivator / LineTableEditorAttribute.BuildAssembly(89674),
                scale * helper.CloseXmlFile / LineTableEditorAttribute.BuildAssembly(89682),
                helper.OrderEditor);
        }

        /// <summary>
        /// Throws NullReferenceException if parentColor is still null.
        /// </summary>
        internal virtual void DisablePage()
        {
            this.parentColor.ShowContext();
        }

        /// <summary>
        /// The walk ends through the loop condition or the stop flag; each handled item advances
        /// via ConnectPage, each skipped one via valuesEnabled.
        /// </summary>
        internal virtual void Reduce(
            BitmapList item,
            MemoryHelper helper)
        {
            // Both scale factors are used only by the ReplaceOptions and DisableFunction
            // dispatches.
            double scaleX = helper.ExtractActivator / LineTableEditorAttribute.BuildAssembly(89690);
            double scaleY = helper.CloseXmlFile / LineTableEditorAttribute.BuildAssembly(89698);
            int counter = LineTableEditorAttribute.AllocateDockingPane(89706);
            // A null item yields a lookup result directly; otherwise sessionToken is compared with
            // a lookup to decide whether to continue.
            while ((item == null
                ? LineTableEditorAttribute.AllocateDockingPane(89778)
                : ((((int)item.sessionToken == LineTableEditorAttribute.AllocateDockingPane(89770)) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(89774) ? 1 : 0)) != 0)
            {
                // Checked on every pass, including those reached by continue, so a stop request
                // takes effect before the next item.
                if (this.stopRequested)
                {
                    return;
                }

                // The offset-adjusted token picks the handler; values with no case, such as 5, 8,
                // 12 or 13, do nothing and the item simply advances.
                switch ((int)item.sessionToken - LineTableEditorAttribute.AllocateDockingPane(89710))
                {
                    case 0:
                        this.parentColor.DeleteConfig(item);
                        break;

                    case 1:
                        this.parentColor.ExitMemory(item);
                        break;

                    case 2:
                        this.parentColor.FreeOutline(item);
                        break;

                    case 3:
                        // A bit test on fontCollection decides whether ReplaceOptions or
                        // SaveBuilder filters the item; filtered items jump to valuesEnabled
                        // without calling ConnectPage or raising the counter.
                        if ((((int)item.fontCollection & LineTableEditorAttribute.AllocateDockingPane(89714)) == LineTableEditorAttribute.AllocateDockingPane(89718))
                            ? (helper.ReplaceOptions ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(89722)
                            : (helper.SaveBuilder ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(89726))
                        {
                            item = item.valuesEnabled;
                            continue;
                        }

                        this.parentColor.RebuildBuilder(item);
                        break;

                    case 4:
                        // Same bit-test filter as case 3, leading to ExtractActivator instead.
                        if ((((int)item.fontCollection & LineTableEditorAttribute.AllocateDockingPane(89730)) == LineTableEditorAttribute.AllocateDockingPane(89734))
                            ? (helper.ReplaceOptions ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(89738)
                            : (helper.SaveBuilder ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(89742))
                        {
                            item = item.valuesEnabled;
                            continue;
                        }

                        this.parentColor.ExtractActivator(item);
                        break;

                    case 6:
                        this.parentColor.CloseXmlFile(item);
                        break;

                    case 7:
                        this.parentColor.ResolveSelection(item);
                        break;

                    case 9:
                        // Only the SaveBuilder flag filters this kind.
                        if ((helper.SaveBuilder ? 1 : 0) ==
                                LineTableEditorAttribute.AllocateDockingPane(89746))
                        {
                            item = item.valuesEnabled;
                            continue;
                        }

                        this.parentColor.FreeSolution(item);
                        break;

                    case 10:
                        // The SearchToolbox flag filters this kind and the next.
                        if ((helper.SearchToolbox ? 1 : 0) ==
                                LineTableEditorAttribute.AllocateDockingPane(89750))
                        {
                            item = item.valuesEnabled;
                            continue;
                        }

                        this.parentColor.TestRegistry(item);
                        break;

                    case 11:
                        if ((helper.SearchToolbox ? 1 : 0) ==
                                LineTableEditorAttribute.AllocateDockingPane(89754))
                        {
                            item = item.valuesEnabled;
                            continue;
                        }

                        this.parentColor.ReduceVector(item);
                        break;

                    case 14:
                        this.parentColor.OrderEditor(item);
                        break;

                    case 15:
                        // Both dictionary cases receive the shared entries, so what one adds the
                        // other can see.
                        this.parentColor.EnableActivity(item, this.entries);
                        break;

                    case 16:
                        this.parentColor.ReduceMenuItem(item, this.entries);
                        break;

                    case 17:
                        this.parentColor.ReplaceOptions(item, scaleX, scaleY);
                        break;

                    case 18:
                        this.parentColor.SearchToolbox(item);
                        break;

                    case 19:
                        this.parentColor.SaveBuilder(item);
                        break;

                    case 20:
                        this.parentColor.DisableFunction(item, scaleX, scaleY);
                        break;

                    case 21:
                        this.parentColor.ExitNetwork(item);
                        break;
                }

                // Handled items advance through the settings object, not valuesEnabled as the
                // skipped ones do.
                item = this.urlAvailable.ConnectPage(item);
                // Only handled items raise the counter, so skipped items never trigger
                // childContainer.
                counter += LineTableEditorAttribute.AllocateDockingPane(89758);
                if (counter % LineTableEditorAttribute.AllocateDockingPane(89762) ==
                        LineTableEditorAttribute.AllocateDockingPane(89766))
                {
                    this.childContainer?.Invoke();
                }
            }
        }
    }
}
