/*
 * Wraps pixel-like data stored as either a byte array (backed by PageType) or an int array (backed
 * by FormTable) behind one ContextDesigner surface, chosen once in the constructor from T0. Sizes,
 * the SortFile flag, RegisterToolbar, ReplaceOptions and ReduceVector all forward to that backing
 * object held in generatorMap. The activeUri field caches the backing object's array so
 * LoadDirectory can hand it back as T0[]. The two copy-out methods, OpenConnection and
 * SaveBuilder, pass byte data through unchanged but reorder the bytes within each group when the
 * storage is int.
 */
using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Implements a <see cref="DockingPaneEditor{T0}"/> holding its data as an array of
    /// <see cref="byte"/>s or <see cref="int"/>s.
    /// </summary>
    public class DockingPaneEditor<T0> : ContextDesigner
        where T0 : struct
    {
        /// <summary>
        /// Holds the backing object's array as object, since neither byte[] nor int[] converts to
        /// T0[] directly; LoadDirectory recovers it with an as-cast.
        /// </summary>
        private object activeUri;

        #region Public Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DockingPaneEditor{T0}"/> class.
        /// </summary>
        public DockingPaneEditor(int width, int height)
            : this(LineTableEditorAttribute.AllocateDockingPane(97074), LineTableEditorAttribute.AllocateDockingPane(97078),
                width, height)
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="DockingPaneEditor{T0}"/> class.
        /// </summary>
        public DockingPaneEditor()
            : this(LineTableEditorAttribute.AllocateDockingPane(97082), LineTableEditorAttribute.AllocateDockingPane(97086),
                  LineTableEditorAttribute.AllocateDockingPane(97090), LineTableEditorAttribute.AllocateDockingPane(97094))
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="DockingPaneEditor{T0}"/> class.
        /// </summary>
        internal DockingPaneEditor(int x, int y, int width, int height)
            : this(null, x, y, width, height)
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="DockingPaneEditor{T0}"/> class
        /// using an existing array.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public DockingPaneEditor(T0[] array, int x, int y, int width, int height)
        {
            // Sets the inherited flag from whether the looked-up value is nonzero.
            addressHandle = LineTableEditorAttribute.AllocateDockingPane(97098) != 0;

            // Only byte and int are supported; the backing type is picked by comparing T0 at run
            // time.
            if (typeof(T0) == typeof(byte))
            {
                // A null array (as passed by the internal constructor) goes through the as-cast as
                // null, so the backing object is left to supply its own storage.
                generatorMap = new PageType(x, y, width, height);
                (generatorMap as PageType).AdoptPixels((object)array as byte[]);
                this.activeUri = (generatorMap as PageType).LoadDirectory;
            }
            else if (typeof(T0) == typeof(int))
            {
                int[] f0 = (object)array as int[];
                // Unlike the byte branch, the int array is handed to the FormTable constructor
                // directly.
                generatorMap = new FormTable(f0, x, y, width, height);
                this.activeUri = (generatorMap as FormTable).LoadDirectory;
            }
            else
            {
                // Any other T0, such as float, fails here before generatorMap is set.
                throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(374894));
            }

            // These two reads must come after the branches, because generatorMap is only assigned
            // inside them.
            userDataSet = generatorMap.PrintServer;
            parentColor = generatorMap.UnregisterActivity;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Read live from the backing object, so these values follow any later ReduceVector call.
        /// </summary>
        public override int DisposeProject => generatorMap.DisposeProject;

        public override int ListPciture => generatorMap.ListPciture;

        /// <summary>
        /// Gets the stored data, as an array.
        /// </summary>
        public T0[] LoadDirectory => activeUri as T0[];

        /// <summary>
        /// Both accessors forward to the backing object, so no copy of the flag is kept here.
        /// </summary>
        internal override bool SortFile
        {
            get { return generatorMap.SortFile; }
            set { generatorMap.SortFile = value; }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// The cached array is read again after the call so LoadDirectory returns whatever array
        /// the backing object holds afterwards.
        /// </summary>
        internal override void ReduceVector(int x, int y, int width, int height)
        {
            generatorMap.ReduceVector(x, y, width, height);

            // No else branch is needed, since the constructor rejects every other T0.
            if (typeof(T0) == typeof(byte))
            {
                this.activeUri = (generatorMap as PageType).LoadDirectory;
            }
            else if (typeof(T0) == typeof(int))
            {
                this.activeUri = (generatorMap as FormTable).LoadDirectory;
            }
        }

        /// <summary>
        /// Pure delegation; the result comes straight from the backing object.
        /// </summary>
        internal override ConnectionStack RegisterToolbar() => generatorMap.RegisterToolbar();


        internal override bool ReplaceOptions(int width, int height)
        {
            return generatorMap.ReplaceOptions(width, height);
        }

        /// <summary>
        /// Stores the current <see cref="DockingPaneEditor{T0}"/> in a binary stream.
        /// </summary>
        /// <param name="activeUri">
        /// The <see cref="System.IO.Stream"/> in which the <see cref="DockingPaneEditor{T0}"/> should be stored.
        /// The stream is not closed.
        /// </param>
        internal override void OpenConnection(System.IO.Stream activeUri, int[] firstNames, int[] sessionToken)
        {
            // Both counts come from the inherited urlAvailable object, not from this class's own
            // fields.
            int total = urlAvailable.FormatNetwork;
            int split = urlAvailable.BuildAssembly;

            // sizeOf1 is the byte length of one chunk; the byte path writes split such chunks in
            // one call.
            int sizeOf1 = total * LineTableEditorAttribute.AllocateDockingPane(96986);

            if (typeof(T0) == typeof(byte))
            {
                byte[] ec = (object)LoadDirectory as byte[];
                activeUri.Write(ec, LineTableEditorAttribute.AllocateDockingPane(96990), sizeOf1 * split);
            }
            else
            {
                // For int storage each chunk is copied into the scratch buffer f0 so the byte
                // reorder never touches the stored array.
                byte f3;
                byte[] f0 = new byte[sizeOf1];
                int[] f5 = (object)LoadDirectory as int[];
                for (int i = LineTableEditorAttribute.AllocateDockingPane(96994); i < split; i += LineTableEditorAttribute.AllocateDockingPane(97038))
                {
                    // The source offset i * sizeOf1 is a byte offset into the int array, since
                    // Buffer.BlockCopy counts bytes for primitive arrays.
                    Buffer.BlockCopy(f5, i * sizeOf1, f0, LineTableEditorAttribute.AllocateDockingPane(96998), sizeOf1);
                    // Each step swaps two byte pairs within a group through the temporary f3; the
                    // step and offsets are looked-up values.
                    for (int j = LineTableEditorAttribute.AllocateDockingPane(97002); j < f0.Length; j += LineTableEditorAttribute.AllocateDockingPane(97030))
                    {
                        f3 = f0[j + LineTableEditorAttribute.AllocateDockingPane(97006)];
                        f0[j + LineTableEditorAttribute.AllocateDockingPane(97010)] = f0[j];
                        f0[j] = f3;

                        f3 = f0[j + LineTableEditorAttribute.AllocateDockingPane(97014)];
                        f0[j + LineTableEditorAttribute.AllocateDockingPane(97018)] = f0[j + LineTableEditorAttribute.AllocateDockingPane(97022)];
                        f0[j + LineTableEditorAttribute.AllocateDockingPane(97026)] = f3;
                    }
                    // Each reordered chunk is written on its own, so the stream receives split
                    // writes of sizeOf1 bytes.
                    activeUri.Write(f0, LineTableEditorAttribute.AllocateDockingPane(97034), sizeOf1);
                }
            }
        }

        /// <summary>
        /// Copies an entry in the <see cref="DockingPaneEditor{T0}"/> to a byte array.
        /// </summary>
        /// <param name="activeUri">The entry's index in <see cref="DockingPaneEditor{T0}"/>.</param>
        /// <param name="firstNames">
        /// The destination for the <see cref="DockingPaneEditor{T0}"/>'s data.
        /// </param>
        /// <param name="sessionToken">The index in <paramref name="firstNames"/> at which the copying begins.</param>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void SaveBuilder(int activeUri, byte[] firstNames, int sessionToken, int outputAvailable)
        {
            // sizeOf is the byte length of one entry; with sizeOf 40, entry 3 starts at byte 120
            // of the stored data.
            int sizeOf = urlAvailable.FormatNetwork * LineTableEditorAttribute.AllocateDockingPane(97042);

            if (typeof(T0) == typeof(byte))
            {
                byte[] ec = (object)LoadDirectory as byte[];
                // The byte path copies the entry unchanged; the destination must have room for
                // sizeOf bytes from sessionToken.
                Buffer.BlockCopy(ec, activeUri * sizeOf, firstNames, sessionToken, sizeOf);
            }
            else
            {
                byte f2;
                int[] f0 = (object)LoadDirectory as int[];
                // The raw bytes are copied first and then reordered in the destination, so the
                // stored int array stays unchanged.
                Buffer.BlockCopy(f0, activeUri * sizeOf, firstNames, sessionToken, sizeOf);
                // The loop covers only the sizeOf bytes just written, starting at sessionToken,
                // not the whole destination.
                for (int j = sessionToken; j < sizeOf + sessionToken; j += LineTableEditorAttribute.AllocateDockingPane(97070))
                {
                    f2 = firstNames[j + LineTableEditorAttribute.AllocateDockingPane(97046)];
                    firstNames[j + LineTableEditorAttribute.AllocateDockingPane(97050)] = firstNames[j];
                    firstNames[j] = f2;

                    f2 = firstNames[j + LineTableEditorAttribute.AllocateDockingPane(97054)];
                    firstNames[j + LineTableEditorAttribute.AllocateDockingPane(97058)] = firstNames[j + LineTableEditorAttribute.AllocateDockingPane(97062)];
                    firstNames[j + LineTableEditorAttribute.AllocateDockingPane(97066)] = f2;
                }
            }
        }
        #endregion
    }
}
