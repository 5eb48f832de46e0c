/*
 * Provides the serialization side of the program. StubFactory is a plain holder of seven values
 * that PaneFactory copies from its ConfigService. MenuItemSerializer is an abstract base whose
 * ResolveMethod writes the layouts of a ProjectCollection into a stream and hands that stream to a
 * DiskQueue. ConditionList sets a serializer's editor and then starts that run. ResolveMethod
 * calls the FormatNetwork hook before its work and BuildAssembly after it, and IncreaseAssistant
 * and ReplaceAssembly reuse it by swapping the editor field for a single call.
 */
using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// All setters are internal except BuildSymbol's, so code outside the assembly can change only
    /// that value.
    /// </summary>
    public class StubFactory
    {
        #region Private Field

        /// <summary>
        /// Field names do not match the properties: activeUri backs ShowToolbox, firstNames backs
        /// PublishTreeNode, and sessionToken backs AttachToolbar. outputAvailable backs
        /// CloseReference, categoryAvailable backs FormatTreeNode, lastSyncObject backs OrderStream
        /// and userDataSet backs BuildSymbol.
        /// </summary>
        private double activeUri;
        private double firstNames;
        private ProcessOptions sessionToken;
        private bool outputAvailable;
        private bool categoryAvailable;
        private int lastSyncObject;
        private string userDataSet;

        #endregion

        #region Internal Constructors

        internal StubFactory()
        {
        }

        #endregion

        #region Public Properties

        public double ShowToolbox { get { return activeUri; } internal set { activeUri = value; } }

        public double PublishTreeNode { get { return firstNames; } internal set { firstNames = value; } }

        public ProcessOptions AttachToolbar { get { return sessionToken; } internal set { sessionToken = value; } }

        public bool CloseReference { get { return outputAvailable; } internal set { outputAvailable = value; } }

        public bool FormatTreeNode { get { return categoryAvailable; } internal set { categoryAvailable = value; } }

        public int OrderStream { get { return lastSyncObject; } internal set { lastSyncObject = value; } }

        public string BuildSymbol { get { return userDataSet; } set { userDataSet = value; } }

        #endregion
    }

    public abstract class MenuItemSerializer
    {
        #region Protected Field

        /// <summary>
        /// Editor that ResolveMethod reads; IncreaseAssistant and ReplaceAssembly replace it for
        /// one call and then restore it.
        /// </summary>
        protected SolutionEditor firstNames;
        /// <summary>
        /// Byte buffer handed to every DiskQueue that ResolveMethod creates; its length comes from
        /// AllocateDockingPane in the constructor.
        /// </summary>
        protected byte[] sessionToken;
        protected bool outputAvailable;

        #endregion

        #region Public Constructors

        /// <summary>
        /// Allocates the buffer and sets the UncheckOptions flag from AllocateDockingPane results,
        /// which are treated as true when non-zero.
        /// </summary>
        public MenuItemSerializer()
        {
            sessionToken = new byte[LineTableEditorAttribute.AllocateDockingPane(2675444)];
            outputAvailable = LineTableEditorAttribute.AllocateDockingPane(2675448) != 0;
        }

        #endregion

        #region Public Properties

        public SolutionEditor CopyCondition { get { return firstNames; } internal set { firstNames = value; } }

        /// <summary>
        /// Unlike CopyCondition, this flag has a public setter, so any caller can change it between
        /// runs.
        /// </summary>
        public bool UncheckOptions { get { return outputAvailable; } set { outputAvailable = value; } }

        #endregion

        #region Internal Methods

        /// <summary>
        /// Runs FormatNetwork, gets a ProjectCollection for the current editor, and serializes its
        /// PcitureLayout items into a stream. It passes that stream to a new DiskQueue and finally
        /// runs BuildAssembly. The result depends entirely on firstNames at call time, which is why
        /// the swapping methods set it first.
        /// </summary>
        internal virtual void ResolveMethod()
        {
            FormatNetwork();
            // If the entry under DomainList.sessionInitialized is not a ProjectCollection (null
            // included), the as cast gives null and a new collection is built instead.
            ProjectCollection collection = firstNames.SelectServer[DomainList.sessionInitialized] as ProjectCollection;
            if (collection == null)
            {
                collection = new ProjectCollection();
                // CopyCondition returns firstNames, so the new collection is filled from the same
                // editor's SelectServer.
                collection.ConnectFunction(CopyCondition.SelectServer);
            }

            if (collection != null)
            {
                // The queue gets the editor, this serializer and the shared buffer, and its
                // OpenTreeNode is set to the same editor.
                DiskQueue queue = new DiskQueue(firstNames, this, sessionToken);
                queue.OpenTreeNode = firstNames;
                OptionsSet stream = new OptionsSet();
                
                for (int i = LineTableEditorAttribute.AllocateDockingPane(2675420); i < collection.LoadDirectory; i = i + LineTableEditorAttribute.AllocateDockingPane(2675428))
                {
                    // Items that are not PcitureLayout are skipped. Each layout's data is followed
                    // by one separator byte. For items [layout A, other, layout B], the stream
                    // holds A's data, a separator, B's data and a separator.
                    PcitureLayout layout = collection[i] as PcitureLayout;
                    if (layout != null)
                    {
                        stream.DisableFunction(layout.OpenTreeNode);
                        stream.WriteByte((byte)LineTableEditorAttribute.AllocateDockingPane(2675424));
                    }
                }
                
                // After writing, the position sits at the end. It is reset here before DisposeStub
                // so the queue reads from the position set here.
                stream.Position = LineTableEditorAttribute.AllocateDockingPane(2675432);
                queue.DisposeStub(stream, LineTableEditorAttribute.AllocateDockingPane(2675436) != 0, LineTableEditorAttribute.AllocateDockingPane(2675440) != 0);
                queue.ResolveDeployment();
            }

            // Runs after the queue work, so a subclass override sees the completed serialization.
            BuildAssembly();
        }

        /// <summary>
        /// Wraps the layout in an EmulatorHelper, serializes with that as the editor, then puts the
        /// previous editor back. If ResolveMethod throws, the restore line is not reached and the
        /// wrapper stays in firstNames.
        /// </summary>
        internal void IncreaseAssistant(PcitureLayout layout)
        {
            SolutionEditor previous = firstNames;
            firstNames = new EmulatorHelper(layout);
            ResolveMethod();
            firstNames = previous;
        }

        /// <summary>
        /// When ClientLayout.FormatNetwork returns something other than an ImageEditor (or null),
        /// the method does nothing. Otherwise it serializes with editor.ShowToolbox as the editor
        /// and then restores the previous one.
        /// </summary>
        internal void ReplaceAssembly(PaneScope scope)
        {
            ImageEditor editor = ClientLayout.FormatNetwork(scope) as ImageEditor;
            if (editor != null)
            {
                SolutionEditor previous = firstNames;
                firstNames = editor.ShowToolbox;
                ResolveMethod();
                firstNames = previous;
            }
        }       

        #endregion

        #region Public Methods

        /// <summary>
        /// This and the virtual methods that follow have empty bodies here, so calling the base
        /// version has no effect; behavior comes only from overrides.
        /// </summary>
        public virtual void AllocateSymbol()
        {
        }

        public virtual void ShowToolbox()
        {
        }

        public virtual void PublishTreeNode()
        {
        }

        public virtual void AttachToolbar()
        {
        }

        public virtual void CloseReference()
        {
        }

        public virtual void FormatTreeNode()
        {
        }
        
        public virtual void OrderStream()
        {
        }

        public virtual void BuildSymbol()
        {
        }

        public virtual void DisablePage()
        {
        }

        public virtual void Reduce(ProcessOptions pdfProcessOptions)
        {
        }

        public virtual void EnablePage(ProcessOptions pdfProcessOptions)
        {
        }

        public virtual void DeleteIcon(ProcessOptions pdfProcessOptions)
        {
            
        }

        public virtual void OpenDockingPane(ProcessOptions activeUri)
        {
        }

        public virtual void CopyIcon(ProcessOptions pdfProcessOptions)
        {
        }

        public virtual void InsertActivator(ProcessOptions pdfProcessOptions)
        {
        }

        public virtual void ShowContext(ProcessOptions pdfProcessOptions)
        {
        }

        public virtual void EnableVector(ProcessOptions activeUri)
        {
        }

        public virtual void EnableNetwork(ProcessOptions activeUri)
        {
        }

        public virtual void SplitDrive(ProcessOptions activeUri)
        {
        }

        public virtual void DeleteConfig(ProcessOptions pdfProcessOptions)
        {
        }

        public virtual void ExitMemory(ProcessOptions pdfProcessOptions)
        {
        }

        public virtual void FreeOutline(double activeUri, double firstNames, double sessionToken, double outputAvailable, double categoryAvailable, double lastSyncObject)
        {
        }

        public virtual void RebuildBuilder(double activeUri, double firstNames, double sessionToken, double outputAvailable)
        {
        }

        public virtual void ResolveSelection(double activeUri, double firstNames, double sessionToken, double outputAvailable)
        {
        }

        public virtual void ExtractActivator(double activeUri, double firstNames, double sessionToken, double outputAvailable, double categoryAvailable, double lastSyncObject)
        {
        }

        public virtual void CloseXmlFile(double activeUri, double firstNames)
        {
        }

        public virtual void FreeSolution(double activeUri, double firstNames, double sessionToken, double outputAvailable, double categoryAvailable, double lastSyncObject)
        {
        }

        public virtual void TestRegistry(double activeUri)
        {
        }

        public virtual void ReduceVector(double activeUri)
        {
        }

        public virtual void OrderEditor(double activeUri, double firstNames, double sessionToken)
        {
        }

        public virtual void EnableActivity(double activeUri, double firstNames, double sessionToken)
        {
        }

        public virtual void ReduceMenuItem(double activeUri, double firstNames, double sessionToken, double outputAvailable)
        {
        }

        public virtual void ReplaceOptions(double activeUri, double firstNames, double sessionToken, double outputAvailable)
        {
        }

        public virtual void SearchToolbox(double activeUri)
        {
        }

        public virtual void SaveBuilder(int activeUri)
        {
        }

        public virtual void DisableFunction(int activeUri)
        {
        }

        public virtual void ExitNetwork(double activeUri)
        {
        }

        public virtual void EditIcon(double activeUri)
        {
        }

        public virtual void SelectServer(double[] activeUri, double firstNames)
        {
        }

        public virtual void DisposeProject(double activeUri, double firstNames)
        {
        }

        public virtual void ListPciture(double activeUri, double firstNames)
        {
        }

        public virtual void SortFile(double activeUri, double firstNames, double sessionToken, double outputAvailable)
        {
        }

        public virtual void RegisterToolbar(double activeUri)
        {
        }

        public virtual void OpenConnection(double activeUri)
        {
        }
        
        public virtual void ViewContext(double activeUri)
        {
        }

        public virtual void UncheckTextFile(double activeUri)
        {
        }

        public virtual void TogglePackage(double activeUri)
        {
        }

        public virtual void UnregisterActivity(int activeUri)
        {
        }

        public virtual void SaveDevice(double activeUri, double firstNames)
        {
        }

        public virtual void EditStub(double activeUri, double firstNames)
        {
        }

        public virtual void EnableConnection(double activeUri, double firstNames, double sessionToken, double outputAvailable, double categoryAvailable, double lastSyncObject)
        {
        }

        public virtual void LoadDirectory(StubToken activeUri, double firstNames, PaneScope sessionToken)
        {
        }

        public virtual void RebuildCondition(SelectionResolver activeUri, VectorCollection firstNames)
        {
        }

        public virtual void ConnectFunction(ProjectCollection activeUri, VectorCollection firstNames)
        {
        }

        public virtual void ToggleReference(SelectionResolver activeUri, VectorCollection firstNames)
        {
        }

        public virtual void RebuildPlugin(SelectionResolver activeUri, double firstNames, double sessionToken, VectorCollection outputAvailable)
        {
        }

        public virtual void DisableEmulator(double[] activeUri)
        {
        }

        public virtual void SplitDomain(double[] activeUri)
        {
        }

        public virtual void UnregisterPane(double[] activeUri, StubToken firstNames)
        {
        }

        public virtual void PrintServer(double[] activeUri, StubToken firstNames)
        {
        }

        public virtual void EditMethod(StubToken activeUri, DockingPaneInfo firstNames)
        {
        }

        public virtual void EditStream(StubToken activeUri, DockingPaneInfo firstNames)
        {
        }

        public virtual void Resolve(StubToken activeUri, PaneScope firstNames)
        {
        }

        public virtual void EnableTemplate(StubToken activeUri, PaneScope firstNames)
        {
        }

        public virtual void BatchBuildToolbox(StubToken activeUri)
        {
        }

        public virtual void RemoveBookmark(StubToken activeUri, PaneScope firstNames)
        {
        }

        public virtual void EditMenuItem(StubToken activeUri)
        {
        }

        public virtual void SplitIcon(StubToken activeUri, PaneScope firstNames)
        {
        }

        public virtual void ExitPciture(StubToken activeUri)
        {
        }

        public virtual void ViewTreeNode(StubToken activeUri, PcitureLayout firstNames, EmulatorScope sessionToken)
        {
        }

        public virtual void InsertIcon(StubToken activeUri, PcitureLayout firstNames)
        {
        }

        public virtual void TestPciture(PaneScope activeUri, EmulatorScope firstNames)
        {
        }

        /// <summary>
        /// Called at the start of ResolveMethod, before the collection lookup.
        /// </summary>
        public virtual void FormatNetwork()
        {
        }

        /// <summary>
        /// Called at the end of ResolveMethod, after DiskQueue.ResolveDeployment.
        /// </summary>
        public virtual void BuildAssembly()
        {
        }

        #endregion
    }

    /// <summary>
    /// Holds one non-null PackageResolver and applies it to any serializer passed to ListImage.
    /// </summary>
    public class ConditionList
    {
        #region Private Field

        private PackageResolver director;

        #endregion

        #region Public Constructors

        public ConditionList(PackageResolver director)
        {
            // A null director is rejected here, so ListImage never assigns a null editor from this
            // field.
            if (director == null)
            {
                throw new ArgumentNullException("director");
            }
            this.director = director;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// The editor must be set before ResolveMethod because ResolveMethod reads it. A null
        /// serializer throws NullReferenceException on the assignment.
        /// </summary>
        public void ListImage(MenuItemSerializer serializer)
        {
            serializer.CopyCondition = this.director;
            serializer.ResolveMethod();
        }

        #endregion
    }
}
