/*
 * Holds several settings objects. MemoryHelper is a mutable option bag whose defaults come from
 * numeric-id lookups on LineTableEditorAttribute. PageTable is an immutable page, value and
 * message triple. DialogService extends ConfigService with paired settings where assigning one
 * clears the other. FormLayout wraps a BitmapList. DialogService builds its menu collections in
 * RegisterToolbar, which its parameterless constructor calls, and copies another instance's state
 * through OpenConnection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Every setting is a field behind a property. Only ResolveSelection, ExtractActivator,
    /// CloseXmlFile and DisposeProject do more than store the value: they have side effects or
    /// validation.
    /// </summary>
    public class MemoryHelper
    {
        /// <summary>
        /// Created empty in the constructor and exposed by ExitMemory as a get-only reference, so
        /// callers can change its entries but cannot replace the dictionary.
        /// </summary>
        private Dictionary<long, object> activeUri;
        private PaneScope firstNames;
        private bool sessionToken;
        private int outputAvailable;
        private double categoryAvailable;
        private double lastSyncObject;
        private double userDataSet;
        private double parentColor;
        private ContextDesigner urlAvailable;
        private bool childContainer;
        private bool addressHandle;
        private PcitureToken namesAvailable;
        private bool fontCollection;
        private bool messageID;
        private bool generatorMap;
        private bool activeFilter;
        private bool nodeToken;
        private ReferenceTree valuesEnabled;
        private ServerProvider namesID;
        private int containerCollection;
        private AssistantStack rootPath;
        private ProcessLayout queryDisposed;
        private AssistantTable uriInstance;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool categoryInstance;
        private BitmapProvider uriDisposed;

        /// <summary>
        /// Chains to the two-double constructor with values from two BuildAssembly lookups, which
        /// then chains to the three-argument constructor with no designer.
        /// </summary>
        public MemoryHelper()
            : this(LineTableEditorAttribute.BuildAssembly(88446), LineTableEditorAttribute.BuildAssembly(88454))
        {
        }

        public MemoryHelper(double activeUri, double firstNames)
            : this(activeUri, firstNames, null)
        {
        }

        public MemoryHelper(double activeUri, double firstNames, ContextDesigner designer)
        {
            // Each incoming double seeds two fields. The first goes to categoryAvailable and
            // userDataSet, the second to lastSyncObject and parentColor, so ExtractActivator
            // equals FreeSolution and CloseXmlFile equals TestRegistry until one of them is set on
            // its own.
            categoryAvailable = activeUri;
            lastSyncObject = firstNames;
            userDataSet = activeUri;
            parentColor = firstNames;
            urlAvailable = designer;
            // The remaining defaults come from lookups by fixed id. namesAvailable, firstNames,
            // queryDisposed and uriInstance are never assigned here and start as null.
            outputAvailable = LineTableEditorAttribute.AllocateDockingPane(88462);
            this.sessionToken = ReadFlag(88466);
            childContainer = ReadFlag(88470);
            addressHandle = ReadFlag(88474);
            fontCollection = ReadFlag(88478);
            messageID = ReadFlag(88482);
            generatorMap = ReadFlag(88486);
            activeFilter = ReadFlag(88490);
            nodeToken = ReadFlag(88494);
            valuesEnabled = (ReferenceTree)LineTableEditorAttribute.AllocateDockingPane(88498);
            this.activeUri = new Dictionary<long, object>();
            containerCollection = LineTableEditorAttribute.AllocateDockingPane(88502);
            IsViewerContext = ReadFlag(88506);
            namesID = (ServerProvider)LineTableEditorAttribute.AllocateDockingPane(88510);
            rootPath = new AssistantStack();
            uriDisposed = new BitmapProvider();
        }

        /// <summary>
        /// Turns a looked-up value into a flag: any nonzero result gives true and zero gives false.
        /// </summary>
        private static bool ReadFlag(int id)
        {
            return LineTableEditorAttribute.AllocateDockingPane(id) != 0;
        }

        internal Dictionary<long, object> ExitMemory => activeUri;

        internal PaneScope FreeOutline { get => firstNames; set => firstNames = value; }

        /// <summary>
        /// Read-only from outside. Only the constructor and the ResolveSelection setter assign it.
        /// </summary>
        internal bool RebuildBuilder => sessionToken;

        public int ResolveSelection
        {
            get
            {
                return outputAvailable;
            }
            set
            {
                outputAvailable = value;
                // Runs on every assignment, even when the value is unchanged, so RebuildBuilder is
                // reset to the flag for id 88422 each time ResolveSelection is written.
                sessionToken = ReadFlag(88422);
            }
        }

        public double ExtractActivator
        {
            get
            {
                return categoryAvailable;
            }
            set
            {
                // Writes both fields, so FreeSolution follows this value. Setting FreeSolution
                // afterwards changes only its own field, and the two then differ.
                categoryAvailable = value;
                userDataSet = value;
            }
        }

        public double CloseXmlFile
        {
            get
            {
                return lastSyncObject;
            }
            set
            {
                // Keeps TestRegistry in step with this value. A later direct write to TestRegistry
                // leaves CloseXmlFile untouched.
                lastSyncObject = value;
                parentColor = value;
            }
        }

        public double FreeSolution { get => userDataSet; set => userDataSet = value; }

        public double TestRegistry { get => parentColor; set => parentColor = value; }

        public ContextDesigner ReduceVector { get => urlAvailable; set => urlAvailable = value; }

        public bool OrderEditor { get => childContainer; set => childContainer = value; }

        public bool EnableActivity { get => addressHandle; set => addressHandle = value; }

        public PcitureToken ReduceMenuItem { get => namesAvailable; set => namesAvailable = value; }

        public bool ReplaceOptions { get => fontCollection; set => fontCollection = value; }

        public bool SearchToolbox { get => messageID; set => messageID = value; }

        public bool SaveBuilder { get => generatorMap; set => generatorMap = value; }

        public bool DisableFunction { get => activeFilter; set => activeFilter = value; }

        public bool ExitNetwork { get => nodeToken; set => nodeToken = value; }

        public ReferenceTree EditIcon { get => valuesEnabled; set => valuesEnabled = value; }

        public ServerProvider SelectServer { get => namesID; set => namesID = value; }

        public int DisposeProject
        {
            get
            {
                return containerCollection;
            }
            set
            {
                // Two branches decide rejection. A value of 0, or one equal to lookup 88426 or
                // 88430, is rejected exactly when flag 88442 is set. Any other value becomes 1 if
                // it equals lookup 88434 and 0 if not, and is rejected when that number equals
                // lookup 88438.
                bool outOfRange;
                if (value == 0
                    || value == LineTableEditorAttribute.AllocateDockingPane(88426)
                    || value == LineTableEditorAttribute.AllocateDockingPane(88430))
                {
                    outOfRange = ReadFlag(88442);
                }
                else
                {
                    // For example, a nonzero value that matches none of the lookups 88426, 88430
                    // and 88434 gives matches 0, so it throws only if lookup 88438 returns 0.
                    int matches = value == LineTableEditorAttribute.AllocateDockingPane(88434) ? 1 : 0;
                    outOfRange = matches == LineTableEditorAttribute.AllocateDockingPane(88438);
                }
                if (outOfRange)
                {
                    // Thrown before the assignment, so a rejected value leaves containerCollection
                    // as it was. The message text comes from ToolboxStream.ListImage.
                    throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(373669));
                }
                containerCollection = value;
            }
        }

        /// <summary>
        /// Get-only, so each instance keeps the AssistantStack created in its constructor for its
        /// whole life.
        /// </summary>
        public AssistantStack ListPciture => rootPath;

        public ProcessLayout SortFile { get => queryDisposed; set => queryDisposed = value; }

        public AssistantTable RegisterToolbar { get => uriInstance; set => uriInstance = value; }

        /// <summary>
        /// Set in the constructor through this property from flag 88506. The attribute hides it
        /// from the editor, but it is still public.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool IsViewerContext { get => categoryInstance; set => categoryInstance = value; }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public BitmapProvider OpenConnection { get => uriDisposed; set => uriDisposed = value; }
    }


    /// <summary>
    /// Holds a page number, a VectorInfo and a message that cannot change after construction. Its
    /// constructor is internal, so only this assembly creates instances.
    /// </summary>
    public class PageTable
    {
        private int page;
        private VectorInfo firstNames;
        private string message;

        internal PageTable(int page, VectorInfo firstNames, string message)
        {
            this.page = page;
            this.firstNames = firstNames;
            this.message = message;
        }

        public int DisconnectFile => page;

        public VectorInfo FormatNetwork => firstNames;

        public string BuildAssembly => message;
    }

    /// <summary>
    /// Keeps two pairs of settings mutually exclusive: writing ViewContext clears
    /// UnregisterActivity and writing UnregisterActivity clears base.ViewContext, and
    /// UncheckTextFile and SaveDevice behave the same way.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class DialogService : ConfigService
    {
        private string activeUri;
        private DeploymentContext firstNames;
        private DeploymentContext sessionToken;
        private OutlineContext outputAvailable;
        private bool categoryAvailable;
        private int lastSyncObject;
        private DeviceContext userDataSet;
        private List<MenuItemLoader> parentColor;
        private StreamService urlAvailable;
        private MenuItemCollection childContainer;
        private MenuItemCollection addressHandle;
        internal DialogService()
        {
            // Calls the override below, which runs the base RegisterToolbar first and then creates
            // both menu collections and the default flag and count.
            RegisterToolbar();
        }
        internal DialogService(DialogService source)
        {
            // Takes its state from the given instance through OpenConnection rather than from
            // RegisterToolbar defaults.
            OpenConnection(source);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void RegisterToolbar()
        {
            base.RegisterToolbar();
            childContainer = new MenuItemCollection();
            addressHandle = new MenuItemCollection();
            categoryAvailable = LineTableEditorAttribute.AllocateDockingPane(88514) != 0;
            lastSyncObject = LineTableEditorAttribute.AllocateDockingPane(88518);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenConnection(ConfigService activeUri)
        {
            base.OpenConnection(activeUri);
            DialogService source = activeUri as DialogService;
            // Fields are assigned directly rather than through UnregisterActivity and SaveDevice.
            // Those setters would null base.ViewContext and base.UncheckTextFile after
            // base.OpenConnection has run.
            firstNames = source.UnregisterActivity;
            sessionToken = source.SaveDevice;
            userDataSet = source.userDataSet;
            // The loader list is copied into a new list only when the source has one, so later
            // additions to either list leave the other alone. When the source list is null, this
            // instance keeps its current list.
            if (source.ConnectFunction != null)
            {
                parentColor = new List<MenuItemLoader>();
                parentColor.AddRange(source.ConnectFunction);
            }
            // Passes the source's first menu collection to ReduceVector on this instance's own
            // collection. DisableEmulator, TogglePackage and ToggleReference are not copied.
            childContainer.ReduceVector(source.RebuildPlugin);
            categoryAvailable = source.categoryAvailable;
            outputAvailable = source.outputAvailable;
            lastSyncObject = source.lastSyncObject;
        }
        internal string TogglePackage { get => activeUri; set => activeUri = value; }

        public override double[] ViewContext
        {
            get
            {
                return base.ViewContext;
            }
            set
            {
                base.ViewContext = value;
                // A direct ViewContext value replaces any DeploymentContext held by
                // UnregisterActivity, so only one of the two is in effect.
                firstNames = null;
            }
        }
        public override double[] UncheckTextFile
        {
            get
            {
                return base.UncheckTextFile;
            }
            set
            {
                base.UncheckTextFile = value;
                sessionToken = null;
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public DeploymentContext UnregisterActivity
        {
            get
            {
                return firstNames;
            }
            set
            {
                // Writes to base directly, so the ViewContext override above does not run. The
                // array is cleared before the new context is stored.
                base.ViewContext = null;
                firstNames = value;
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public DeploymentContext SaveDevice
        {
            get
            {
                return sessionToken;
            }
            set
            {
                // Clears the UncheckTextFile array so that only the DeploymentContext stays in
                // effect.
                base.UncheckTextFile = null;
                sessionToken = value;
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal OutlineContext EditStub { get => outputAvailable; set => outputAvailable = value; }

        internal bool EnableConnection { get => categoryAvailable; set => categoryAvailable = value; }

        internal int LoadDirectory { get => lastSyncObject; set => lastSyncObject = value; }

        internal DeviceContext RebuildCondition { get => userDataSet; set => userDataSet = value; }

        internal List<MenuItemLoader> ConnectFunction { get => parentColor; set => parentColor = value; }

        internal StreamService ToggleReference { get => urlAvailable; set => urlAvailable = value; }

        internal MenuItemCollection RebuildPlugin { get => childContainer; set => childContainer = value; }

        internal MenuItemCollection DisableEmulator { get => addressHandle; set => addressHandle = value; }
    }

    public class FormLayout
    {
        protected BitmapList activeUri;
        protected int firstNames;
        /// <summary>
        /// The default layout wraps a BitmapList built over a ConnectionCollection looked up by id
        /// 88522. The internal constructor accepts an existing list instead.
        /// </summary>
        public FormLayout() : this(new BitmapList((ConnectionCollection)LineTableEditorAttribute.AllocateDockingPane(88522)))
        {

        }
        internal FormLayout(BitmapList list)
        {
            this.activeUri = list;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public BitmapList AllocateDockingPane
        {
            get
            {
                return activeUri;
            }
            // The setter is internal, so code outside the assembly can read the list but not
            // replace it.
            internal set
            {
                activeUri = value;
            }
        }

        internal int DisconnectFile { get => firstNames; set => firstNames = value; }
    }
}
