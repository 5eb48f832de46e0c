/*
 * Base image type that holds a picture object of keyed entries, an orientation and several
 * attached objects. Each attachment setter mirrors its object into a picture entry, so the picture
 * carries the state. Subclasses fill the picture from a decoder in their Reduce methods and
 * override the size properties, while the Bitmap-based constructors convert through
 * ActivityAttribute.ListImage. TestRegistry builds the first subclass whose format test matches a
 * stream, and DisablePage re-encodes the stored byte stream and records the filter used.
 */
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
    public class ImageLayout
    {
        #region Declarations

        /// <summary>
        /// Size, depth, colour and attachment values are read from and written to entries of this
        /// object, keyed by DomainList members.
        /// </summary>
        private PcitureLayout imageObject;
        private ToolbarResolver orientation;

        /// <summary>
        /// Subclasses assign this field directly after loading; unlike the ExitMemory setter, that
        /// does not write back into the picture's colour entry.
        /// </summary>
        protected DockingPaneInfo lastSyncObject;
        private QueueScope userDataSet;
        private AspectStack parentColor;
        private AssistantOptions urlAvailable;
        private FileCollection childContainer;
        private StreamCollection addressHandle;

        #endregion

        #region Constructors

        /// <summary>
        /// Used by subclasses, whose Reduce then replaces or fills the picture; orientation starts
        /// as the enum's 0 value.
        /// </summary>
        internal ImageLayout()
        {
            imageObject = new PcitureLayout();
            imageObject[DomainList.cancelMap] = DomainList.rootSyncObject;
            orientation = 0;
        }

        public ImageLayout(string path) : this(path, 0) { }

        /// <summary>
        /// firstNames is passed unchanged to ActivityAttribute.ListImage, and the bitmap decoded
        /// from the file is disposed once converted.
        /// </summary>
        public ImageLayout(string path, int firstNames)
        {
            var bitmap = new System.Drawing.Bitmap(path);

            imageObject = ActivityAttribute.ListImage(bitmap, firstNames);

            bitmap.Dispose();

            orientation = ToolbarResolver.ListBox;
        }

        public ImageLayout(Stream stream) : this(stream, 0) { }

        public ImageLayout(Stream stream, int firstNames)
        {
            var bitmap = new System.Drawing.Bitmap(stream);

            imageObject = ActivityAttribute.ListImage(bitmap, firstNames);

            bitmap.Dispose();

            orientation = ToolbarResolver.ListBox;
        }

        public ImageLayout(System.Drawing.Bitmap bitmap) : this(bitmap, 0) { }

        /// <summary>
        /// Unlike the path and stream overloads, this one does not dispose the bitmap, which stays
        /// the caller's.
        /// </summary>
        public ImageLayout(System.Drawing.Bitmap bitmap, int firstNames)
        {
            imageObject = ActivityAttribute.ListImage(bitmap, firstNames);

            orientation = ToolbarResolver.ListBox;
        }
        #endregion

        #region Internal Properties

        internal PcitureLayout InsertActivator { get => imageObject; set => imageObject = value; }

        #endregion

        #region Public Properties

        public ToolbarResolver ShowContext
        {
            get => orientation;
            internal set => orientation = value;
        }

        /// <summary>
        /// Width as displayed: ToolBox and FrameBox swap the axes, so a 100 by 50 image reports 50
        /// here and 100 from EnableNetwork; any other orientation gives the stored width.
        /// </summary>
        public int EnableVector
        {
            get
            {
                switch (orientation)
                {
                    case ToolbarResolver.ListBox:
                    case ToolbarResolver.GroupBox:
                        return OrderStream;
                    case ToolbarResolver.ToolBox:
                    case ToolbarResolver.FrameBox:
                        return BuildSymbol;
                    default:
                        return OrderStream;
                }
            }
        }

        public int EnableNetwork
        {
            get
            {
                switch (orientation)
                {
                    case ToolbarResolver.ListBox:
                    case ToolbarResolver.GroupBox:
                        return BuildSymbol;
                    case ToolbarResolver.ToolBox:
                    case ToolbarResolver.FrameBox:
                        return OrderStream;
                    default:
                        return BuildSymbol;
                }
            }
        }

        public PaneScope SplitDrive => imageObject;

        /// <summary>
        /// Reads 0 when the entry is unset; the base setter ignores the value, and only overriding
        /// subclasses store anything.
        /// </summary>
        public virtual int OrderStream
        {
            get => imageObject.PrintQueue(DomainList.nameHandle, 0);
            set { }
        }

        public virtual int BuildSymbol
        {
            get => imageObject.PrintQueue(DomainList.addressID, 0);
            set { }
        }

        /// <summary>
        /// Reads false when the entry is unset.
        /// </summary>
        public bool DeleteConfig
        {
            get => imageObject.DeleteRegistry(DomainList.syncObjectDisposed, false);
            set => imageObject[DomainList.syncObjectDisposed] = new FormOptions(value);
        }

        /// <summary>
        /// Setting a palette also stores its OrderEditor in the picture's colour entry, and null
        /// clears that entry.
        /// </summary>
        public DockingPaneInfo ExitMemory
        {
            get => lastSyncObject;
            set
            {
                lastSyncObject = value;

                if (lastSyncObject != null)
                {
                    InsertActivator[DomainList.variableList] = lastSyncObject.OrderEditor;
                }
                else
                {
                    InsertActivator[DomainList.variableList] = null;
                }
            }
        }

        public int FreeOutline
        {
            get => InsertActivator.PrintQueue(DomainList.nodeEnabled, 0);
            set
            {
                // Only 1, 2, 4, 8 or 16 bits per component are allowed.
                if
                    (
                        value != 1 && value != 2 &&
                        value != 4 && value != 8 &&
                        value != 16
                    )
                {
                    throw new
                        System.ArgumentOutOfRangeException
                        (
                            nameof(value),
                            "Invalid Pixel Format"
                        );
                }

                InsertActivator[DomainList.nodeEnabled] = new ContextHelper(value);
            }
        }

        /// <summary>
        /// Both token entries are cleared first, so switching between a PathService and any other
        /// queue leaves no token of the old kind behind.
        /// </summary>
        public QueueScope RebuildBuilder
        {
            get => userDataSet;
            set
            {
                imageObject[DomainList.valuesCache] = null;
                imageObject[DomainList.lastMessage] = null;

                userDataSet = value;

                if (userDataSet != null)
                {
                    var token = userDataSet.DisconnectFile();

                    if (token != null)
                    {
                        // A PathService token goes into lastMessage; any other token goes into
                        // valuesCache.
                        if (userDataSet is PathService)
                        {
                            imageObject[DomainList.lastMessage] = token;
                        }
                        else
                        {
                            // A picture token is changed in place: it is flagged with lastColor
                            // and its colour entry is set to null before being stored.
                            if (token is PcitureLayout)
                            {
                                var picture = (PcitureLayout)token;

                                picture[DomainList.lastColor] = new FormOptions(true);
                                picture[DomainList.variableList] = null;
                            }

                            imageObject[DomainList.valuesCache] = token;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The stack's pane collection itself is stored, and AspectStack keeps that collection in
        /// step as items are added, replaced or removed.
        /// </summary>
        public AspectStack ResolveSelection
        {
            get => parentColor;
            set
            {
                parentColor = value;

                if (parentColor == null)
                {
                    imageObject[DomainList.pathHandle] = null;
                }
                else
                {
                    imageObject[DomainList.pathHandle] = parentColor.ListImage;
                }
            }
        }

        /// <summary>
        /// Null clears the syncObjectHeader entry; otherwise the entry holds the options'
        /// DeleteIcon value as read at assignment.
        /// </summary>
        public AssistantOptions ExtractActivator
        {
            get => urlAvailable;
            set
            {
                urlAvailable = value;

                if (urlAvailable != null)
                {
                    imageObject[DomainList.syncObjectHeader] = urlAvailable.DeleteIcon;
                }
                else
                {
                    imageObject[DomainList.syncObjectHeader] = null;
                }
            }
        }

        public FileCollection CloseXmlFile
        {
            get => childContainer;
            set
            {
                childContainer = value;

                if (childContainer != null)
                {
                    imageObject[DomainList.lastNode] = childContainer.ListImage;
                }
                else
                {
                    imageObject[DomainList.lastNode] = null;
                }
            }
        }

        /// <summary>
        /// Unlike the other attachments, this one is only kept in the field and is not mirrored
        /// into the picture.
        /// </summary>
        public StreamCollection FreeSolution { get => addressHandle; set => addressHandle = value; }

        #endregion

        #region Public Static Methods

        /// <summary>
        /// Format checks run in a fixed order, the first match decides the type, and null is
        /// returned when none matches. DatabaseCollection's check restores the stream position, and
        /// the BuilderTree and FileType checks seek back to the start.
        /// </summary>
        public static ImageLayout TestRegistry(Stream stream)
        {
            ImageLayout image = null;

            if (DatabaseCollection.CopyIcon(stream))
            {
                image = new DatabaseCollection(stream, 0);
            }
            else if (AspectSite.OrderEditor(stream))
            {
                image = new AspectSite(stream);
            }
            else if (BuilderTree.ReduceVector(stream))
            {
                image = new BuilderTree(stream);
            }
            else if (ActivatorTree.EnableActivity(stream))
            {
                image = new ActivatorTree(stream);
            }
            else if (BuilderHelper.SearchToolbox(stream))
            {
                image = new BuilderHelper(stream);
            }
            else if (FileType.EnablePage(stream))
            {
                image = new FileType(stream);
            }

            return image;
        }

        /// <summary>
        /// The file is closed when this method returns, after the chosen type has read it in its
        /// constructor.
        /// </summary>
        public static ImageLayout TestRegistry(string path)
        {
            using (var stream = System.IO.File.OpenRead(path))
            {
                return TestRegistry(stream);
            }
        }

        #endregion

        #region Public Methods

        public virtual void DisablePage(RegistryService encoding)
        {
            StubToken filter = null;

            // Rewound so both encoders read the stored bytes from the start.
            imageObject.ReplaceCommand.Position = 0;

            // Only DesignProperties and ComputeHttps change the stream; for any other value the
            // stream is kept and filter stays null.
            switch (encoding)
            {
                case RegistryService.DesignProperties:
                    filter = DomainList.nextWrapper;

                    imageObject.ReplaceCommand =
                                CommandFactory.AttachToolbar(imageObject.ReplaceCommand)
                                    ;

                    break;
                case RegistryService.ComputeHttps:

                    filter = DomainList.currentOutput;

                    // The encoder's output goes into a new OptionsSet, which then replaces the
                    // stored stream.
                    var tempBmp2 = new MenuContext(new PaneScope());
                    var finalBmp = new OptionsSet();

                    tempBmp2.BuildSymbol(imageObject.ReplaceCommand, finalBmp);

                    imageObject.ReplaceCommand = finalBmp;

                    break;
            }

            // The filter entry may hold a ProjectCollection or a single StubToken; a single token
            // is moved into a new collection, which is stored back before the new filter is added.
            var filters = imageObject[DomainList.parentKeywords] as ProjectCollection;

            if (filters == null)
            {
                filters = new ProjectCollection();

                var seg = imageObject[DomainList.parentKeywords] as StubToken;
                if (seg != null)
                {
                    filters.ConnectFunction(seg);
                }

                imageObject[DomainList.parentKeywords] = filters;
            }

            filters.RebuildPlugin(0, filter);
        }

        #endregion
    }
}
