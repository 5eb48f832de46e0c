/*
 * Loads a multi-frame source through RegistryTable and shows one frame at a time. Reduce parses
 * the whole input, records the frame count and then assigns OpenDockingPane. That setter clamps
 * the index, rejects empty frames and replaces the picture and palette with those of the chosen
 * frame. CopyIcon is the format test used by ImageLayout.TestRegistry and leaves the stream where
 * it found it.
 */
using System;

namespace IXVAVIK.Applications.PDFXplorer
{

    public class DatabaseCollection : ImageLayout
    {
        #region Declarations

        private RegistryTable reader;
        private int frameCount;
        private int frameIndex;

        #endregion

        #region Constructors

        /// <summary>
        /// Frame 0 is shown when no frame is given.
        /// </summary>
        public DatabaseCollection(string path) : this(path, 0)
        { }

        public DatabaseCollection(string path, int frame)
        {
            using (var stream = new System.IO.FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read))
            {
                Reduce(stream, frame);
            }
        }

        public DatabaseCollection(System.IO.Stream input) : this(input, 0)
        {
        }

        public DatabaseCollection(System.IO.Stream input, int frame)
        {
            Reduce(input, frame);
        }

        #endregion

        #region Methods

        internal void Reduce(System.IO.Stream input, int frame)
        {
            this.reader = new RegistryTable();

            this.reader.PublishTreeNode(input);

            this.frameCount = this.reader.ShowToolbox.Count;

            // Set to -1 so that assigning any frame from 0 upward differs from it and the setter
            // really loads a frame.
            frameIndex = -1;

            OpenDockingPane = frame;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Count taken once in Reduce.
        /// </summary>
        public int DeleteIcon => frameCount;

        public int OpenDockingPane
        {
            get => frameIndex; set
            {
                // Assigning the current index does nothing, so the same frame is not reloaded.
                if (value != frameIndex)
                {
                    frameIndex = value;

                    // Out-of-range values are clamped rather than refused: with 3 frames, 7
                    // becomes 2 and -5 becomes 0.
                    if (frameIndex > reader.ShowToolbox.Count - 1)
                    {
                        frameIndex = reader.ShowToolbox.Count - 1;
                    }

                    if (frameIndex < 0)
                    {
                        frameIndex = 0;
                    }

                    var frame = reader.ShowToolbox[frameIndex];

                    var width = frame.CloseReference;
                    var height = frame.FormatTreeNode;

                    // A frame with zero width or height is refused, and frameIndex has already
                    // been changed to its index.
                    if ((width * height) == 0)
                    {
                        throw new ViewHelper("Index is not valid because it represents a destroyed or null-dimension image.");
                    }

                    // The frame's picture replaces the current one, and the palette is rebuilt
                    // from that picture's colour entry so ExitMemory matches it.
                    InsertActivator = frame.BuildSymbol(true);
                    lastSyncObject = DockingPaneInfo.ReplaceOptions(InsertActivator[DomainList.variableList]);
                }
            }
        }

        /// <summary>
        /// Width lives in the picture's nameHandle entry and reads as 0 when unset; selecting
        /// another frame replaces the picture and with it any width set here.
        /// </summary>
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

        internal static bool CopyIcon(System.IO.Stream input)
        {
            // The position is saved and restored, so a caller can probe several formats without
            // rewinding.
            var position = input.Position;

            var isDatabase = RegistryTable.AttachToolbar(input);

            input.Position = position;

            return isDatabase;
        }
    }
}
