/*
 * Describes an indexed space: each sample is a single integer index into a byte table that holds,
 * for each entry, one value per component of a base space. The ProjectCollection returned by
 * ViewContext stores the base space, the stored count and the table at fixed indices, and the
 * public properties read and write those indices. ExitMemory must run before conversion. It
 * expands the table once into rgbBytes and components, which EnableVector and EnableNetwork then
 * read by index. SplitDrive turns a one-value array into an XmlFileEventArgs holding that index.
 */
using System;

namespace IXVAVIK.Applications.PDFXplorer
{
	public class VectorContext : DockingPaneInfo {
        #region constructors
        internal VectorContext(ProjectCollection activeUri) : base(activeUri){
            // The base space is rebuilt from the stored entry. When it comes back as a
            // NetworkCollection, it is replaced by a plain space chosen from the kind its
            // alternate reports; for any other kind the NetworkCollection is kept.
            IconType baseEntry = ViewContext.EditMethod(LineTableEditorAttribute.AllocateDockingPane(1357889));
            baseSpace = DockingPaneInfo.ReplaceOptions(baseEntry);
            NetworkCollection networkBase = baseSpace as NetworkCollection;
            if (networkBase != null)
            {
                switch (networkBase.ExitNetwork.ReduceMenuItem)
                {
                    case DomainSet.XmlFileEventArgs:
                        baseSpace = new DomainLayout();
                        break;
                    case DomainSet.StreamOptions:
                        baseSpace = new EditorToken();
                        break;
                    case DomainSet.DockingPaneInfo:
                        baseSpace = new StreamOptions();
                        break;
                }
            }
            parentColor = DomainSet.VectorContext;
        }

		public VectorContext() : base(new ProjectCollection())
        {
            // The entries are appended in a fixed order because the properties below fetch them by
            // index: the syncObjectInstance entry, the base space's object, a ContextHelper value,
            // and a layout holding a zero-filled table.
            ViewContext.ConnectFunction(DomainList.syncObjectInstance);
            baseSpace = new EditorToken();
            ViewContext.ConnectFunction(baseSpace.OrderEditor);
            ViewContext.ConnectFunction(new ContextHelper(LineTableEditorAttribute.BuildAssembly(1357901)));
            PcitureLayout i = new PcitureLayout();
            i.DisposeStub = new byte[LineTableEditorAttribute.AllocateDockingPane(1357909)];
            ViewContext.ConnectFunction(i);
            parentColor = DomainSet.VectorContext;
		}
        #endregion
        #region internals
        internal ProjectCollection ViewContext
        {
            get
            {
                return this.OrderEditor as ProjectCollection;
            }
        }
        #endregion
        #region private fields
        DockingPaneInfo baseSpace;
        byte[] rgbBytes;
        double[] components;
        #endregion
        #region public properties
        public DockingPaneInfo UncheckTextFile
		{
			get
			{
				return this.baseSpace;
			}
			set
			{
                if (value == null)
                {
                    throw new ArgumentNullException(ToolboxStream.ListImage(397025), ToolboxStream.ListImage(397054));
                }
                this.baseSpace = value;
                // The base's OrderEditor is written back into the collection so that the stored
                // entry follows the field; the cached rgbBytes and components are left unchanged.
                this.ViewContext[LineTableEditorAttribute.AllocateDockingPane(1357605)] = baseSpace.OrderEditor;
            }
		}
        public int TogglePackage
        {
            get
            {
                // The stored number is one less than the entry count, so the getter adds one and
                // the setter subtracts it; setting 256 stores 255.0, and reading then returns 256.
                return ViewContext.Resolve(LineTableEditorAttribute.AllocateDockingPane(1357609)) + 1;
            }
            set
            {
                // Counts at or below the constant threshold are rejected before anything is
                // stored.
                if (value <= LineTableEditorAttribute.AllocateDockingPane(1357617))
                {
                    throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(397113), ToolboxStream.ListImage(397134));
                }
                this.ViewContext[LineTableEditorAttribute.AllocateDockingPane(1357625)] = new ContextHelper((double)(value - 1));
            }
        }
        public byte[] UnregisterActivity
		{
			get
			{
                byte[] table = null;
                // The table is taken from a layout entry when one exists, decoded through its
                // OptionsSet, and otherwise from a SelectionResolver's OpenStream; when neither is
                // present, table stays null.
                PcitureLayout stream = this.ViewContext[LineTableEditorAttribute.AllocateDockingPane(1357633)] as PcitureLayout;
                if (stream != null)
                {
                    table = (stream.OpenTreeNode as OptionsSet).ReduceVector();
                }
                else
                {
                    SelectionResolver text = this.ViewContext.EditMethod(LineTableEditorAttribute.AllocateDockingPane(1357637)) as SelectionResolver;
                    if (text != null)
                    {
                        table = text.OpenStream;
                    }
                }
                // A table shorter than the entry count times the base's component count is padded
                // to that size. For 2 entries of 3 components the size is 6, and a null table
                // becomes {255, 0, 0, 255, 0, 0}. Longer tables are returned unchanged.
                int size = TogglePackage * baseSpace.InsertActivator;
                if (table == null || table.Length < size)
                {
                    byte[] padded = new byte[size];
                    if (table == null)
                    {
                        for (int index = 0; index < padded.Length; index += 3)
                        {
                            padded[index] = (byte)255;
                        }
                    }
                    else
                    {
                        // Existing bytes are kept and only the tail past table.Length is padded.
                        Buffer.BlockCopy(table, 0, padded, 0, table.Length);
                        // The 255 steps start at table.Length, not at an entry boundary, so a
                        // 4-byte table padded to 6 gets 255 at index 4 only.
                        for (int index = table.Length; index < padded.Length; index += 3)
                        {
                            padded[index] = (byte)255;
                        }
                    }
                    table = padded;
                }
                return table;
            }
			set
			{
                if (value == null)
                {
                    throw new ArgumentNullException(ToolboxStream.ListImage(397231), ToolboxStream.ListImage(397252));
                }
                // The setter writes either to the layout entry, after clearing its parentKeywords
                // entry, or to a SelectionResolver. When neither is present, the value is dropped
                // without an error.
                PcitureLayout stream = this.ViewContext[LineTableEditorAttribute.AllocateDockingPane(1357673)] as PcitureLayout;
                if (stream != null)
                {
                    stream[DomainList.parentKeywords] = null;
                    stream.DisposeStub = value;
                }
                else
                {
                    SelectionResolver text = this.ViewContext[LineTableEditorAttribute.AllocateDockingPane(1357677)] as SelectionResolver;
                    if (text != null)
                    {
                        text.OpenStream = value;
                    }
                }
            }
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public byte[] SaveDevice
		{
			get
			{
                // This is null until ExitMemory has run; after that it is the
                // three-bytes-per-entry table that EnableVector reads.
                return rgbBytes;
            }
		}
		internal double[] EditStub
		{
			get
			{
				return this.components;
			}
		}
		#endregion
        #region overrides
        /// <inheritdoc />
        public override int InsertActivator
        {
            get
            {
                // Each sample carries one component, the entry index, whatever the base space's
                // component count.
                return 1;
            }
        }
        internal override DomainSet ShowContext
        {
            get
            {
                return baseSpace.ShowContext;
            }
        }
        #endregion
        #region helpers
        /// <summary>
        /// Builds the lookup tables once; rgbBytes holds 3 RGB bytes per entry and components
        /// the normalised components. Both stay cached, so later palette changes are not reflected
        /// until they are set to null.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void ExitMemory()
		{
            if (rgbBytes == null)
            {
                // For the first two kinds the table is used as is. For the next two kinds each
                // byte is repeated three times, so {0, 128} becomes {0, 0, 0, 128, 128, 128}.
                switch (baseSpace.ReduceMenuItem)
                {
                    case DomainSet.StreamOptions:
                    case DomainSet.PartitionStack:
                        rgbBytes = UnregisterActivity;
                        break;
                    case DomainSet.XmlFileEventArgs:
                    case DomainSet.XhtmlFileEventArgs:
                        {
                            byte[] basePalette = UnregisterActivity;
                            rgbBytes = new byte[3 * basePalette.Length];
                            for (int i = 0; i < basePalette.Length; i += 1)
                            {
                                rgbBytes[3 * i] = basePalette[i];
                                rgbBytes[3 * i + 1] = basePalette[i];
                                rgbBytes[3 * i + 2] = basePalette[i];
                            }
                        }
                        break;
                    default:
                        {
                            int colors = this.TogglePackage;
                            rgbBytes = new byte[3 * colors];
                            byte[] basePalette = UnregisterActivity;
                            int _countColorsInBase = baseSpace.InsertActivator;
                            double[] quadroPixel = new double[_countColorsInBase];

                            // Every other base is converted entry by entry: with 4 components,
                            // entry 2 reads bytes 8 to 11, scales them to 0..1 and lets the base
                            // write three bytes at offset 6.
                            for (int i = 0; i < colors; i += 1)
                            {
                                for (int b = 0; b < _countColorsInBase; b += 1)
                                {
                                    quadroPixel[b] = basePalette[i * _countColorsInBase + b] / 255.0;
                                }
                                baseSpace.EnableVector(quadroPixel, 0, rgbBytes, i * 3);
                            }
                        }
                        break;
                }
            }
            if (components == null)
            {
                switch (baseSpace.ReduceMenuItem)
                {
                    case DomainSet.StreamOptions:
                    case DomainSet.PartitionStack:
                        // rgbBytes is overwritten here even if the first switch already filled
                        // it, so for these kinds it ends up as the raw palette.
                        rgbBytes = UnregisterActivity;
                        components = new double[rgbBytes.Length];
                        // Each byte becomes one value in 0..1, so 255 gives 1.0 and 51 gives 0.2.
                        for (int i = 0; i < rgbBytes.Length; i += 1)
                        {
                            components[i] = rgbBytes[i] / 255.0;
                        }
                        break;
                    case DomainSet.XmlFileEventArgs:
                    case DomainSet.XhtmlFileEventArgs:
                        {
                            byte[] basePalette = UnregisterActivity;
                            components = new double[basePalette.Length];
                            for (int i = 0; i < basePalette.Length; i += 1)
                            {
                                components[i] = basePalette[i] / 255.0;
                            }
                        }
                        break;
                    case DomainSet.ActivatorEventArgs:
                        {
                            int count = this.TogglePackage;
                            byte[] basePalette = UnregisterActivity;
                            // For this kind the base is a CommandInfo. Each entry is converted
                            // into as many values as its alternate space has components, and these
                            // are placed at offset i times that count.
                            int usedChannels = (baseSpace as CommandInfo).ExitNetwork.InsertActivator;
                            int _countColorsInBase = baseSpace.InsertActivator;
                            double[] quadroPixel = new double[_countColorsInBase];

                            this.components = new double[usedChannels * count];
                            for (int i = 0; i < count; i += 1)
                            {
                                for (int b = 0; b < _countColorsInBase; b += 1)
                                {
                                    quadroPixel[b] = basePalette[i * _countColorsInBase + b] / 255.0;
                                }
                                baseSpace.EnableNetwork(quadroPixel, 0, this.components, i * usedChannels);
                            }
                        }
                        break;
                    default:
                        {
                            int count = this.TogglePackage;
                            byte[] basePalette = UnregisterActivity;
                            int _countColorsInBase = baseSpace.InsertActivator;
                            double[] quadroPixel = new double[_countColorsInBase];
                            int usedChannels = _countColorsInBase;
                            ImageType imgTypes = baseSpace as ImageType;

                            // When the base is an ImageType, the array is sized from its
                            // alternate's component count; otherwise it is sized from the base's
                            // own count.
                            if (imgTypes != null)
                                usedChannels = imgTypes.ExitNetwork.InsertActivator;

                            this.components = new double[usedChannels * count];
                            for (int i = 0; i < count; i += 1)
                            {
                                for (int b = 0; b < _countColorsInBase; b += 1)
                                {
                                    quadroPixel[b] = basePalette[i * _countColorsInBase + b] / 255.0;
                                }
                                baseSpace.EnableNetwork(quadroPixel, 0, this.components, i * _countColorsInBase);
                            }
                        }
                        break;
                }
            }
        }
        #endregion
        #region helpers
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void EnableVector(double[] input, int inputOffset, byte[] output, int outputOffset, int cacheIndex)
        {
            // The index is truncated from the sample, so 1.9 selects entry 1, and rgbBytes must
            // already have been built by ExitMemory.
            int i = 3 * (int)input[inputOffset];
            // An index whose three bytes don't fit leaves output unchanged: with 6 bytes, entry 1
            // (i = 3) is copied and entry 2 (i = 6) is skipped.
            if (i < (rgbBytes.Length - 2))
            {
                output[outputOffset] = rgbBytes[i];
                output[outputOffset + 1] = rgbBytes[i + 1];
                output[outputOffset + 2] = rgbBytes[i + 2];
            }
        }

        /// <summary>
        /// Copies the base's component count of values for the given entry; relies on ExitMemory
        /// having filled components.
        /// </summary>
        internal override void EnableNetwork(double[] input, int inputOffset, double[] output, int outputOffset)
        {
            int index = (int)input[inputOffset];
            int u = baseSpace.InsertActivator;
            for (int t = 0; t < u; t+=1)
            {
                // Entries are u values apart; with u = 3, index 2 copies components 6 to 8.
                output[outputOffset + t] = components[u * index + t];
            }
        }

        internal override PartitionStack SplitDrive(double[] values)
        {
            XmlFileEventArgs color = new XmlFileEventArgs(this);
            // The value is truncated to an int and checked by FreeSolution, so with 256 entries,
            // 3.7 gives index 3 and 256 throws.
            color.FreeSolution = (int)values[0];
            return color;
        }
        #endregion
    }
}
