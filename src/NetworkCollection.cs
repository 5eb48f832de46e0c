/*
 * Describes a space whose settings live in a ProjectCollection: a layout dictionary inside it
 * holds the component count, an optional range array and a reference to an alternate space. Each
 * public property fetches that layout from the collection by index and reads or replaces one
 * dictionary entry, and only the alternate is also cached in addressHandle. The reported kind and
 * both conversions are passed straight to the alternate, and SplitDrive builds DatabaseResolver
 * values sized to the component count.
 */
using System;

namespace IXVAVIK.Applications.PDFXplorer {
	public class NetworkCollection : DockingPaneInfo {
		#region private fields
		private DockingPaneInfo addressHandle;
		#endregion
		#region constructors
		internal NetworkCollection(ProjectCollection source) : base(source) {
            // When an existing collection is read, an alternate stored under messageMap is turned
            // into a space object, and a default is picked from the stored count only when that
            // yields nothing.
            PcitureLayout cb = this.ListPciture[LineTableEditorAttribute.AllocateDockingPane(1357549)] as PcitureLayout;
            IconType softSettings = cb[DomainList.messageMap];
            if (softSettings != null)
            {
                addressHandle = DockingPaneInfo.ReplaceOptions(softSettings);
            }
            if (addressHandle == null)
            {
                int i = cb.PrintQueue(ToolboxStream.ListImage(40825), LineTableEditorAttribute.AllocateDockingPane(1357553));
                // The count is offset by a constant so that results 0, 2 and 3 select the three
                // defaults; any other result leaves addressHandle null.
                switch (i - LineTableEditorAttribute.AllocateDockingPane(1357557))
                {
                    case 0:
                        addressHandle = new DomainLayout();
                        break;
                    case 2:
                        addressHandle = new EditorToken();
                        break;
                    case 3:
                        addressHandle = new StreamOptions();
                        break;
                }
            }
            // Both constructors end by setting the same DomainSet value and the same two strings.
            parentColor = DomainSet.XmlFileEventArgs;
            outputAvailable = ToolboxStream.ListImage(396456);
            categoryAvailable = ToolboxStream.ListImage(396463);
        }

		public NetworkCollection() : base(new ProjectCollection()){
            // The stub and the layout must be added before ExitNetwork and RegisterToolbar are
            // assigned, because both setters fetch the layout from ListPciture by index.
            ListPciture.ConnectFunction(new StubToken(ToolboxStream.ListImage(395789)));
            PcitureLayout layout = new PcitureLayout();
            ListPciture.ConnectFunction(layout);
            ExitNetwork = new EditorToken();
            RegisterToolbar = LineTableEditorAttribute.AllocateDockingPane(1357565);
            parentColor = DomainSet.XmlFileEventArgs;
            outputAvailable = ToolboxStream.ListImage(396456);
            categoryAvailable = ToolboxStream.ListImage(396463);
        }
		#endregion
		#region internals
		#region internal properties
		internal ProjectCollection ListPciture
		{
			get
			{
				return this.OrderEditor as ProjectCollection;
			}
		}
		#endregion
		#endregion
		#region public properties

        public byte[] SortFile
		{
			get
			{
                PcitureLayout layout = this.ListPciture[LineTableEditorAttribute.AllocateDockingPane(1357497)] as PcitureLayout;
                return layout.DisposeStub;
            }
			set
			{
                PcitureLayout layout = this.ListPciture[LineTableEditorAttribute.AllocateDockingPane(1357501)] as PcitureLayout;
                layout.DisposeStub = value;
            }
		}

		public DockingPaneInfo ExitNetwork
		{
			get
			{
				return addressHandle;
			}
			set
			{
                PcitureLayout layout = this.ListPciture[LineTableEditorAttribute.AllocateDockingPane(1357505)] as PcitureLayout;
                // A null alternate removes the dictionary entry, and a non-null one stores the
                // alternate's OrderEditor object, which keeps the dictionary in step with
                // addressHandle so the internal constructor can restore the alternate later.
                if (value == null)
                {
                    layout[DomainList.messageMap] = null;
                }
                addressHandle = value;
                if (addressHandle != null)
                {
                    layout[DomainList.messageMap] = addressHandle.OrderEditor;
                }
            }
		}

		public int RegisterToolbar
		{
			get
			{
                PcitureLayout layout = this.ListPciture[LineTableEditorAttribute.AllocateDockingPane(1357509)] as PcitureLayout;
                // The count is kept in the layout rather than in a field, so it is read back
                // through PrintQueue on each access.
                return layout.PrintQueue(ToolboxStream.ListImage(40825), LineTableEditorAttribute.AllocateDockingPane(1357513));
            }
			set
			{
                // Only three counts are accepted; anything else throws before the layout is
                // touched, and an accepted count is stored as a double inside a ContextHelper.
                if(!(value == LineTableEditorAttribute.AllocateDockingPane(1357517)
                    || value == LineTableEditorAttribute.AllocateDockingPane(1357521)
                    || value == LineTableEditorAttribute.AllocateDockingPane(1357525)))
                {
                    throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(395880), ToolboxStream.ListImage(396749));
                }
                PcitureLayout layout = this.ListPciture[LineTableEditorAttribute.AllocateDockingPane(1357537)] as PcitureLayout;
                layout[DomainList.wrapperInstance] = new ContextHelper((double)value);
            }
		}

		public double[] OpenConnection
		{
			get
			{
                // Returns null when no range array is stored; otherwise each read rebuilds the
                // array from the stored ProjectCollection through SplitIcon. Assigning null
                // removes the entry.
                double[] d = null;
                PcitureLayout layout = this.ListPciture[LineTableEditorAttribute.AllocateDockingPane(1357541)] as PcitureLayout;
                ProjectCollection dx = layout[DomainList.reason] as ProjectCollection;
                if (dx != null)
                {
                    d = dx.SplitIcon();
                }
                return d;
            }
			set
			{
                PcitureLayout layout = this.ListPciture[LineTableEditorAttribute.AllocateDockingPane(1357545)] as PcitureLayout;
                if (value != null)
                {
                    layout[DomainList.reason] = new ProjectCollection(value);
                }
                else
                {
                    layout[DomainList.reason] = null;
                }
            }
		}
		#endregion
        #region overrides
        public override int InsertActivator
        {
            get
            {
                // The component count equals the stored count, which is also the length that
                // DatabaseResolver.ResolveSelection requires.
                return RegisterToolbar;
            }
        }
        internal override DomainSet ShowContext
        {
            get
            {
                return addressHandle.ShowContext;
            }
        }
        #endregion
        #region helpers
        /// <summary>
        /// Conversion is delegated wholly to the alternate space; cacheIndex is not
        /// forwarded.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void EnableVector(double[] input, int inputOffset, byte[] output, int outputOffset, int cacheIndex)
        {
            addressHandle.EnableVector(input, inputOffset, output, outputOffset);
        }

        internal override void EnableNetwork(double[] input, int inputOffset, double[] output, int outputOffset)
        {
            addressHandle.EnableNetwork(input, inputOffset, output, outputOffset);
        }

        /// <summary>
        /// Copies exactly RegisterToolbar values from the input, so values must hold at least
        /// that many.
        /// </summary>
        internal override PartitionStack SplitDrive(double[] values)
        {
            DatabaseResolver color = new DatabaseResolver(this);
            // Input values past RegisterToolbar are ignored, and the new array already has the
            // required length, so the ResolveSelection setter's length check passes.
            color.ResolveSelection = new double[RegisterToolbar];
            System.Array.Copy(values, color.ResolveSelection, color.ResolveSelection.Length);
            return color;
        }
        #endregion
    }
}
