using System;

namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// Indexed palette space: a base space, an entry count and a byte lookup table, from which RGB
	/// bytes and normalised component tables are built lazily.
	/// </summary>
	public class VectorContext : DockingPaneInfo {
        #region constructors
        internal VectorContext(ProjectCollection activeUri) : base(activeUri){
            // A NetworkCollection base is replaced by a plain space chosen from its alternate's
            // kind, so palette lookups go through that simpler space.
            IconType softSettings = ViewContext.EditMethod(LineTableEditorAttribute.AllocateDockingPane(1357889));
            activeFilter = DockingPaneInfo.ReplaceOptions(softSettings);
            NetworkCollection ztriggers = activeFilter as NetworkCollection;
            if (ztriggers != null)
            {
                switch (ztriggers.ExitNetwork.ReduceMenuItem)
                {
                    case DomainSet.XmlFileEventArgs:
                        activeFilter = new DomainLayout();
                        break;
                    case DomainSet.StreamOptions:
                        activeFilter = new EditorToken();
                        break;
                    case DomainSet.DockingPaneInfo:
                        activeFilter = new StreamOptions();
                        break;
                }
            }
            parentColor = DomainSet.VectorContext;
        }

		public VectorContext() : base(new ProjectCollection())
        {
            ViewContext.ConnectFunction(DomainList.syncObjectInstance);
            activeFilter = new EditorToken();
            ViewContext.ConnectFunction(activeFilter.OrderEditor);
            ViewContext.ConnectFunction(new ContextHelper(LineTableEditorAttribute.BuildAssembly(1357901)));
            PcitureLayout i = new PcitureLayout();
            // The default palette table is created zeroed, at a size fixed by the constant.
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
        DockingPaneInfo activeFilter;
        byte[] nodeToken;
        double[] valuesEnabled;
        #endregion
        #region public properties
        public DockingPaneInfo UncheckTextFile
		{
			get
			{
				return this.activeFilter;
			}
			set
			{
                if (value == null)
                {
                    throw new ArgumentNullException(ToolboxStream.ListImage(397025), ToolboxStream.ListImage(397054));
                }
                this.activeFilter = value;
                this.ViewContext[LineTableEditorAttribute.AllocateDockingPane(1357605)] = activeFilter.OrderEditor;
            }
		}
        /// <summary>
        /// The dictionary stores the highest index, so the entry count is that plus one; e.g.
        /// stored 255 gives 256 entries, and setting 256 stores 255.
        /// </summary>
        public int TogglePackage
        {
            get
            {
                return ViewContext.Resolve(LineTableEditorAttribute.AllocateDockingPane(1357609)) + 1;
            }
            set
            {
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
                byte[] d = null;
                PcitureLayout dx = this.ViewContext[LineTableEditorAttribute.AllocateDockingPane(1357633)] as PcitureLayout;
                if (dx != null)
                {
                    d = (dx.OpenTreeNode as OptionsSet).ReduceVector();
                }
                else
                {
                    SelectionResolver dg = this.ViewContext.EditMethod(LineTableEditorAttribute.AllocateDockingPane(1357637)) as SelectionResolver;
                    if (dg != null)
                    {
                        d = dg.OpenStream;
                    }
                }
                // The table must hold one group of base components per entry; e.g. 256 entries of
                // a 3-component base need 768 bytes.
                int dr = TogglePackage * activeFilter.InsertActivator;
                // A missing or short table is padded; every third padded byte is set to 255 and
                // the rest stay zero.
                if (d == null || d.Length < dr)
                {
                    byte[] db = new byte[dr];
                    if (d == null)
                    {
                        for (int dc = 0; dc < db.Length; dc += 3)
                        {
                            db[dc] = (byte)255;
                        }
                    }
                    else
                    {
                        // Existing bytes are kept and only the tail past d.Length is padded.
                        Buffer.BlockCopy(d, 0, db, 0, d.Length);
                        for (int dc = d.Length; dc < db.Length; dc += 3)
                        {
                            db[dc] = (byte)255;
                        }
                    }
                    d = db;
                }
                return d;
            }
			set
			{
                if (value == null)
                {
                    throw new ArgumentNullException(ToolboxStream.ListImage(397231), ToolboxStream.ListImage(397252));
                }
                PcitureLayout dx = this.ViewContext[LineTableEditorAttribute.AllocateDockingPane(1357673)] as PcitureLayout;
                if (dx != null)
                {
                    // The cleared entry is reset before new bytes are stored, so the layout keeps
                    // no value from the previous table.
                    dx[DomainList.parentKeywords] = null;
                    dx.DisposeStub = value;
                }
                else
                {
                    SelectionResolver dg = this.ViewContext[LineTableEditorAttribute.AllocateDockingPane(1357677)] as SelectionResolver;
                    if (dg != null)
                    {
                        dg.OpenStream = value;
                    }
                }
            }
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public byte[] SaveDevice
		{
			get
			{
                return nodeToken;
            }
		}
		internal double[] EditStub
		{
			get
			{
				return this.valuesEnabled;
			}
		}
		#endregion
        #region overrides
        /// <inheritdoc />
        public override int InsertActivator
        {
            get
            {
                return 1;
            }
        }
        internal override DomainSet ShowContext
        {
            get
            {
                return activeFilter.ShowContext;
            }
        }
        #endregion
        #region helpers
        /// <summary>
        /// Builds the lookup tables once; nodeToken holds 3 RGB bytes per entry and valuesEnabled
        /// the normalised components. Both stay cached, so later palette changes are not reflected
        /// until they are set to null.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void ExitMemory()
		{
            if (nodeToken == null)
            {
                switch (activeFilter.ReduceMenuItem)
                {
                    // For these base kinds the palette bytes are used directly as the RGB table.
                    case DomainSet.StreamOptions:
                    case DomainSet.PartitionStack:
                        nodeToken = UnregisterActivity;
                        break;
                    case DomainSet.XmlFileEventArgs:
                    case DomainSet.XhtmlFileEventArgs:
                        {
                            byte[] basePalette = UnregisterActivity;
                            // One-component base: each byte is repeated into R, G and B, e.g. 128
                            // becomes 128,128,128.
                            nodeToken = new byte[3 * basePalette.Length];
                            for (int i = 0; i < basePalette.Length; i += 1)
                            {
                                nodeToken[3 * i] = basePalette[i];
                                nodeToken[3 * i + 1] = basePalette[i];
                                nodeToken[3 * i + 2] = basePalette[i];
                            }
                        }
                        break;
                    default:
                        {
                            int colors = this.TogglePackage;
                            nodeToken = new byte[3 * colors];
                            byte[] basePalette = UnregisterActivity;
                            int _countColorsInBase = activeFilter.InsertActivator;
                            double[] quadroPixel = new double[_countColorsInBase];

                            // Otherwise each entry's base components are scaled to 0..1 and
                            // converted to 3 RGB bytes by the base space.
                            for (int i = 0; i < colors; i += 1)
                            {
                                for (int b = 0; b < _countColorsInBase; b += 1)
                                {
                                    quadroPixel[b] = basePalette[i * _countColorsInBase + b] / 255.0;
                                }
                                activeFilter.EnableVector(quadroPixel, 0, nodeToken, i * 3);
                            }
                        }
                        break;
                }
            }
            if (valuesEnabled == null)
            {
                switch (activeFilter.ReduceMenuItem)
                {
                    case DomainSet.StreamOptions:
                    case DomainSet.PartitionStack:
                        // nodeToken is overwritten here even if the first switch already filled
                        // it, so for these kinds it ends up as the raw palette.
                        nodeToken = UnregisterActivity;
                        valuesEnabled = new double[nodeToken.Length];
                        for (int i = 0; i < nodeToken.Length; i += 1)
                        {
                            valuesEnabled[i] = nodeToken[i] / 255.0;
                        }
                        break;
                    case DomainSet.XmlFileEventArgs:
                    case DomainSet.XhtmlFileEventArgs:
                        {
                            byte[] basePalette = UnregisterActivity;
                            valuesEnabled = new double[basePalette.Length];
                            for (int i = 0; i < basePalette.Length; i += 1)
                            {
                                valuesEnabled[i] = basePalette[i] / 255.0;
                            }
                        }
                        break;
                    case DomainSet.ActivatorEventArgs:
                        {
                            int count = this.TogglePackage;
                            byte[] basePalette = UnregisterActivity;
                            // The output width comes from the base's alternate space, so the table
                            // holds usedChannels values per entry.
                            int usedChannels = (activeFilter as CommandInfo).ExitNetwork.InsertActivator;
                            int _countColorsInBase = activeFilter.InsertActivator;
                            double[] quadroPixel = new double[_countColorsInBase];

                            this.valuesEnabled = new double[usedChannels * count];
                            for (int i = 0; i < count; i += 1)
                            {
                                for (int b = 0; b < _countColorsInBase; b += 1)
                                {
                                    quadroPixel[b] = basePalette[i * _countColorsInBase + b] / 255.0;
                                }
                                activeFilter.EnableNetwork(quadroPixel, 0, this.valuesEnabled, i * usedChannels);
                            }
                        }
                        break;
                    default:
                        {
                            int count = this.TogglePackage;
                            byte[] basePalette = UnregisterActivity;
                            int _countColorsInBase = activeFilter.InsertActivator;
                            double[] quadroPixel = new double[_countColorsInBase];
                            int usedChannels = _countColorsInBase;
                            ImageType imgTypes = activeFilter as ImageType;

                            if (imgTypes != null)
                                usedChannels = imgTypes.ExitNetwork.InsertActivator;

                            // The table is sized with usedChannels but each entry is written at a
                            // step of _countColorsInBase.
                            this.valuesEnabled = new double[usedChannels * count];
                            for (int i = 0; i < count; i += 1)
                            {
                                for (int b = 0; b < _countColorsInBase; b += 1)
                                {
                                    quadroPixel[b] = basePalette[i * _countColorsInBase + b] / 255.0;
                                }
                                activeFilter.EnableNetwork(quadroPixel, 0, this.valuesEnabled, i * _countColorsInBase);
                            }
                        }
                        break;
                }
            }
        }
        #endregion
        #region helpers
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void EnableVector(double[] activeUri, int firstNames, byte[] sessionToken, int outputAvailable, int categoryAvailable)
        {
            // The first component is taken as the palette index; an index outside the table leaves
            // the output bytes unchanged.
            int i = 3 * (int)activeUri[firstNames];
            if (i < (nodeToken.Length - 2))
            {
                sessionToken[outputAvailable] = nodeToken[i];
                sessionToken[outputAvailable + 1] = nodeToken[i + 1];
                sessionToken[outputAvailable + 2] = nodeToken[i + 2];
            }
        }

        /// <summary>
        /// Copies the base's component count of values for the given entry; relies on ExitMemory
        /// having filled valuesEnabled.
        /// </summary>
        internal override void EnableNetwork(double[] activeUri, int firstNames, double[] sessionToken, int outputAvailable)
        {
            int index = (int)activeUri[firstNames];
            int u = activeFilter.InsertActivator;
            for (int t = 0; t < u; t+=1)
            {
                sessionToken[outputAvailable + t] = valuesEnabled[u * index + t];
            }
        }

        internal override PartitionStack SplitDrive(double[] activeUri)
        {
            // Only the first input value is used, truncated to an integer index.
            XmlFileEventArgs xnumber = new XmlFileEventArgs(this);
            xnumber.FreeSolution = (int)activeUri[0];
            return xnumber;
        }
        #endregion
    }
}
