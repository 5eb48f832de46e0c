/*
 * Visitor that rewrites stream objects. FreeOutline chooses a handling by the object's
 * ReduceMenuItem: it sets a variableList entry, freezes a VectorContext's reference collection, or
 * decodes the stream into GroupOptions and rebuilds it through RebuildBuilder. RebuildBuilder
 * converts the source data chunk by chunk through the shared parentColor buffer and wraps the
 * result in a new dictionary, optionally passed through CommandFactory.AttachToolbar. The
 * constructor prepares lookup tables keyed by SolutionEditor and StubToken.
 */
using System;
using System.Collections.Generic;

namespace IXVAVIK.Applications.PDFXplorer
{
    public class ReferenceQueue : GroupInvoker
    {
        private List<DockingPaneInfo> activeUri;
        private List<DockingPaneInfo> firstNames;
        /// <summary>
        /// Lookup of DockingPaneInfo by name, kept separately for each document.
        /// </summary>
        private Dictionary<SolutionEditor, Dictionary<StubToken, DockingPaneInfo>> outputAvailable;
        private bool categoryAvailable;

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="ReferenceQueue"/> class.
        /// </summary>
        public ReferenceQueue()
        {
            //Initialize collection to remove duplicate references
            this.activeUri = new List<DockingPaneInfo>();
            // Each of the two lists starts with one DomainLayout entry already present.
            this.activeUri.Add(new DomainLayout());

            this.firstNames = new List<DockingPaneInfo>();
            this.firstNames.Add(new DomainLayout());

            this.outputAvailable = new Dictionary<SolutionEditor, Dictionary<StubToken, DockingPaneInfo>>();
            this.categoryAvailable = LineTableEditorAttribute.AllocateDockingPane(30760) != 0;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Executes additional processing after the current node has been visited.
        /// </summary>
        protected override void DisablePage()
        {
            PaneScope activePages = this.ExtractActivator.SelectServer[DomainList.parentSyncObject] as PaneScope;
            if (activePages != null)
            {
            }
        }

        /// <summary>
        /// Resolves the specified value.
        /// </summary>
        /// <param name="stream">The value.</param>
        /// <param name="colorSpace">the colorSpace.</param>
        private PcitureLayout FreeOutline(PcitureLayout stream, DockingPaneInfo colorSpace, bool compress)
        {
            if (colorSpace.ReduceMenuItem == CoordinatesButton.CheckDomain)
            {
                stream[DomainList.variableList] = DomainList.lastReason;
            }
            else if (colorSpace.ReduceMenuItem == CoordinatesButton.TruncateDevice)
            {
                stream[DomainList.variableList] = DomainList.rootUrl;
            }
            else if (colorSpace.ReduceMenuItem == CoordinatesButton.DescribeToolbar)
            {
                VectorContext stringNames = colorSpace as VectorContext;
                if (stringNames.UncheckTextFile.ReduceMenuItem == CoordinatesButton.ReplaceQueue ||
                    stringNames.UncheckTextFile.ReduceMenuItem == CoordinatesButton.IdentifyValue)
                {
                    // Remove references to content that has been added and
                    // removed during layout.
                    stringNames.ExitMemory();

                    // Convert the reference collection to a byte array to make the
                    // value immutable (removes further addition of duplicates).
                    byte[] prevRecords = stringNames.SaveDevice;
                    stringNames.UncheckTextFile = new EditorToken();
                    stringNames.UnregisterActivity = prevRecords;
                }
            }
            else
            {
                // lastMessage is saved here because RebuildBuilder returns a new dictionary that
                // lacks it. It is copied back after the rebuild.
                IconType sourceDevice = stream[DomainList.lastMessage];

                GroupOptions clientView1 = PackageLayout.ConnectPage(stream);
                stream = this.RebuildBuilder(clientView1, compress);
                stream[DomainList.lastMessage] = sourceDevice;
            }
            return stream;
        }

        /// <summary>
        /// Generates the PDF representation of a stream.
        /// </summary>
        /// <param name="image">The image.</param>
        /// <param name="compress">the compress.</param>
        /// <returns>The PDF stream.</returns>
        private PcitureLayout RebuildBuilder(GroupOptions image, bool compress)
        {
            OptionsSet activeStream = new OptionsSet();
            // Chunk size for each read, taken from the image's ReduceMenuItem. The parentColor
            // buffer must be large enough to receive a chunk of this size.
            int allocationLength = image.ReduceMenuItem.InsertActivator;
            PcitureLayout functionName;

            // Only images whose EnableActivity matches this value have their data converted.
            // Others produce an empty stream but still get a full dictionary.
            if (image.EnableActivity == LineTableEditorAttribute.AllocateDockingPane(30708))
            {
                double[] encodedBuffer = new double[allocationLength];

                // The loop runs only while each read fills a whole chunk. For example, with a
                // chunk size of 3 and 7 source bytes, and reads returning all available bytes, two
                // reads return 3 and the third returns 1, so the loop ends and that last byte is
                // not converted.
                while (image.TestRegistry.Read(parentColor, LineTableEditorAttribute.AllocateDockingPane(30744), allocationLength) == allocationLength)
                {
                    for (int referenceIndex = LineTableEditorAttribute.AllocateDockingPane(30712); referenceIndex < allocationLength; referenceIndex += LineTableEditorAttribute.AllocateDockingPane(30724))
                    {
                        // Each byte is scaled into a double. EnablePage's counterpart here,
                        // EnableVector, then writes the converted values back into parentColor,
                        // the same buffer the chunk was read into.
                        encodedBuffer[referenceIndex] = (this.parentColor[referenceIndex] / LineTableEditorAttribute.BuildAssembly(30716));
                    }

                    image.ReduceMenuItem.EnableVector(
                        encodedBuffer,
                        LineTableEditorAttribute.AllocateDockingPane(30728),
                        this.parentColor,
                        LineTableEditorAttribute.AllocateDockingPane(30732));
                    activeStream.Write(this.parentColor, LineTableEditorAttribute.AllocateDockingPane(30736), LineTableEditorAttribute.AllocateDockingPane(30740));
                }
            }

            // Sets the read position of the output before it is stored in the new dictionary.
            activeStream.Position = LineTableEditorAttribute.AllocateDockingPane(30748);

            functionName = new PcitureLayout();
            functionName[DomainList.dataInstance] = DomainList.syncObject;
            functionName[DomainList.cancelMap] = DomainList.rootSyncObject;
            // Numeric entries are taken from the image's DeleteConfig and ExitMemory and stored as
            // ContextHelper values.
            functionName[DomainList.nameHandle] = new ContextHelper((double)image.DeleteConfig);
            functionName[DomainList.addressID] = new ContextHelper((double)image.ExitMemory);
            functionName[DomainList.variableList] = DomainList.rootUrl;
            functionName[DomainList.nodeEnabled] = new ContextHelper(LineTableEditorAttribute.BuildAssembly(30752));

            // Same pairing as in GroupInvoker.EnablePage: the parentKeywords entry is set only
            // when the stream is passed through CommandFactory.AttachToolbar.
            if (compress)
            {
                functionName[DomainList.parentKeywords] = DomainList.nextWrapper;
                functionName.ReplaceCommand = CommandFactory.AttachToolbar(activeStream);
            }
            else
            {
                functionName.ReplaceCommand = activeStream;
            }
            return functionName;
        }
        #endregion
    }
}
