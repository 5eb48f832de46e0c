/*
 * Holds thin wrappers and small value types. VectorEventArgs turns each alignment or sizing
 * request into a call on a GroupSet. When no value is given, it first works out a coordinate from
 * the bounds in selection.SplitIcon.RebuildStore.ExitMemory. Several MenuLayout and ActivityStream
 * subclasses expose properties of the object they wrap, and many setters then call
 * DeleteConfig(Addin.None, null) or EditMethod(Addin.None, null). PcitureSet runs a search over
 * one, the selected or all items of a TreeNodeContext, keeps the FunctionToken results and steps a
 * cursor through them. ServerStack keeps sets of ints keyed by long, and BuilderDesigner is a
 * rectangle struct with intersection and union.
 */
using System;
using System.Collections.Generic;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Each parameterless method derives one value from selection.SplitIcon.RebuildStore.ExitMemory
    /// and hands it to its overload, which forwards straight to a GroupSet method. The
    /// coordinate-based ones do nothing when SplitIcon is null.
    /// </summary>
    public class VectorEventArgs
    {
        /// <summary>
        /// Set only by the internal constructor and never replaced, so every call acts on the same
        /// GroupSet.
        /// </summary>
        private GroupSet selection;

        internal VectorEventArgs(GroupSet selection)
        {
            this.selection = selection;
        }

        /// <summary>
        /// Passes ExitMemory.FormatNetwork as the left edge, matching the parameter name of the
        /// overload below.
        /// </summary>
        public void ListImage()
        {
            if (selection.SplitIcon != null)
            {
                ListImage(selection.SplitIcon.RebuildStore.ExitMemory.FormatNetwork);
            }
        }

        public void ListImage(double left)
        {
            this.selection.ReplacePlugin(left);
        }

        /// <summary>
        /// The center is FormatNetwork plus half of AllocateSymbol. With 10 and 40 this passes 10 +
        /// 20 = 30.
        /// </summary>
        public void AllocateDockingPane()
        {
            if (selection.SplitIcon != null)
            {
                AllocateDockingPane(selection.SplitIcon.RebuildStore.ExitMemory.FormatNetwork + selection.SplitIcon.RebuildStore.ExitMemory.AllocateSymbol / 2);
            }
        }

        public void AllocateDockingPane(double center)
        {
            this.selection.DetachOptions(center);
        }

        /// <summary>
        /// The right edge is FormatNetwork plus the full AllocateSymbol. With 10 and 40 this passes
        /// 50.
        /// </summary>
        public void DisconnectFile()
        {
            if (selection.SplitIcon != null)
            {
                DisconnectFile(selection.SplitIcon.RebuildStore.ExitMemory.FormatNetwork + selection.SplitIcon.RebuildStore.ExitMemory.AllocateSymbol);
            }
        }

        public void DisconnectFile(double right)
        {
            this.selection.QuoteConnection(right);
        }

        /// <summary>
        /// Passes ExitMemory.BuildAssembly as the top value.
        /// </summary>
        public void FormatNetwork()
        {
            if (selection.SplitIcon != null)
            {
                FormatNetwork(selection.SplitIcon.RebuildStore.ExitMemory.BuildAssembly);
            }
        }

        public void FormatNetwork(double top)
        {
            this.selection.GenerateEmulator(top);
        }

        /// <summary>
        /// The middle is BuildAssembly plus half of ShowToolbox. With 20 and 60 this passes 20 + 30
        /// = 50.
        /// </summary>
        public void BuildAssembly()
        {
            if (selection.SplitIcon != null)
            {
                BuildAssembly(selection.SplitIcon.RebuildStore.ExitMemory.BuildAssembly + selection.SplitIcon.RebuildStore.ExitMemory.ShowToolbox / 2);
            }
        }

        public void BuildAssembly(double middle)
        {
            this.selection.EnableAssistant(middle);
        }

        /// <summary>
        /// The bottom is BuildAssembly plus the full ShowToolbox. With 20 and 60 this passes 80.
        /// </summary>
        public void AllocateSymbol()
        {
            if (selection.SplitIcon != null)
            {
                AllocateSymbol(selection.SplitIcon.RebuildStore.ExitMemory.BuildAssembly + selection.SplitIcon.RebuildStore.ExitMemory.ShowToolbox);
            }
        }

        public void AllocateSymbol(double bottom)
        {
            this.selection.InsertWindow(bottom);
        }

        /// <summary>
        /// Unlike the coordinate methods, this and the next four forward to the GroupSet without
        /// checking SplitIcon, so they run even when SplitIcon is null.
        /// </summary>
        public void ShowToolbox()
        {
            selection.OpenTreeNode();
        }

        public void PublishTreeNode()
        {
            selection.ReplaceCommand();
        }

        public void AttachToolbar()
        {
            selection.DisposeStub();
        }

        public void CloseReference()
        {
            selection.OpenStream();
        }

        public void FormatTreeNode()
        {
            selection.EnableForm();
        }


        /// <summary>
        /// Passes ExitMemory.ShowToolbox, the same value the middle and bottom calculations add to
        /// BuildAssembly.
        /// </summary>
        public void OrderStream()
        {
            if (selection.SplitIcon != null)
            {
                OrderStream(selection.SplitIcon.RebuildStore.ExitMemory.ShowToolbox);
            }
        }

        public void OrderStream(double height)
        {
            this.selection.OpenFile(height);
        }

        /// <summary>
        /// Passes ExitMemory.AllocateSymbol, the same value the center and right calculations add
        /// to FormatNetwork.
        /// </summary>
        public void BuildSymbol()
        {
            if (selection.SplitIcon != null)
            {
                BuildSymbol(selection.SplitIcon.RebuildStore.ExitMemory.AllocateSymbol);
            }
        }

        public void BuildSymbol(double width)
        {
            this.selection.UnregisterXmlFile(width);
        }

        /// <summary>
        /// Passes both AllocateSymbol and ShowToolbox in one call to ChangePage, as width then
        /// height.
        /// </summary>
        public void DisablePage()
        {
            if (selection.SplitIcon != null)
            {
                DisablePage(selection.SplitIcon.RebuildStore.ExitMemory.AllocateSymbol, selection.SplitIcon.RebuildStore.ExitMemory.ShowToolbox);
            }
        }

        public void DisablePage(double width, double height)
        {
            this.selection.ChangePage(width, height);
        }
    }

    /// <summary>
    /// Narrows MethodManager to a ProcessService. FreeOutline uses a hard cast, so it throws
    /// InvalidCastException if info holds another ProjectLayout.
    /// </summary>
    public class PaneInvoker : MethodManager
    {
        public PaneInvoker(ProcessService activeUri)
            : base(activeUri)
        {
        }
        public ProcessService FreeOutline
        {
            get
            {
                return (ProcessService)this.info;
            }
        }

        /// <summary>
        /// Passes straight through to ToggleReference and, unlike several MethodManager setters,
        /// calls no DeleteConfig.
        /// </summary>
        public bool RebuildBuilder
        {
            get
            {
                return this.FreeOutline.ToggleReference;
            }
            set
            {
                this.FreeOutline.ToggleReference = value;
            }
        }
    }

    /// <summary>
    /// SelectServer uses "as", so it yields null rather than throwing when categoryAvailable is not
    /// a SelectionSite.
    /// </summary>
    public class OptionsManager : ActivityStream
    {
        public OptionsManager(SelectionSite activeUri)
            : base(activeUri)
        {
        }
        public SelectionSite SelectServer
        {
            get
            {
                return this.categoryAvailable as SelectionSite;
            }
        }
    }

    /// <summary>
    /// Wraps a ProjectLayout stored in info. Some setters then call DeleteConfig(Addin.None, null);
    /// the two bool properties do not.
    /// </summary>
    public class MethodManager : MenuLayout
    {
        public MethodManager(ProjectLayout activeUri)
            : base(activeUri)
        {
        }

        private ProjectLayout ResolveSelection
        {
            get
            {
                return (ProjectLayout)this.info;
            }
        }

        public int ExtractActivator
        {
            get
            {
                return this.ResolveSelection.PrintServer;
            }
            set
            {
                // Comparing first means DeleteConfig runs only when PrintServer actually changes.
                // Writing the same number is a no-op.
                if (this.ResolveSelection.PrintServer != value)
                {
                    this.ResolveSelection.PrintServer = value;
                    this.DeleteConfig(Addin.None, null);
                }
            }
        }
        public int[] CloseXmlFile
        {
            get
            {
                return this.ResolveSelection.EditMethod;
            }
            set
            {
                // There is no equality check here, so even assigning the same array reference
                // calls DeleteConfig.
                this.ResolveSelection.EditMethod = value;
                this.DeleteConfig(Addin.None, null);
            }
        }

        public ClientQueue FreeSolution
        {
            get
            {
                return this.ResolveSelection.EditStream;
            }
            set
            {
                this.ResolveSelection.EditStream = value;
                this.DeleteConfig(Addin.None, null);
            }
        }
        /// <summary>
        /// Read-only, so the RebuildPlugin instance can be changed only through the object it
        /// returns.
        /// </summary>
        public XmlFileProvider TestRegistry
        {
            get
            {
                return this.ResolveSelection.RebuildPlugin;
            }
        }

        /// <summary>
        /// This setter and the one on OrderEditor store the value without calling DeleteConfig.
        /// </summary>
        public bool ReduceVector
        {
            get
            {
                return this.ResolveSelection.DisableEmulator;
            }
            set
            {
                this.ResolveSelection.DisableEmulator = value;
            }
        }

        public bool OrderEditor
        {
            get
            {
                return this.ResolveSelection.SplitDomain;
            }
            set
            {
                this.ResolveSelection.SplitDomain = value;
            }
        }
    }

    /// <summary>
    /// Wraps a ToolbarDesigner, and ReduceMenuItem reaches into the first child in CloseReference.
    /// </summary>
    public class BuilderManager : MenuLayout
    {
        public BuilderManager(ToolbarDesigner activeUri)
            : base(activeUri)
        {
        }

        public ToolbarDesigner EnableActivity
        {
            get
            {
                return (ToolbarDesigner)this.info;
            }
        }
        public string ReduceMenuItem
        {
            get
            {
                // Reads SortFile from element 0 of CloseReference. That element must exist and be
                // an ActionInfo, or the "as" cast yields null and the access throws
                // NullReferenceException.
                return (this.CloseReference[0] as ActionInfo).SortFile;
            }
            set
            {
                (this.CloseReference[0] as ActionInfo).SortFile = value;
            }
        }
    }
    /// <summary>
    /// Wraps an OutlineType through categoryAvailable. Every setter except ListPciture calls
    /// EditMethod(Addin.None, null) after storing the value.
    /// </summary>
    public class ActionInfo : ActivityStream
    {
        public ActionInfo(OutlineType activeUri)
            : base(activeUri)
        {
        }

        public OutlineType DisposeProject
        {
            get
            {
                return this.categoryAvailable as OutlineType;
            }
        }
        /// <summary>
        /// Stores QuoteMenu without any EditMethod call, unlike the other setters in this class.
        /// </summary>
        public ImageInvoker ListPciture
        {
            get
            {
                return this.DisposeProject.QuoteMenu;
            }
            set
            {
                this.DisposeProject.QuoteMenu = value;
            }
        }
        public string SortFile
        {
            get
            {
                return this.DisposeProject.LoadControl;
            }
            set
            {
                this.DisposeProject.LoadControl = value;
                // Called after the assignment, so whatever EditMethod triggers already sees the
                // new LoadControl.
                this.EditMethod(Addin.None, null);
            }
        }
        public EmulatorHelper RegisterToolbar
        {
            get
            {
                return this.DisposeProject.DisconnectForm;
            }
            set
            {
                this.DisposeProject.DisconnectForm = value;
                this.EditMethod(Addin.None, null);
            }
        }

        public AssistantTable OpenConnection
        {
            get
            {
                return this.DisposeProject.AttachAssistant;
            }
            set
            {
                this.DisposeProject.AttachAssistant = value;
                this.EditMethod(Addin.None, null);
            }
        }

        public ViewStack ViewContext
        {
            get
            {
                return this.DisposeProject.BatchBuildDevice;
            }
            set
            {
                this.DisposeProject.BatchBuildDevice = value;
                this.EditMethod(Addin.None, null);
            }
        }
        public TemplateStream UncheckTextFile
        {
            get
            {
                return this.DisposeProject.InsertContext;
            }
            set
            {
                this.DisposeProject.InsertContext = value;
                this.EditMethod(Addin.None, null);
            }
        }
    }

    /// <summary>
    /// Wraps a ConditionFactory through a hard cast of info.
    /// </summary>
    public class PluginContext : MenuLayout
    {
        public PluginContext(ConditionFactory activeUri)
            : base(activeUri)
        {
        }
        public ConditionFactory ReplaceOptions
        {
            get
            {
                return (ConditionFactory)this.info;
            }
        }

        /// <summary>
        /// This setter and ExtractActivator call DeleteConfig every time, with no change check.
        /// SearchToolbox and SaveBuilder do not call it at all.
        /// </summary>
        public bool FormatNetwork
        {
            get
            {
                return this.ReplaceOptions.ExtractActivator;
            }
            set
            {
                this.ReplaceOptions.ExtractActivator = value;
                this.DeleteConfig(Addin.None, null);
            }
        }
        public int ExtractActivator
        {
            get
            {
                return this.ReplaceOptions.PrintServer;
            }
            set
            {
                this.ReplaceOptions.PrintServer = value;
                this.DeleteConfig(Addin.None, null);
            }
        }

        public bool SearchToolbox
        {
            get
            {
                return this.ReplaceOptions.RemoveBookmark;
            }
            set
            {
                this.ReplaceOptions.RemoveBookmark = value;
            }
        }

        public bool SaveBuilder
        {
            get
            {
                return this.ReplaceOptions.EditMenuItem;
            }
            set
            {
                this.ReplaceOptions.EditMenuItem = value;
            }
        }
    }

    /// <summary>
    /// Wraps a MenuFactory and overrides DeleteConfig as a bool switch backed by
    /// ExtractActivator.QuoteEmulator.
    /// </summary>
    public class ServerToken : EditorSettings
    {
        public ServerToken(MenuFactory activeUri)
            : base(activeUri)
        {
        }
        public MenuFactory TogglePackage
        {
            get
            {
                return this.categoryAvailable as MenuFactory;
            }
        }
        /// <summary>
        /// Reads the flag from ExtractActivator.QuoteEmulator. The setter decides what to notify
        /// from the old and new values.
        /// </summary>
        public override bool DeleteConfig
        {
            get
            {
                return this.ExtractActivator.QuoteEmulator;
            }
            set
            {
                // EnableAssistant is cast with "as". The result is only used in the branch that
                // turns the flag on.
                ConditionFactory VisibleBit = this.ExtractActivator.EnableAssistant as IXVAVIK.Applications.PDFXplorer.ConditionFactory;
                // Setting true while the flag is already true falls into this empty branch, so
                // nothing is stored or notified.
                if (this.ExtractActivator.QuoteEmulator && value)
                {
                }
                else if (value)
                {
                    // The item at index PrintServer in SaveBuilder is captured before the flag
                    // flips. When PrintServer is 0, no item is looked up and only the general
                    // notification follows.
                    GroupList activatedMenuItem = null;
                    if (VisibleBit.PrintServer != 0)
                    {
                        activatedMenuItem = VisibleBit.SaveBuilder[VisibleBit.PrintServer];
                    }
                    // Order matters: the flag is stored, then the general EditMethod(Addin.None,
                    // null) runs, then the item-specific EditMethod runs for the captured item.
                    this.ExtractActivator.QuoteEmulator = true;
                    this.EditMethod(Addin.None, null);
                    if (activatedMenuItem != null)
                    {
                        this.EditMethod(activatedMenuItem, Addin.None, null);
                    }
                }
                else
                {
                    // Turning off stores false and sends only the general notification, even if
                    // the flag was already false.
                    this.ExtractActivator.QuoteEmulator = false;
                    this.EditMethod(Addin.None, null);
                }
            }
        }
    }
    /// <summary>
    /// Wraps a MethodContext. Only the ExitNetwork setter calls DeleteConfig; EditIcon stores the
    /// value silently.
    /// </summary>
    public class EditorEventArgs : MenuLayout
    {
        public EditorEventArgs(MethodContext activeUri)
            : base(activeUri)
        {
        }
        public MethodContext DisableFunction
        {
            get
            {
                return (MethodContext)this.info;
            }
        }

        public ProcessSite ExitNetwork
        {
            get
            {
                return this.DisableFunction.SplitIcon;
            }
            set
            {
                this.DisableFunction.SplitIcon = value;
                this.DeleteConfig(Addin.None, null);
            }
        }
        public EditorQueue EditIcon
        {
            get
            {
                return this.DisableFunction.ExitPciture;
            }
            set
            {
                this.DisableFunction.ExitPciture = value;
            }
        }
    }
    /// <summary>
    /// Exposes categoryAvailable as a PaneContext via "as", so the result is null for any other
    /// type.
    /// </summary>
    public class OptionsConverter : ActivityStream
    {
        public OptionsConverter(PaneContext activeUri)
            : base(activeUri)
        {
        }

        public PaneContext UnregisterActivity
        {
            get
            {
                return this.categoryAvailable as PaneContext;
            }
        }
    }
    /// <summary>
    /// Wraps a NetworkToken. Writing DisposeProject stores ViewTreeNode and then calls
    /// DeleteConfig(Addin.None, null).
    /// </summary>
    public class XmlFileDesigner : MenuLayout
    {
        public XmlFileDesigner(NetworkToken activeUri)
            : base(activeUri)
        {
        }

        public NetworkToken SelectServer
        {
            get
            {
                return (NetworkToken)this.info;
            }
        }
        public string DisposeProject
        {
            get
            {
                return this.SelectServer.ViewTreeNode;
            }
            set
            {
                this.SelectServer.ViewTreeNode = value;
                this.DeleteConfig(Addin.None, null);
            }
        }
    }

    /// <summary>
    /// Wraps a DeviceToken. Writing UncheckTextFile stores InsertContext on it and then calls
    /// EditMethod(Addin.None, null).
    /// </summary>
    public class PcitureInfo : ActivityStream
    {
        public PcitureInfo(DeviceToken activeUri)
            : base(activeUri)
        {
        }
        public DeviceToken SaveDevice
        {
            get
            {
                return this.categoryAvailable as DeviceToken;
            }
        }

        public TemplateStream UncheckTextFile
        {
            get
            {
                return this.SaveDevice.InsertContext;
            }
            set
            {
                this.SaveDevice.InsertContext = value;
                this.EditMethod(Addin.None, null);
            }
        }
    }
    /// <summary>
    /// Searches items of a TreeNodeContext and keeps the hits. It then either shows them one at a
    /// time through InsertEmulator or hands them all to CopyGroup.
    /// </summary>
    public class PcitureSet
    {
        /// <summary>
        /// The context that supplies the items to search (OpenDialog, QuoteIcon, ReduceOutline) and
        /// receives the results.
        /// </summary>
        private TreeNodeContext activeUri;
        /// <summary>
        /// The hits of the latest search. A search replaces the list; PublishTreeNode clears it in
        /// place.
        /// </summary>
        private List<FunctionToken> firstNames;
        /// <summary>
        /// Taken from the last bool passed to the search. The stepping methods return false unless
        /// it is true.
        /// </summary>
        private bool sessionToken;
        /// <summary>
        /// Cursor into firstNames. It is 0 after a stepping search and -1 after a list search or a
        /// reset.
        /// </summary>
        private int outputAvailable;

        public PcitureSet(TreeNodeContext activeUri)
        {
            this.activeUri = activeUri;
            this.firstNames = new List<FunctionToken>();
            this.outputAvailable = 0;
        }
        /// <summary>
        /// Uses ImageScope.activeUri, which searches only the item at ReduceOutline, with
        /// Directory.activeUri and stepping mode on.
        /// </summary>
        public CommandToken FormatNetwork(string activeUri)
        {
            return FormatNetwork(activeUri, ImageScope.activeUri, Directory.activeUri, true);
        }

        public CommandToken FormatNetwork(string activeUri, ImageScope firstNames, Directory sessionToken, bool outputAvailable)
        {
            this.sessionToken = outputAvailable;

            int[] categoryList = null;
            // Builds the item indexes to search: one index (ReduceOutline), the OpenDialog
            // positions of the QuoteIcon items, or every index from 0 to OpenDialog.Count - 1.
            switch (firstNames)
            {
                case ImageScope.activeUri:
                    categoryList = new int[1];
                    categoryList[0] = this.activeUri.ReduceOutline;
                    break;
                case ImageScope.firstNames:
                    categoryList = new int[this.activeUri.QuoteIcon.Count];
                    int firstNamesIndex = 0;
                    foreach (ClientStream i in this.activeUri.QuoteIcon)
                    {
                        // If QuoteIcon holds the items at OpenDialog positions 4 and 1,
                        // categoryList becomes {4, 1}. The sort then makes it {1, 4}, so hits
                        // follow OpenDialog order.
                        categoryList[firstNamesIndex++] = this.activeUri.OpenDialog.IndexOf(i);
                    }
                    Array.Sort<int>(categoryList);
                    break;
                case ImageScope.sessionToken:
                    categoryList = new int[this.activeUri.OpenDialog.Count];
                    for (int i = 0; i < categoryList.Length; i++)
                    {
                        categoryList[i] = i;
                    }
                    break;
            }

            // One EmulatorService instance is created here and shared by every DeleteIcon call in
            // this search.
            BitmapFactory appendToken = (BitmapFactory)sessionToken;
            EmulatorService VisibleBit = new EmulatorService();
            // A new list is made rather than cleared, so a CommandToken returned by an earlier
            // search keeps its old contents.
            this.firstNames = new List<FunctionToken>();


            for (int i = 0; i < categoryList.Length; i++)
            {
                // For each chosen item, a ContextProvider is built from its
                // LoadDirectory.PublishTreeNode and queried with the search string. Each hit is
                // paired with that item's LoadDirectory in a FunctionToken.
                ContextProvider InitializeParameters = new ContextProvider(this.activeUri.OpenDialog[categoryList[i]].LoadDirectory.PublishTreeNode);
                PluginLoader attachVisible = InitializeParameters.DeleteIcon(activeUri, appendToken, VisibleBit);
                for (int j = 0; j < attachVisible.Count; j++)
                {
                    this.firstNames.Add(new FunctionToken(attachVisible[j], this.activeUri.OpenDialog[categoryList[i]].LoadDirectory));
                }
            }

            // With no hits, the cursor and the context are left untouched and an empty
            // CommandToken is returned.
            if (this.firstNames.Count > 0)
            {
                if (outputAvailable)
                {
                    this.outputAvailable = 0;
                    // Stepping mode shows only the first hit through InsertEmulator and places the
                    // cursor on it at 0.
                    bool ContentType = this.activeUri.InsertEmulator(this.firstNames[this.outputAvailable]);
                }
                else
                {
                    // List mode gives every hit to CopyGroup at once and sets the cursor to -1.
                    // The stepping methods are still refused, because sessionToken is false.
                    this.outputAvailable = -1;
                    this.activeUri.CopyGroup(this.firstNames);
                }
            }

            // Wraps the same list held in firstNames. A later PublishTreeNode clears it in place,
            // which also empties this returned collection.
            return new CommandToken(this.firstNames);
        }
        /// <summary>
        /// Shows the given token through InsertEmulator and returns its result. It does not move
        /// the cursor or check that the token came from this search.
        /// </summary>
        public bool BuildAssembly(FunctionToken activeUri)
        {
            return this.activeUri.InsertEmulator(activeUri);
        }
        /// <summary>
        /// By default, moving forward past the last hit does not wrap around.
        /// </summary>
        public bool AllocateSymbol()
        {
            return AllocateSymbol(false);
        }

        /// <summary>
        /// With 3 hits and the cursor at 2, wrapping moves to 0. Without wrapping, the cursor is
        /// left at 3 and false is returned, so a later ShowToolbox call lands back on 2.
        /// </summary>
        public bool AllocateSymbol(bool activeUri)
        {
            if (!this.sessionToken || this.firstNames.Count == 0)
            {
                return false;
            }
            this.outputAvailable++;
            if (this.outputAvailable >= this.firstNames.Count)
            {
                if (activeUri)
                {
                    this.outputAvailable = 0;
                }
                else
                {
                    return false;
                }
            }
            return this.BuildAssembly(this.firstNames[this.outputAvailable]);
        }
        /// <summary>
        /// By default, moving backward past the first hit wraps to the last, the opposite default
        /// from AllocateSymbol.
        /// </summary>
        public bool ShowToolbox()
        {
            return ShowToolbox(true);
        }

        /// <summary>
        /// With 3 hits and the cursor at 0, the decrement gives -1, which wraps to 2. Without
        /// wrapping, it stays at -1 and returns false, so a later AllocateSymbol call goes to 0.
        /// </summary>
        public bool ShowToolbox(bool activeUri)
        {
            if (!this.sessionToken || this.firstNames.Count == 0)
            {
                return false;
            }
            this.outputAvailable--;
            if (this.outputAvailable < 0)
            {
                if (activeUri)
                {
                    this.outputAvailable = this.firstNames.Count - 1;
                }
                else
                {
                    return false;
                }
            }
            return this.BuildAssembly(this.firstNames[this.outputAvailable]);
        }

        /// <summary>
        /// Resets the cursor to -1 and empties the list, then passes the empty list to CopyGroup.
        /// sessionToken is left as it was, but both stepping methods now return false because the
        /// list is empty.
        /// </summary>
        public void PublishTreeNode()
        {
            this.outputAvailable = -1;
            this.firstNames.Clear();
            this.activeUri.CopyGroup(this.firstNames);
        }
    }

    /// <summary>
    /// Pairs one search hit (a StreamInvoker) with the ControlToken it was found in. Its properties
    /// read through to the StreamInvoker on every access.
    /// </summary>
    public class FunctionToken
    {
        private StreamInvoker activeUri;
        private ControlToken firstNames;

        public FunctionToken(StreamInvoker activeUri, ControlToken firstNames)
        {
            // A null hit throws ArgumentNullException. The ControlToken is stored without a check
            // and may be null.
            if (activeUri == null)
            {
                throw new ArgumentNullException("Style");
            }
            this.activeUri = activeUri;
            this.firstNames = firstNames;
        }

        public ControlToken AllocateDockingPane
        {
            get { return this.firstNames; }
        }

        public string DisconnectFile
        {
            get { return this.activeUri.AllocateSymbol; }
        }

        public FunctionService FormatNetwork
        {
            get { return this.activeUri.AttachToolbar; }
        }

        public ProcessLayout BuildAssembly
        {
            get { return this.activeUri.OrderStream; }
        }

        public ProcessLayout AllocateSymbol
        {
            get { return this.activeUri.BuildSymbol; }
        }

        /// <summary>
        /// Returns the hit's AllocateSymbol string, so lists that call ToString show that text.
        /// </summary>
        public override string ToString()
        {
            return this.DisconnectFile;
        }

    }
    /// <summary>
    /// A read-only view over the list it is given. Changes made to that list later still show
    /// through; only this assembly can create one.
    /// </summary>
    public class CommandToken : System.Collections.ObjectModel.ReadOnlyCollection<FunctionToken>
    {
        internal CommandToken(System.Collections.Generic.IList<FunctionToken> activeUri)
            : base(activeUri)
        {
        }
    }
    /// <summary>
    /// Maps long keys to sets of ints, with each MenuItemAttribute giving a key (SplitDrive) and a
    /// member (EnableNetwork).
    /// </summary>
    internal class ServerStack
    {
        private Dictionary<long, HashSet<int>> activeUri;

        internal ServerStack()
        {
            this.activeUri = new Dictionary<long, HashSet<int>>();
        }

        /// <summary>
        /// Counts keys, not ints. Because FormatNetwork drops keys whose set becomes empty, every
        /// counted key holds at least one int.
        /// </summary>
        internal int ListImage
        {
            get { return this.activeUri.Count; }
        }

        /// <summary>
        /// Creates the set for a key on first use. Adding an int that is already present leaves the
        /// set unchanged.
        /// </summary>
        internal void AllocateDockingPane(MenuItemAttribute activeUri)
        {
            if (!this.activeUri.ContainsKey(activeUri.SplitDrive))
            {
                this.activeUri[activeUri.SplitDrive] = new HashSet<int>();
            }

            HashSet<int> hashCategories = this.activeUri[activeUri.SplitDrive];

            bool itemExist = hashCategories.Add(activeUri.EnableNetwork);
        }

        /// <summary>
        /// Only tests membership and removes nothing. It returns false when the key is absent.
        /// </summary>
        internal bool DisconnectFile(MenuItemAttribute activeUri)
        {
            bool isDeleted = false;

            if (this.activeUri.ContainsKey(activeUri.SplitDrive))
            {
                HashSet<int> hashCategories = this.activeUri[activeUri.SplitDrive];

                isDeleted = hashCategories.Contains(activeUri.EnableNetwork);
            }

            return isDeleted;
        }

        /// <summary>
        /// Removes the int and drops its key once the set is empty. It returns false when either
        /// the key or the int is missing.
        /// </summary>
        internal bool FormatNetwork(MenuItemAttribute activeUri)
        {
            bool isDeleted = false;

            if (this.activeUri.ContainsKey(activeUri.SplitDrive))
            {
                HashSet<int> hashCategories = this.activeUri[activeUri.SplitDrive];

                if (hashCategories.Contains(activeUri.EnableNetwork))
                {
                    isDeleted = hashCategories.Remove(activeUri.EnableNetwork);

                    if (hashCategories.Count == 0)
                    {
                        bool isKeyDeleted = this.activeUri.Remove(activeUri.SplitDrive);
                    }
                }
            }

            return isDeleted;
        }

        /// <summary>
        /// Removes each attribute in turn. Individual results are ignored, so missing entries are
        /// skipped silently.
        /// </summary>
        internal void FormatNetwork(IEnumerable<MenuItemAttribute> activeUri)
        {
            foreach (MenuItemAttribute categoryInfo in activeUri)
            {
                bool isDeleted = FormatNetwork(categoryInfo);
            }
        }

        /// <summary>
        /// Removes every key whose upper 32 bits equal the argument. For example, the key
        /// 0x0000000300000007 gives group 3, so BuildAssembly(3) drops it.
        /// </summary>
        internal void BuildAssembly(int activeUri)
        {
            if (this.activeUri.Count > 0)
            {
                long[] keys = new long[this.activeUri.Count];
                // The keys are copied first because removing from the dictionary while enumerating
                // Keys would throw InvalidOperationException.
                this.activeUri.Keys.CopyTo(keys, 0);

                for (int i = 0; i < keys.Length; i++)
                {
                    // After the mask, group lies between 0 and 4294967295, so a negative argument
                    // matches no key.
                    long group = keys[i] >> 32 & 0xffffffff;

                    if (group == activeUri)
                    {
                        bool isKeyDeleted = this.activeUri.Remove(keys[i]);
                    }
                }
            }
        }
    }

    /// <summary>
    /// A rectangle value: position in a MenuItemResolver (X, Y) and size in a VectorInvoker (Width,
    /// Height). FormatNetwork, BuildAssembly, AllocateSymbol and ShowToolbox map to X, Y, Width and
    /// Height. Being a struct, it is copied on assignment.
    /// </summary>
    internal struct BuilderDesigner
    {
        private MenuItemResolver activeUri;
        private VectorInvoker firstNames;

        public BuilderDesigner(int activeUri, int firstNames, int sessionToken, int outputAvailable)
        {
            this.activeUri = new MenuItemResolver(activeUri, firstNames);
            this.firstNames = new VectorInvoker(sessionToken, outputAvailable);
        }

        public BuilderDesigner(MenuItemResolver activeUri, VectorInvoker firstNames)
        {
            this.activeUri = activeUri;
            this.firstNames = firstNames;
        }

        internal MenuItemResolver AllocateDockingPane
        {
            get
            {
                return this.activeUri;
            }
            set
            {
                this.activeUri = value;
            }
        }

        internal VectorInvoker DisconnectFile
        {
            get
            {
                return this.firstNames;
            }
            set
            {
                this.firstNames = value;
            }
        }

        internal int FormatNetwork
        {
            get
            {
                return this.activeUri.X;
            }
            set
            {
                this.activeUri.X = value;
            }
        }

        internal int BuildAssembly
        {
            get
            {
                return this.activeUri.Y;
            }
            set
            {
                this.activeUri.Y = value;
            }
        }

        internal int AllocateSymbol
        {
            get
            {
                return this.firstNames.Width;
            }
            set
            {
                this.firstNames.Width = value;
            }
        }

        internal int ShowToolbox
        {
            get
            {
                return this.firstNames.Height;
            }
            set
            {
                this.firstNames.Height = value;
            }
        }

        /// <summary>
        /// Replaces this rectangle with its overlap with the argument. For (0,0,10,10) and
        /// (5,5,10,10), this gives x1 = 5, y1 = 5, x2 = 10, y2 = 10, so the result is (5,5,5,5).
        /// </summary>
        internal void PublishTreeNode(BuilderDesigner activeUri)
        {
            int x1 = Math.Max(this.FormatNetwork, activeUri.FormatNetwork);
            int y1 = Math.Max(this.BuildAssembly, activeUri.BuildAssembly);
            int x2 = Math.Min(this.FormatNetwork + this.AllocateSymbol, activeUri.FormatNetwork + activeUri.AllocateSymbol);
            int y2 = Math.Min(this.BuildAssembly + this.ShowToolbox, activeUri.BuildAssembly + activeUri.ShowToolbox);

            // Disjoint rectangles, such as (0,0,2,2) and (5,5,1,1) where x1 = 5 > x2 = 2, collapse
            // to (0,0,0,0). Rectangles that only touch, where x1 == x2, keep a zero-width result
            // at the shared edge.
            if (x1 > x2 || y1 > y2)
            {
                int num = 0;
                y2 = num;
                x2 = num;
                y1 = num;
                x1 = num;
            }

            this.activeUri.X = x1;
            this.activeUri.Y = y1;
            this.firstNames.Width = x2 - x1;
            this.firstNames.Height = y2 - y1;
        }

        /// <summary>
        /// Returns the smallest rectangle holding both inputs. For (0,0,10,10) and (5,5,10,10),
        /// that is (0,0,15,15). Empty rectangles are not skipped, so a (0,0,0,0) input still pulls
        /// the corner to the origin.
        /// </summary>
        internal static BuilderDesigner AttachToolbar(BuilderDesigner activeUri, BuilderDesigner firstNames)
        {
            int x1 = Math.Min(activeUri.FormatNetwork, firstNames.FormatNetwork);
            int y1 = Math.Min(activeUri.BuildAssembly, firstNames.BuildAssembly);
            int x2 = Math.Max(activeUri.FormatNetwork + activeUri.AllocateSymbol, firstNames.FormatNetwork + firstNames.AllocateSymbol);
            int y2 = Math.Max(activeUri.BuildAssembly + activeUri.ShowToolbox, firstNames.BuildAssembly + firstNames.ShowToolbox);

            BuilderDesigner activeUri1 = new BuilderDesigner(x1, y1, x2 - x1, y2 - y1);
            return activeUri1;
        }
    }

    /// <summary>
    /// A width and height pair. It is copied by value, so changing a copy does not affect the
    /// original.
    /// </summary>
    internal struct VectorInvoker
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int activeUri;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int firstNames;

        public VectorInvoker(int activeUri, int firstNames)
        {
            // Both fields are zeroed before the property setters run, because C# struct
            // constructors traditionally require all fields to be assigned before instance members
            // are used.
            this.activeUri = 0;
            this.firstNames = 0;
            this.Width = activeUri;
            this.Height = firstNames;
        }

        internal int Width
        {
            get { return this.activeUri; }
            set { this.activeUri = value; }
        }

        internal int Height
        {
            get { return this.firstNames; }
            set { this.firstNames = value; }
        }
    }

    /// <summary>
    /// A ProcessFactory that also carries a Dictionary&lt;PageQueue, int&gt;. BuildAssembly returns
    /// that same dictionary instance, so changes through it are shared with whoever passed it in.
    /// </summary>
    internal class ActivatorToken : ProcessFactory
    {
        protected Dictionary<PageQueue, int> activeUri;

        internal ActivatorToken(Addin activeUri, Dictionary<PageQueue, int> firstNames, ControlToken sessionToken, int outputAvailable) :
            base(activeUri, sessionToken, outputAvailable)
        {
            this.activeUri = firstNames;
        }

        internal Dictionary<PageQueue, int> BuildAssembly
        {
            get
            {
                return this.activeUri;
            }
        }


    }

    /// <summary>
    /// Holds an Addin fixed at construction, exposed as AllocateSymbol, and a settable object slot,
    /// ShowToolbox, that starts as null.
    /// </summary>
    internal class SolutionHelper
    {
        protected Addin firstNames;
        protected object sessionToken;

        internal SolutionHelper(Addin activeUri)
        {
            this.firstNames = activeUri;
        }

        internal Addin AllocateSymbol
        {
            get
            {
                return this.firstNames;
            }
        }

        internal object ShowToolbox
        {
            get
            {
                return this.sessionToken;
            }
            set
            {
                this.sessionToken = value;
            }
        }
    }

    /// <summary>
    /// Adds a ControlToken and an int, both set only in the constructor and exposed read-only
    /// through AttachToolbar and PublishTreeNode.
    /// </summary>
    internal class ProcessFactory : SolutionHelper
    {
        protected int outputAvailable;
        protected ControlToken categoryAvailable;

        internal ProcessFactory(Addin activeUri, ControlToken firstNames, int sessionToken) :
            base(activeUri)
        {
            this.categoryAvailable = firstNames;
            this.outputAvailable = sessionToken;
        }

        internal int PublishTreeNode
        {
            get
            {
                return this.outputAvailable;
            }
        }

        internal ControlToken AttachToolbar
        {
            get
            {
                return this.categoryAvailable;
            }
        }


    }

    /// <summary>
    /// A ProcessFactory whose Addin is always Addin.None, so only the ControlToken and the int
    /// vary.
    /// </summary>
    internal class TemplateQueue : ProcessFactory
    {
        internal TemplateQueue(ControlToken activeUri, int firstNames) :
            base(Addin.None, activeUri, firstNames)
        {
        }
    }
}
