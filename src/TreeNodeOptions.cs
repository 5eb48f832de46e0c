/*
 * Lays out a list of items in a grid, pages that grid, and wraps model objects in view objects
 * that forward property reads and writes. The two PcitureEventArgs subclasses size each column and
 * row to its largest item, center each item in its cell, and return the total extent.
 * TreeNodeOptions also splits the list into pages. AllocateSymbol sets pageIndex, which
 * ShowToolbox, PublishTreeNode and AttachToolbar then read, so AllocateSymbol has to run first;
 * the base class treats the whole list as a single page. MenuLayout and ActivityStream wrap model
 * objects and call EditMethod with an Addin code after many writes. DeviceScope and MenuItemSite
 * mirror every insert, removal and clear into a list held by their owner's model, which keeps both
 * lists at matching indexes.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Grid of widthAvailable rows by autoWidth columns per page, 21 by 14 by default, so a page
    /// holds widthAvailable * autoWidth items.
    /// </summary>
    public class TreeNodeOptions : PcitureEventArgs
    {
        int widthAvailable;
        int autoWidth;

        /// <summary>
        /// Largest ToggleReference of each column on the current page, filled by AllocateSymbol and
        /// null until it first runs.
        /// </summary>
        int[] widthArray;
        /// <summary>
        /// Largest RebuildPlugin of each row on the current page, filled by AllocateSymbol and null
        /// until it first runs.
        /// </summary>
        int[] heightArray;

        /// <summary>
        /// Zero-based page that the other overrides act on. The constructor sets it to 1 and each
        /// AllocateSymbol call replaces it.
        /// </summary>
        int pageIndex;

        public TreeNodeOptions()
            : this(21, 14)
        {
        }

        public TreeNodeOptions(int projectAvailable, int shapeActive)
        {
            // Values below 1 are raised to 1, so pageSize is at least 1 and the divisions by
            // pageSize have a nonzero divisor.
            if (projectAvailable < 1)
                projectAvailable = 1;

            if (shapeActive < 1)
                shapeActive = 1;
            this.widthAvailable = projectAvailable;
            this.autoWidth = shapeActive;

            this.pageIndex = 1;
        }

        /// <summary>
        /// Finds the grid row that holds item outputArray and returns 960 times the room left in
        /// outputModel after padding, divided by the summed text widths of that row. Each item's
        /// text width is entry 2 minus entry 0 of ActivityScope.FormatTreeNode, with DeleteRegistry
        /// scaled by the widthAvailable parameter, which shadows the field here.
        /// </summary>
        internal override int BuildAssembly(List<ClientStream> topSetting, int outputArray, int outputModel, double widthAvailable)
        {
            // Padding unit taken from the item at outputArray. It seeds both sums before the loop
            // and is added again for each item.
            int baseWidth = topSetting[outputArray].ResolvePane.AllocateDialog;

            int packNum = Math.Min(autoWidth, topSetting.Count);
            // Row start: with 14 columns and outputArray 30, the row is 30 / 14 = 2, so it begins
            // at item 28 and ends before min(Count, 42).
            int rowNum = (int)(outputArray / packNum);
            int nodeNum = rowNum * packNum;

            int nodeMax = Math.Min(topSetting.Count, nodeNum + packNum);

            double textWidth = baseWidth;
            int statusWidth = baseWidth;

            for (int i = nodeNum; i < nodeMax; i = i + 1)
            {
                PackageResolver nodeOptions = topSetting[i].LoadDirectory.PublishTreeNode;
                int[] textSize = ActivityScope.FormatTreeNode(nodeOptions.ListResource, nodeOptions.EditIcon, nodeOptions.DeleteRegistry * widthAvailable, nodeOptions.DeleteRegistry * widthAvailable);

                textWidth = textWidth + (textSize[2] - textSize[0]);
                // Each item adds baseWidth plus 2, so a full 14-item row with baseWidth 3 gives 3
                // + 14 * 5 = 73.
                statusWidth = statusWidth + baseWidth + 2;
            }

            // textWidth is a double, so the division is floating point and only the final cast
            // truncates.
            return (int)(960 * (outputModel - statusWidth) / textWidth);
        }

        /// <summary>
        /// Gives the half-open index range of the current page. With 294 items per page and
        /// pageIndex 1, the range is 294 up to min(Count, 588).
        /// </summary>
        internal override void ShowToolbox(List<ClientStream> topSetting, out int outputArray, out int outputModel)
        {

            int pageSize = widthAvailable * autoWidth;

            outputArray = pageIndex * pageSize;
            outputModel = Math.Min(topSetting.Count, outputArray + pageSize);
        }

        /// <summary>
        /// Turns the cell-relative positions written by AllocateSymbol into absolute ones by adding
        /// outputArray and outputModel as offsets. Only items on the current page are changed; the
        /// others keep their CheckRegistry and RebuildXmlFile.
        /// </summary>
        internal override void PublishTreeNode(List<ClientStream> topSetting, int outputArray, int outputModel)
        {
            int pageSize = widthAvailable * autoWidth;
            int pageStart = pageIndex * pageSize;
            int pageEnd = Math.Min(topSetting.Count, pageStart + pageSize);

            for (int i = pageStart; i < pageEnd; i = i + 1)
            {
                topSetting[i].CheckRegistry = outputArray + topSetting[i].RebuildCondition;
                topSetting[i].RebuildXmlFile = outputModel + topSetting[i].ConnectFunction;
            }
        }

        /// <summary>
        /// Sizes and places the page holding item outputArray. outputModel is the gap between
        /// columns, and the widthAvailable parameter, which shadows the field, is the gap between
        /// rows. The method writes cell positions into RebuildCondition and ConnectFunction and
        /// returns the total extent.
        /// </summary>
        internal override VectorInvoker AllocateSymbol(List<ClientStream> topSetting, int outputArray, int outputModel, int widthAvailable)
        {
            int packNum = Math.Min(autoWidth, topSetting.Count);
            // Row count is capped at one page: 40 items in 14 columns need ceil(40 / 14) = 3 rows,
            // while 1000 items are capped at 21.
            int rowNum = Math.Min(this.widthAvailable, (int)((topSetting.Count + packNum - 1) / packNum));

            widthArray = new int[packNum];
            heightArray = new int[rowNum];

            int pageSize = this.widthAvailable * autoWidth;
            // The page shown is the one holding item outputArray: with the default 21
            // x 14 grid a page holds 294 items, so outputArray 300 gives 300 / 294 = 1.
            // Positions are then computed only for that page's items.
            pageIndex = (int)(outputArray / pageSize);

            int pageStart = pageIndex * pageSize;
            int pageEnd = Math.Min(topSetting.Count, pageStart + pageSize);

            // First pass records the largest extent per column and per row, so every cell in a
            // column shares one width and every cell in a row shares one height.
            for (int i = pageStart; i < pageEnd; i = i + 1)
            {
                int rowIndex = (i - pageStart) / packNum;
                int packIndex = (i - pageStart) % packNum;

                if (widthArray[packIndex] < topSetting[i].ToggleReference)
                    widthArray[packIndex] = topSetting[i].ToggleReference;

                if (heightArray[rowIndex] < topSetting[i].RebuildPlugin)
                    heightArray[rowIndex] = topSetting[i].RebuildPlugin;
            }

            int currentRow = 0;
            int currentCol = 0;

            int outputExtent = 0;

            // Second pass places items in index order, across a row and then down. currentCol sums
            // the widths of earlier columns in the row, and outputExtent sums the heights of
            // earlier rows.
            for (int i = pageStart; i < pageEnd; i = i + 1)
            {
                int rowIndex = (i - pageStart) / packNum;
                int packIndex = (i - pageStart) % packNum;

                // When a new row starts, the finished row's height is added and the column offset
                // restarts at zero.
                if (currentRow != rowIndex)
                {
                    outputExtent = outputExtent + heightArray[currentRow];

                    currentRow = rowIndex;
                    currentCol = 0;
                }

                // One gap sits before each column, a margin of 5 follows, and the item is centered
                // in its column: a 40-wide column holding a 30-wide item adds (40 - 30) / 2 = 5.
                topSetting[i].RebuildCondition = outputModel + currentCol + packIndex * outputModel + 5 + (widthArray[packIndex] - topSetting[i].ToggleReference) / 2;
                // Built the same way from row heights, the row gap and outputExtent.
                topSetting[i].ConnectFunction = widthAvailable + outputExtent + rowIndex * widthAvailable + 5 + (heightArray[rowIndex] - topSetting[i].RebuildPlugin) / 2;

                currentCol = currentCol + widthArray[packIndex];
            }

            // Total along the columns: 10, plus every column width, plus packNum + 1 gaps. Widths
            // 40 and 50 with gap 4 give 10 + 90 + 3 * 4 = 112.
            int ySize = 10;
            for (int i = 0; i < widthArray.Length; i = i + 1)
                ySize = ySize + widthArray[i];
            ySize = ySize + (packNum + 1) * outputModel;

            int zSize = 10;
            for (int i = 0; i < heightArray.Length; i = i + 1)
                zSize = zSize + heightArray[i];
            zSize = zSize + (rowNum + 1) * widthAvailable;

            return new VectorInvoker(ySize, zSize);
        }

        /// <summary>
        /// True when item outputArray falls on the page chosen by the last AllocateSymbol call;
        /// index 300 with 294 items per page is on page 1.
        /// </summary>
        internal override bool AttachToolbar(int outputArray)
        {
            int pageSize = widthAvailable * autoWidth;

            return pageIndex == (int)(outputArray / pageSize);
        }

        /// <summary>
        /// Returns one of two ListImage strings, chosen by whether the grid is 1 by 1.
        /// </summary>
        public override string ToString()
        {
            if (widthAvailable == 1 && autoWidth == 1)
                return ToolboxStream.ListImage(371078);

            return ToolboxStream.ListImage(371101);
        }
    }

    /// <summary>
    /// Layout with no paging. ShowToolbox covers the whole list, PublishTreeNode offsets every
    /// item, AttachToolbar always returns false, and BuildAssembly and AllocateSymbol return 0 and
    /// a default VectorInvoker.
    /// </summary>
    public abstract class PcitureEventArgs
    {
        protected PcitureEventArgs()
        {
        }

        internal virtual int BuildAssembly(List<ClientStream> topSetting, int outputArray, int outputModel, double widthAvailable)
        {
            return 0;
        }

        internal virtual void ShowToolbox(List<ClientStream> topSetting, out int outputArray, out int outputModel)
        {
            outputArray = 0;
            outputModel = topSetting.Count;
        }

        internal virtual void PublishTreeNode(List<ClientStream> topSetting, int outputArray, int outputModel)
        {
            for (int i = 0; i < topSetting.Count; i = i + 1)
            {
                topSetting[i].CheckRegistry = outputArray + topSetting[i].RebuildCondition;
                topSetting[i].RebuildXmlFile = outputModel + topSetting[i].ConnectFunction;
            }
        }

        internal virtual VectorInvoker AllocateSymbol(List<ClientStream> topSetting, int outputArray, int outputModel, int widthAvailable)
        {
            return default(VectorInvoker);
        }

        internal virtual bool AttachToolbar(int outputArray)
        {
            return false;
        }
    }
    /// <summary>
    /// Places items in groups of widthAvailable, 1 by default: the items of a group stack along the
    /// second coordinate, and each new group starts a new band along the first. It has no paging,
    /// so the base ShowToolbox, PublishTreeNode and AttachToolbar apply.
    /// </summary>
    public class TreeNodeInfo : PcitureEventArgs
    {
        /// <summary>
        /// Group size, at least 1.
        /// </summary>
        int widthAvailable;

        int[] widthArray;
        int[] heightArray;

        public TreeNodeInfo()
            : this(1)
        {
        }

        public TreeNodeInfo(int projectAvailable)
        {
            if (projectAvailable < 1)
                projectAvailable = 1;

            this.widthAvailable = projectAvailable;
        }

        /// <summary>
        /// Uses only the item at outputArray: (outputModel - 13 * baseWidth - 24) * 960 / its text
        /// width. textWidth is an int, so this is integer division; outputModel 500, baseWidth 10
        /// and textWidth 100 give 332160 / 100 = 3321.
        /// </summary>
        internal override int BuildAssembly(List<ClientStream> topSetting, int outputArray, int outputModel, double widthAvailable)
        {
            int baseWidth = topSetting[outputArray].ResolvePane.AllocateDialog;

            PackageResolver nodeOptions = topSetting[outputArray].LoadDirectory.PublishTreeNode;
            int[] textSize = ActivityScope.FormatTreeNode(nodeOptions.ListResource, nodeOptions.EditIcon, nodeOptions.DeleteRegistry * widthAvailable, nodeOptions.DeleteRegistry * widthAvailable);
            int textWidth = textSize[2] - textSize[0];

            return (int)((960 * (outputModel - 13 * baseWidth - 24)) / textWidth);
        }

        /// <summary>
        /// widthArray is indexed by group (i / packNum) and heightArray by position within the
        /// group (i % packNum), the reverse of TreeNodeOptions.
        /// </summary>
        internal override VectorInvoker AllocateSymbol(List<ClientStream> topSetting, int outputArray, int outputModel, int widthAvailable)
        {
            int packNum = Math.Min(this.widthAvailable, topSetting.Count);
            // ceil(Count / packNum): 7 items in groups of 3 give 3 groups.
            int rowNum = (int)((topSetting.Count + packNum - 1) / packNum);

            widthArray = new int[rowNum];
            heightArray = new int[packNum];

            for (int i = 0; i < topSetting.Count; i = i + 1)
            {
                int packIndex = (i) % packNum;
                int rowIndex = (int)(i / packNum);

                if (widthArray[rowIndex] < topSetting[i].ToggleReference)
                    widthArray[rowIndex] = topSetting[i].ToggleReference;

                if (heightArray[packIndex] < topSetting[i].RebuildPlugin)
                    heightArray[packIndex] = topSetting[i].RebuildPlugin;
            }

            int currentRow = 0;

            int outputStart = 0;
            int outputExtent = 0;

            // outputStart sums the widths of earlier groups. outputExtent sums the heights of
            // earlier items in the current group and restarts at each new group.
            for (int i = 0; i < topSetting.Count; i = i + 1)
            {
                int packIndex = (i) % packNum;
                int rowIndex = (int)(i / packNum);

                if (currentRow != rowIndex)
                {
                    outputStart = outputStart + widthArray[currentRow];

                    currentRow = rowIndex;
                    outputExtent = 0;
                }

                topSetting[i].RebuildCondition = outputModel + outputStart + rowIndex * outputModel + 5 + (widthArray[rowIndex] - topSetting[i].ToggleReference) / 2;
                topSetting[i].ConnectFunction = widthAvailable + outputExtent + packIndex * widthAvailable + 5 + (heightArray[packIndex] - topSetting[i].RebuildPlugin) / 2;

                outputExtent = outputExtent + heightArray[packIndex];
            }

            // Same totals as TreeNodeOptions with the roles swapped: groups add along the first
            // coordinate and positions within a group add along the second.
            int ySize = 10;
            for (int i = 0; i < widthArray.Length; i = i + 1)
                ySize = ySize + widthArray[i];
            ySize = ySize + (rowNum + 1) * outputModel;

            int zSize = 10;
            for (int i = 0; i < heightArray.Length; i = i + 1)
                zSize = zSize + heightArray[i];
            zSize = zSize + (packNum + 1) * widthAvailable;

            return new VectorInvoker(ySize, zSize);
        }

        /// <summary>
        /// Picks one of two ListImage strings by whether the group size is 1.
        /// </summary>
        public override string ToString()
        {
            if (widthAvailable == 1)
                return ToolboxStream.ListImage(371122);

            return ToolboxStream.ListImage(371143);
        }
    }
    /// <summary>
    /// MenuLayout over a DiskProvider. DisconnectFile casts the stored model, so it throws
    /// InvalidCastException when info holds an object of another type.
    /// </summary>
    public class DirectoryLoader : MenuLayout
    {
        public DirectoryLoader(DiskProvider password)
            : base(password)
        {
        }

        public DiskProvider DisconnectFile
        {
            get { return (DiskProvider)base.info; }
        }

        public bool FormatNetwork
        {
            get { return this.DisconnectFile.ExtractActivator; }
            set
            {
                this.DisconnectFile.ExtractActivator = value;
                // After the write, every ActivityStream in CloseReference gets EditMethod with
                // Addin.EditDocument.
                this.DeleteConfig(Addin.EditDocument, null);
            }
        }
    }
    /// <summary>
    /// ResolveSelection returns null when the model is not a MethodSet.
    /// </summary>
    public class AssistantService : EditorSettings
    {
        public AssistantService(MethodSet sq)
            : base(sq)
        {
        }

        public MethodSet ResolveSelection
        {
            get { return this.EnableActivity as MethodSet; }
        }
    }

    /// <summary>
    /// Wraps a MemoryStream model. Each setter forwards to it, and all of them except FreeSolution
    /// then call EditMethod with their own Addin code.
    /// </summary>
    public class EditorSettings : ActivityStream
    {
        public EditorSettings(MemoryStream rq)
            : base(rq)
        {
        }

        protected MemoryStream ExtractActivator
        {
            get { return this.EnableActivity as MemoryStream; }
        }

        public NodeEditor CloseXmlFile
        {
            get { return this.ExtractActivator.OpenPciture; }
            set
            {
                this.ExtractActivator.OpenPciture = value;
                this.EditMethod(Addin.EditEditText, null);
            }
        }

        public string FreeSolution
        {
            get { return this.ExtractActivator.EditVector; }
            set
            {
                this.ExtractActivator.EditVector = value;
            }
        }

        public virtual bool DeleteConfig
        {
            get { return this.ExtractActivator.QuoteEmulator; }
            set
            {
                // Only a real change calls EditMethod with Addin.EditRunFile, so writing the same
                // value twice notifies once.
                if (this.ExtractActivator.QuoteEmulator != value)
                {
                    this.ExtractActivator.QuoteEmulator = value;
                    this.EditMethod(Addin.EditRunFile, null);
                }
            }
        }
        public ResourceHelper TestRegistry
        {
            get { return this.ExtractActivator.ClearRegistry; }
            set
            {
                this.ExtractActivator.ClearRegistry = value;
                this.EditMethod(Addin.EditTestCount, null);
            }
        }
        public ResourceHelper ReduceVector
        {
            get { return this.ExtractActivator.SortTextFile; }
            set
            {
                this.ExtractActivator.SortTextFile = value;
                this.EditMethod(Addin.EditFormState, null);
            }
        }
    }
    /// <summary>
    /// Forwards two flags to the DriveSerializer model and calls no EditMethod on write.
    /// </summary>
    public class DatabaseService : MethodManager
    {
        public DatabaseService(DriveSerializer activeException)
            : base(activeException)
        {
        }

        public DriveSerializer BuildAssembly
        {
            get { return (DriveSerializer)base.info; }
        }

        public bool AllocateSymbol
        {
            get { return this.BuildAssembly.CloseXmlFile; }
            set { this.BuildAssembly.CloseXmlFile = value; }
        }

        public bool ShowToolbox
        {
            get { return this.BuildAssembly.FreeSolution; }

            set { this.BuildAssembly.FreeSolution = value; }
        }
    }

    public class ContextConverter : ActivityStream
    {
        public ContextConverter(EditorLayout rq)
            : base(rq)
        {
        }

        public EditorLayout OrderEditor
        {
            get { return this.EnableActivity as EditorLayout; }
        }
    }
    /// <summary>
    /// Wraps an IconList model and owns settingsSite, a MenuItemSite holding one ActivityStream per
    /// entry of the model's SaveBuilder list.
    /// </summary>
    public class MenuLayout
    {
        protected IconList info;
        /// <summary>
        /// Flag exposed as AttachToolbar. DeviceScope.InsertItem checks it to call OpenDialog(true)
        /// on the streams it adds.
        /// </summary>
        bool nullAvailable;

        MenuItemSite settingsSite;

        public MenuLayout(IconList notepadAvailable)
        {
            this.info = notepadAvailable;
            // settingsSite is built from info, so it can only be created after info is set.
            this.settingsSite = new MenuItemSite(this);
        }

        public IconList PublishTreeNode
        {
            get { return this.info; }
            internal set
            {
                // A model that differs by != rebuilds settingsSite from the new model's list and
                // drops the old stream wrappers. Assigning the same object keeps them.
                if (this.info != value)
                {
                    this.info = value;
                    this.settingsSite = new MenuItemSite(this);
                }
            }
        }
        internal bool AttachToolbar
        {
            get { return this.nullAvailable; }
            set { this.nullAvailable = value; }
        }
        public MenuItemSite CloseReference
        {
            get { return this.settingsSite; }
        }
        public DatabaseScope FormatTreeNode
        {
            get { return this.info.DisableFunction; }
        }
        public DatabaseSettings OrderStream
        {
            get { return (DatabaseSettings)this.info.ExitNetwork; }
            set { this.info.ExitNetwork = value; }
        }
        public string BuildSymbol
        {
            get { return this.info.EditIcon; }
            set { this.info.EditIcon = value; }
        }
        public object DisablePage
        {
            get { return this.info.SelectServer; }
            set
            {
                this.info.SelectServer = value;
                // Of the forwarding setters in this class, only DisablePage notifies, with
                // Addin.EditQuoteCount.
                this.DeleteConfig(Addin.EditQuoteCount, null);
            }
        }
        public object Reduce
        {
            get { return (object)this.info.DisposeProject; }
            set { this.info.DisposeProject = value; }
        }
        public string EnablePage
        {
            get { return this.info.ExitMemory; }
            set { this.info.ExitMemory = value; }
        }
        public string DeleteIcon
        {
            get { return this.info.ListPciture; }
            set { this.info.ListPciture = value; }
        }
        public bool OpenDockingPane
        {
            get { return this.info.SortFile; }
            set { this.info.SortFile = value; }
        }
        public bool CopyIcon
        {
            get { return this.info.RegisterToolbar; }
            set { this.info.RegisterToolbar = value; }
        }
        public bool InsertActivator
        {
            get { return this.info.OpenConnection; }
            set { this.info.OpenConnection = value; }
        }
        public ActionQueue ShowContext
        {
            // This getter and the three after it cast the stored value to ActionQueue, so a value
            // of another type throws InvalidCastException.
            get { return (ActionQueue)this.info.ViewContext; }
            set { this.info.ViewContext = value; }
        }
        public ActionQueue EnableVector
        {
            get { return (ActionQueue)this.info.UncheckTextFile; }
            set { this.info.UncheckTextFile = value; }
        }
        public ActionQueue EnableNetwork
        {
            get { return (ActionQueue)this.info.TogglePackage; }
            set { this.info.TogglePackage = value; }
        }
        public ActionQueue SplitDrive
        {
            get { return (ActionQueue)this.info.UnregisterActivity; }
            set { this.info.UnregisterActivity = value; }
        }

        /// <summary>
        /// Passes exception and password to EditMethod on each stream of settingsSite in order;
        /// with no streams it does nothing.
        /// </summary>
        internal void DeleteConfig(Addin exception, object password)
        {
            for (int i = 0; i < this.settingsSite.Count; i = i + 1)
                this.settingsSite[i].EditMethod(exception, password);
        }
        /// <summary>
        /// Chooses the subclass from the model's DisableFunction kind, and unlisted kinds get a
        /// plain MenuLayout. Each as cast yields null when the model is not the matching type.
        /// </summary>
        internal static MenuLayout ExitMemory(IconList packageId)
        {
            MenuLayout result;
            switch (packageId.DisableFunction)
            {
                case DatabaseScope.WindowManager:
                    result = new XmlFileDesigner(packageId as NetworkToken);
                    break;
                case DatabaseScope.PathScope:
                    result = new DirectoryLoader(packageId as DiskProvider);
                    break;
                case DatabaseScope.InfoQuery:
                    result = new PluginContext(packageId as ConditionFactory);
                    break;
                case DatabaseScope.SchemaQuery:
                    result = new DatabaseService(packageId as DriveSerializer);
                    break;
                case DatabaseScope.WindowScope:
                    result = new PaneInvoker(packageId as ProcessService);
                    break;
                case DatabaseScope.WindowOverview:
                    result = new BuilderManager(packageId as ToolbarDesigner);
                    break;
                case DatabaseScope.WindowIndex:
                    result = new EditorEventArgs(packageId as MethodContext);
                    break;
                default:
                    result = new MenuLayout(packageId);
                    break;
            }
            return result;
        }
    }

    /// <summary>
    /// MenuLayout wrappers kept at the same indexes as textType.PublishTreeNode.ReplaceAssembly.
    /// Inserts, removals and clears change both lists and update textType.AttachToolbar.
    /// </summary>
    public class DeviceScope : System.Collections.ObjectModel.Collection<MenuLayout>
    {
        private ControlToken textType;
        private EditorDesigner iconList;

        internal DeviceScope(ControlToken textType, EditorDesigner iconList, ConfigDictionary centralWindow)
        {
            this.textType = textType;
            this.iconList = iconList;

            for (int i = 0; i < iconList.Count; i = i + 1)
            {
                // base.InsertItem adds wrappers for the existing entries without the mirroring and
                // notifications that the override performs.
                MenuLayout tabPageNode = MenuLayout.ExitMemory(iconList[i]);
                base.InsertItem(i, tabPageNode);

                // When centralWindow is given, each new wrapper's streams are passed to its
                // BuildAssembly.
                if (centralWindow != null)
                    for (int j = 0; j < tabPageNode.CloseReference.Count; j = j + 1)
                        centralWindow.BuildAssembly(tabPageNode.CloseReference[j]);
            }
        }
        protected override void InsertItem(int index, MenuLayout item)
        {
            // Null items are rejected before either list changes.
            if (item == null)
                throw new ArgumentNullException(ToolboxStream.ListImage(12808));

            base.InsertItem(index, item);

            // An index past the end of ReplaceAssembly is clamped so the model goes at the end;
            // index 5 with 3 entries becomes 3.
            if (index > this.textType.PublishTreeNode.ReplaceAssembly.Count)
                index = this.textType.PublishTreeNode.ReplaceAssembly.Count;

            this.textType.PublishTreeNode.ReplaceAssembly.Insert(index, item.PublishTreeNode);
            // Looks the model up again by its EditIcon name. Notifications are sent only when that
            // name resolves to this very object.
            IconList iconItem = this.textType.PublishTreeNode.ReplaceAssembly[item.PublishTreeNode.EditIcon];
            if (iconItem == item.PublishTreeNode)
            {
                item.PublishTreeNode = iconItem;

                // For each stream that AttachToolbar.BuildAssembly accepts, and only while
                // AllocateSymbol is set, EnableNetwork gets an EditListItem ActivatorToken. The
                // token maps the stream to the insert index and carries textType and its position
                // in DisablePage.
                for (int i = 0; i < item.CloseReference.Count; i = i + 1)
                    if (this.textType.AttachToolbar.BuildAssembly(item.CloseReference[i]))
                        if (this.textType.AllocateSymbol != null)
                        {
                            Dictionary<PageQueue, int> nodesItem = new Dictionary<PageQueue, int>() { { item.CloseReference[i], index } };
                            this.textType.AllocateSymbol.EnableNetwork(new ActivatorToken(Addin.EditListItem, nodesItem,
                                this.textType, this.textType.AllocateSymbol.DisablePage.IndexOf(this.textType)), null);
                        }
            }

            // Streams already in AttachToolbar are skipped, so reinserting a wrapper adds no
            // duplicates. OpenDialog(true) runs before Add when the wrapper's AttachToolbar flag
            // is set.
            for (int i = 0; i < item.CloseReference.Count; i = i + 1)
                if (!this.textType.AttachToolbar.Contains(item.CloseReference[i]))
                {
                    if (item.AttachToolbar)
                        item.CloseReference[i].LoadDirectory.OpenDialog(true);

                    this.textType.AttachToolbar.Add(item.CloseReference[i]);
                }
        }
        protected override void RemoveItem(int index)
        {
            // The wrapper is read before removal so its streams can still go to FormatNetwork. The
            // same index is removed from ReplaceAssembly, which depends on both lists staying
            // aligned.
            MenuLayout panelNode = base[index];
            base.RemoveItem(index);

            this.textType.PublishTreeNode.ReplaceAssembly.RemoveAt(index);
            this.textType.AttachToolbar.FormatNetwork(panelNode.CloseReference);
        }
        protected override void ClearItems()
        {
            // Streams whose RebuildCondition is textType are gathered before base.ClearItems
            // empties the collection, then passed to FormatNetwork once both lists are cleared.
            // With a null textType, only this collection is cleared.
            List<ActivityStream> candidateList = new List<ActivityStream>();

            if (this.textType != null)
            {
                for (int i = 0; i < this.Count; i = i + 1)
                    for (int j = 0; j < base[i].CloseReference.Count; j = j + 1)
                        if (this.Items[i].CloseReference[j].RebuildCondition == this.textType)
                            candidateList.Add(this.Items[i].CloseReference[j]);

                base.ClearItems();

                this.textType.PublishTreeNode.ReplaceAssembly.Clear();
                this.textType.AttachToolbar.FormatNetwork(candidateList);
            }
            else
                base.ClearItems();
        }
    }
    /// <summary>
    /// Wraps a StoreSite model for one MenuLayout owner. Each setter forwards to the model and then
    /// calls EditMethod with its own Addin code.
    /// </summary>
    public class ActivityStream : PageQueue
    {
        MenuLayout settingsItem;

        internal ActivityStream(StoreSite notepadAvailable)
            : base(notepadAvailable)
        {
            this.urlAvailable = true;
        }

        public StoreSite EnableActivity
        {
            get { return this.categoryAvailable as StoreSite; }
        }

        public MenuLayout ReduceMenuItem
        {
            get { return this.settingsItem; }
            internal set
            {
                this.settingsItem = value;
            }
        }
        public PartitionStack ReplaceOptions
        {
            // This getter and the three after it cast the stored value, so a value of another type
            // throws InvalidCastException.
            get { return (PartitionStack)this.EnableActivity.UnregisterXmlFile; }
            set
            {
                this.EnableActivity.UnregisterXmlFile = value;
                this.EditMethod(Addin.EditParseNum, null);
            }
        }
        public PartitionStack SearchToolbox
        {
            get { return (PartitionStack)this.EnableActivity.OpenTreeNode; }
            set
            {
                this.EnableActivity.OpenTreeNode = value;
                this.EditMethod(Addin.EditGoWeek, null);
            }
        }
        public double SaveBuilder
        {
            get { return (double)this.EnableActivity.DisposeStub; }
            set
            {
                this.EnableActivity.DisposeStub = value;
                this.EditMethod(Addin.EditAddFile, null);
            }
        }
        public ServerSite DisableFunction
        {
            get { return (ServerSite)this.EnableActivity.EnableForm; }
            set
            {
                this.EnableActivity.EnableForm = value;
                this.EditMethod(Addin.EditFindRange, null);
            }
        }
        public double[] ExitNetwork
        {
            get { return this.EnableActivity.OpenStream; }
            set
            {
                this.EnableActivity.OpenStream = value;
                this.EditMethod(Addin.EditInsertDateTime, null);
            }
        }
        /// <summary>
        /// Chooses the subclass from the kind of the model's EnableAssistant, in the same way as
        /// MenuLayout.ExitMemory, and records packageId as the owner. A mismatched as cast passes
        /// null to the subclass.
        /// </summary>
        internal static ActivityStream EditIcon(MenuLayout packageId, StoreSite basicProject)
        {
            ActivityStream result;
            switch (basicProject.EnableAssistant.DisableFunction)
            {
                case DatabaseScope.WindowManager:
                    result = new PcitureInfo(basicProject as DeviceToken);
                    break;
                case DatabaseScope.PathScope:
                    result = new AssistantService(basicProject as MethodSet);
                    break;
                case DatabaseScope.InfoQuery:
                    result = new ServerToken(basicProject as MenuFactory);
                    break;
                case DatabaseScope.SchemaQuery:
                    result = new ContextConverter(basicProject as EditorLayout);
                    break;
                case DatabaseScope.WindowScope:
                    result = new OptionsManager(basicProject as SelectionSite);
                    break;
                case DatabaseScope.WindowOverview:
                    result = new ActionInfo(basicProject as OutlineType);
                    break;
                case DatabaseScope.WindowIndex:
                    result = new OptionsConverter(basicProject as PaneContext);
                    break;
                default:
                    result = new ActivityStream(basicProject);
                    break;
            }
            result.settingsItem = packageId;
            return result;
        }
    }
    /// <summary>
    /// ActivityStream wrappers kept at the same indexes as textType.PublishTreeNode.SaveBuilder.
    /// </summary>
    public class MenuItemSite : System.Collections.ObjectModel.Collection<ActivityStream>
    {
        private MenuLayout textType;

        internal MenuItemSite(MenuLayout textType)
        {
            this.textType = textType;

            // Uses base.InsertItem because the override would insert each entry back into
            // SaveBuilder while this loop reads it, growing the list being walked.
            for (int i = 0; i < textType.PublishTreeNode.SaveBuilder.Count; i = i + 1)
                base.InsertItem(i, ActivityStream.EditIcon(textType, textType.PublishTreeNode.SaveBuilder[i]));
        }
        protected override void InsertItem(int index, ActivityStream item)
        {
            if (item == null)
                throw new ArgumentNullException(ToolboxStream.ListImage(12808));

            base.InsertItem(index, item);

            // The new stream's model goes into SaveBuilder at the same index as the wrapper.
            this.textType.PublishTreeNode.SaveBuilder.Insert(index, item.EnableActivity);
        }
        protected override void RemoveItem(int index)
        {
            ActivityStream projectItem = base[index];
            base.RemoveItem(index);

            // Removes the SaveBuilder entry at the same index, so both lists must stay aligned.
            this.textType.PublishTreeNode.SaveBuilder.RemoveAt(index);
        }
        protected override void ClearItems()
        {
            base.ClearItems();

            // Clears the local wrappers first, then the mirrored SaveBuilder list.
            this.textType.PublishTreeNode.SaveBuilder.Clear();
        }
        public void ListImage(System.Collections.Generic.IEnumerable<MenuLayout> nodeteStream)
        {
        }
    }
    /// <summary>
    /// Holds a FunctionContext and a DeviceScope built from celestialRegistry.OrderStream with a
    /// null owner and no centralWindow, so constructing it makes no BuildAssembly calls.
    /// </summary>
    public class CommandConverter
    {
        private FunctionContext levelList;
        private DeviceScope replaceAssembly;

        internal CommandConverter(FunctionContext levelList, ConditionToken celestialRegistry)
        {
            this.levelList = levelList;
            this.replaceAssembly = new DeviceScope(null, celestialRegistry.OrderStream, null);
        }

        internal FunctionContext AllocateDockingPane
        {
            get { return this.levelList; }
        }

        public DeviceScope DisconnectFile
        {
            get { return this.replaceAssembly; }
        }
    }
}
