/*
 * Base visitor that rebuilds a document's content stream. EnablePage parses the current content
 * through a Project that is given this visitor. BuildSymbol(DriveList) writes each accepted node
 * into the stream on top of addressHandle, and the finished stream is stored back into the
 * document, passed through CommandFactory.AttachToolbar past a length threshold. Subclasses change
 * which nodes are written by overriding the protected BuildSymbol, and hook in through DeleteIcon,
 * DisablePage and Reduce. Nested content reached from a node is handled by a recursive EnablePage
 * with userDataSet temporarily switched to the nested document.
 */
using System;
using System.Collections.Generic;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Base class for visitors.
    /// </summary>
    public class GroupInvoker
    {
        #region Fields
        protected SolutionEditor userDataSet;
        /// <summary>
        /// Scratch buffer shared with the Project parser and reused by subclasses, sized once in
        /// the constructor from LineTableEditorAttribute.AllocateDockingPane.
        /// </summary>
        protected byte[] parentColor;
        protected bool urlAvailable;
        protected List<DriveList> childContainer;
        /// <summary>
        /// Holds one output stream per active EnablePage call. Each nested call pushes its own
        /// stream, so inner content never mixes into the outer stream.
        /// </summary>
        protected Stack<OptionsSet> addressHandle;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="GroupInvoker"/> class.
        /// </summary>
        public GroupInvoker()
        {
            this.addressHandle = new Stack<OptionsSet>();
            this.parentColor = new byte[LineTableEditorAttribute.AllocateDockingPane(30848)];
            this.urlAvailable = LineTableEditorAttribute.AllocateDockingPane(30852) != 0;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the document.
        /// </summary>
        /// <value>The document.</value>
        public SolutionEditor ExtractActivator
        {
            get
            {
                return this.userDataSet;
            }

            internal set
            {
                this.userDataSet = value;
            }
        }

        /// <summary>
        /// Gets or sets the pdf doc.
        /// </summary>
        /// <value>The pdf doc.</value>
        public bool CloseXmlFile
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
        #endregion

        #region Methods
        /// <summary>
        /// Executes custom code before the specified node.
        /// </summary>
        internal virtual void EnablePage()
        {
            // BuildSymbol writes into this pushed stream via Peek, so it may only run while this
            // call is in progress. Outside it the stack can be empty, and Peek then throws.
            this.addressHandle.Push(new OptionsSet());
            this.childContainer = new List<DriveList>();

            this.DeleteIcon();

            ProjectCollection activeWorkflow = this.userDataSet.SelectServer[DomainList.sessionInitialized] as ProjectCollection;
            if (activeWorkflow == null)
            {
                // A document without a page collection gets one built from its own dictionary, so
                // the branch below always runs.
                activeWorkflow = new ProjectCollection();
                activeWorkflow.ConnectFunction(this.ExtractActivator.SelectServer);
            }

            if (activeWorkflow != null)
            {
                // Warmup validator
                Project parser = new Project(this.userDataSet, this, this.parentColor);
                parser.OpenTreeNode = this.userDataSet;
                // All pages are joined into one stream with a separator byte after each, so the
                // parser sees a single sequence of content.
                OptionsSet content = new OptionsSet();
                for (int documentIndex = LineTableEditorAttribute.AllocateDockingPane(30780); documentIndex < activeWorkflow.LoadDirectory; documentIndex += LineTableEditorAttribute.AllocateDockingPane(30788))
                {
                    PcitureLayout documentPage = activeWorkflow[documentIndex] as PcitureLayout;
                    if (documentPage != null)
                    {
                        content.DisableFunction(documentPage.OpenTreeNode);
                        content.WriteByte((byte)LineTableEditorAttribute.AllocateDockingPane(30784));
                    }
                }

                // Sets the read position of the joined stream before it is parsed, since writing
                // left it at the end.
                content.Position = LineTableEditorAttribute.AllocateDockingPane(30792);
                parser.DisposeStub(content, LineTableEditorAttribute.AllocateDockingPane(30796) != 0, LineTableEditorAttribute.AllocateDockingPane(30800) != 0);

                parser.ResolveDeployment();
            }

            OptionsSet bufferStream = this.addressHandle.Pop();
            StubToken addressAvailable = null;
            // Output longer than the threshold is passed through CommandFactory.AttachToolbar and
            // tagged with nextWrapper under parentKeywords. Shorter output leaves that entry null.
            if (bufferStream.Length > LineTableEditorAttribute.AllocateDockingPane(30804))
            {
                bufferStream = CommandFactory.AttachToolbar(bufferStream);
                addressAvailable = DomainList.nextWrapper;
            }

            // A PackageResolver gets a fresh dictionary holding the new stream in place of its
            // page collection. Any other document has the stream and entry of its own dictionary
            // replaced in place.
            PackageResolver activeQueue = this.userDataSet as PackageResolver;
            if (activeQueue != null)
            {
                PcitureLayout releaseDesign = new PcitureLayout();
                releaseDesign[DomainList.parentKeywords] = addressAvailable;
                releaseDesign.ReplaceCommand = bufferStream;

                this.userDataSet.SelectServer[DomainList.sessionInitialized] = releaseDesign;
                activeQueue.BatchBuildToolbox(LineTableEditorAttribute.AllocateDockingPane(30808));
            }
            else
            {
                (this.userDataSet.SelectServer as PcitureLayout).ReplaceCommand = bufferStream;
                this.userDataSet.SelectServer[DomainList.parentKeywords] = addressAvailable;
            }

            this.DisablePage();
        }

        /// <summary>
        /// Executes custom code after the specified node.
        /// </summary>
        /// <param name="activeUri">The activeUri.</param>
        internal virtual void BuildSymbol(DriveList activeUri)
        {
            // Binds the node to the document currently being processed, which changes while nested
            // content is handled.
            activeUri.ExtractReference = this.userDataSet;
            this.BuildSymbol(activeUri, this.childContainer);
            OptionsSet functionValue = this.addressHandle.Peek();

            for (int activeIndex = LineTableEditorAttribute.AllocateDockingPane(30812); activeIndex < this.childContainer.Count; activeIndex += LineTableEditorAttribute.AllocateDockingPane(30820))
            {
                // Each accepted node is written followed by a separator byte. A filter that adds
                // nothing writes nothing for this node.
                this.childContainer[activeIndex].TestPciture(functionValue);
                functionValue.WriteByte((byte)LineTableEditorAttribute.AllocateDockingPane(30816));
            }

            MenuItemManager bufferStream = activeUri as MenuItemManager;
            if (bufferStream != null && this.childContainer.Count > LineTableEditorAttribute.AllocateDockingPane(30824))
            {
                this.childContainer.Clear();
                SolutionEditor assemblyEditor = this.userDataSet;
                // userDataSet is swapped because EnablePage reads and writes it. Restoring it
                // afterwards keeps the remaining nodes of the outer parse bound to, and stored in,
                // the outer document.
                this.userDataSet = bufferStream.QuoteEmulator;
                this.EnablePage();
                this.userDataSet = assemblyEditor;
            }

            TreeNodeService addressAvailable = activeUri as TreeNodeService;
            // The node's position in the collected list must pass the check, and OpenTreeNode must
            // be set. Its resource is then resolved through RebuildPlugin and processed
            // recursively only when it turns out to be an ImageEditor.
            if (addressAvailable != null && this.childContainer.IndexOf(addressAvailable) != LineTableEditorAttribute.AllocateDockingPane(30832) && addressAvailable.OpenTreeNode != null)
            {
                PaneScope releaseDesign = this.userDataSet.RebuildPlugin(addressAvailable.OpenTreeNode);
                ImageEditor activeQueue = ClientLayout.FormatNetwork(releaseDesign) as ImageEditor;
                if (activeQueue != null)
                {
                    this.childContainer.Clear();
                    SolutionEditor assemblyEditor = this.userDataSet;
                    this.userDataSet = activeQueue.ShowToolbox;
                    this.EnablePage();
                    this.userDataSet = assemblyEditor;
                }
            }

            ProcessStream linkArea = activeUri as ProcessStream;
            if (linkArea != null && this.childContainer.IndexOf(linkArea) != LineTableEditorAttribute.AllocateDockingPane(30840) && linkArea.OpenTreeNode != null)
            {
                PaneScope releaseDesign = this.userDataSet.RebuildPlugin(linkArea.OpenTreeNode);
                ClientLayout inputQueue = ClientLayout.FormatNetwork(releaseDesign);
                ImageEditor activeQueue = inputQueue as ImageEditor;
                if (activeQueue != null)
                {
                    this.childContainer.Clear();
                    SolutionEditor assemblyEditor = this.userDataSet;
                    this.userDataSet = activeQueue.ShowToolbox;
                    this.EnablePage();
                    this.userDataSet = assemblyEditor;
                }
                else
                {
                    // A resource that is a DeploymentStack rather than an ImageEditor goes to the
                    // Reduce hook, which does nothing in this class.
                    DeploymentStack deploymentStack = inputQueue as DeploymentStack;
                    if (deploymentStack != null)
                    {
                        this.Reduce(deploymentStack.BuildAssembly);
                    }
                }
            }

            // Cleared so the next node starts with an empty list.
            this.childContainer.Clear();
        }

        /// <summary>
        /// Invokes the operator.
        /// </summary>
        /// <param name="activeUri">The current activeUri.</param>
        /// <param name="firstNames">the destination.</param>
        protected virtual void BuildSymbol(DriveList activeUri, List<DriveList> firstNames)
        {
            // Default filter: every node is written unchanged.
            firstNames.Add(activeUri);
        }

        /// <summary>
        /// Reduces the specified value.
        /// </summary>
        /// <param name="activeUri">The value.</param>
        protected virtual void Reduce(BookmarkSet activeUri)
        {
        }

        /// <summary>
        /// Executes custom code before the specified node.
        /// </summary>
        protected virtual void DeleteIcon()
        {
        }

        /// <summary>
        /// Executes additional processing after the current node has been visited.
        /// </summary>
        protected virtual void DisablePage()
        {
        }
        #endregion
    }
}
