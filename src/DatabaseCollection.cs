using System;

namespace IXVAVIK.Applications.PDFXplorer
{

    public class DatabaseCollection : ImageLayout
    {
        #region Declarations

        private RegistryTable activeUri;
        /// <summary>
        /// Number of frames found in the file, fixed when the file is read.
        /// </summary>
        private int firstNames;
        /// <summary>
        /// Index of the selected frame; -1 until the first selection, so any starting index counts
        /// as a change.
        /// </summary>
        private int sessionToken;

        #endregion

        #region Constructors

        public DatabaseCollection(string activeUri) : this(activeUri, 0)
        { }

        public DatabaseCollection(string activeUri, int firstNames)
        {
            using (var stream = new System.IO.FileStream(activeUri, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read))
            {
                Reduce(stream, firstNames);
            }
        }

        public DatabaseCollection(System.IO.Stream activeUri) : this(activeUri, 0)
        {
        }

        public DatabaseCollection(System.IO.Stream activeUri, int firstNames)
        {
            Reduce(activeUri, firstNames);
        }

        #endregion

        #region Methods

        internal void Reduce(System.IO.Stream activeUri, int firstNames)
        {
            this.activeUri = new RegistryTable();

            this.activeUri.PublishTreeNode(activeUri);

            // The frame count is taken before selecting so the index can be clamped against it.
            this.firstNames = this.activeUri.ShowToolbox.Count;

            // Resetting to -1 forces OpenDockingPane to load a frame even when the requested index
            // is 0.
            sessionToken = -1;

            // Selecting a frame builds the picture object for this image.
            OpenDockingPane = firstNames;
        }

        #endregion

        #region Properties

        public int DeleteIcon => firstNames;

        public int OpenDockingPane
        {
            get => sessionToken; set
            {
                // Setting the current index again does nothing, so the picture object is not
                // rebuilt.
                if (value != sessionToken)
                {
                    sessionToken = value;

                    // Out-of-range indexes are clamped rather than refused: with 3 frames, 7
                    // becomes 2 and -4 becomes 0.
                    if (sessionToken > activeUri.ShowToolbox.Count - 1)
                    {
                        sessionToken = activeUri.ShowToolbox.Count - 1;
                    }

                    // Runs after the upper clamp, so with zero frames the index ends at 0 and the
                    // lookup below receives index 0.
                    if (sessionToken < 0)
                    {
                        sessionToken = 0;
                    }

                    var frame = activeUri.ShowToolbox[sessionToken];

                    var width = frame.CloseReference;
                    var height = frame.FormatTreeNode;

                    // A frame with zero width or height is refused, and sessionToken has already
                    // been changed to its index.
                    if ((width * height) == 0)
                    {
                        throw new ViewHelper("Index is not valid because it represents a destroyed or null-dimension image.");
                    }

                    // Each selection replaces the picture object, dropping any mask, alternates or
                    // filters set on the previous one.
                    InsertActivator = frame.BuildSymbol(true);
                    lastSyncObject = DockingPaneInfo.ReplaceOptions(InsertActivator[DomainList.variableList]);
                }
            }
        }

        public override int OrderStream
        {
            get => InsertActivator.PrintQueue(DomainList.nameHandle, 0);
            set
            {
                if (value <= 0)
                {
                    throw new System.ArgumentOutOfRangeException(nameof(value), "Width must be a value greater than 0");
                }

                InsertActivator[DomainList.nameHandle] = new ContextHelper(value);
            }
        }

        public override int BuildSymbol
        {
            get => InsertActivator.PrintQueue(DomainList.addressID, 0);
            set
            {
                if (value <= 0)
                {
                    throw new System.ArgumentOutOfRangeException(nameof(value), "Height must be a value greater than 0");
                }

                InsertActivator[DomainList.addressID] = new ContextHelper(value);
            }
        }
        #endregion

        internal static bool CopyIcon(System.IO.Stream activeUri)
        {
            // The position is saved and restored so the probe leaves the stream where it found it,
            // whatever AttachToolbar reads.
            var position = activeUri.Position;

            var isDatabase = RegistryTable.AttachToolbar(activeUri);

            activeUri.Position = position;

            return isDatabase;
        }
    }
}
