/*
 * Keeps an entry object, two linked entries, two points, a bounds array and two flags in the
 * CopyIcon dictionary inherited from BookmarkSet, mirroring some of them in private fields. The
 * parameterless constructor builds a FormTree as the linked object and must assign AllocateSymbol
 * before CloseReference and FormatTreeNode, because those setters copy each entry's
 * ResolveSelection into that FormTree and throw if it is missing. The PaneScope constructor
 * instead rebuilds the linked object from the element and derives both entries through
 * InsertActivator.SplitDrive. BuildAssembly later hands InsertActivator to the linked object and
 * replaces it with a new DomainLayout when its state matches a looked-up value.
 */
using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Wraps a dictionary entry that holds a linked object, two points, bounds and two flags.
    /// </summary>
    public class ConfigStack : BookmarkSet
    {
        private TreeNodeSerializer linkedObject;
        /// <summary>
        /// Set by CloseReference or derived from the FormTree's PublishTreeNode; null when the
        /// PaneScope constructor finds no FormTree or no InsertActivator.
        /// </summary>
        private PartitionStack firstEntry;
        private PartitionStack secondEntry;

        /// <summary>
        /// Initializes a new instance of the <see cref="ConfigStack"/> class.
        /// </summary>
        public ConfigStack()
		{
            // Seeds the currentKeywords entry; the points and flags live under other keys of the
            // same dictionary.
            CopyIcon[DomainList.currentKeywords] = new ContextHelper(LineTableEditorAttribute.BuildAssembly(1455603));
            double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1455611)];
            values[LineTableEditorAttribute.AllocateDockingPane(1455615)] = LineTableEditorAttribute.BuildAssembly(1455619);
            // Goes through the AllocateSymbol setter, which also writes the FormTree's
            // FormatTreeNode into the firstPropStore entry; it must run before the two
            // PartitionStack assignments below.
            this.AllocateSymbol = new FormTree
            {
                BuildSymbol = values,
                CloseReference = LineTableEditorAttribute.BuildAssembly(1455627)
            };

            // Each of these setters also replaces InsertActivator with the entry's RebuildBuilder,
            // so after both lines InsertActivator comes from the second OptionsQueue.
            this.CloseReference = new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1455635), (byte)LineTableEditorAttribute.AllocateDockingPane(1455639), (byte)LineTableEditorAttribute.AllocateDockingPane(1455643));
            this.FormatTreeNode = new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1455647), (byte)LineTableEditorAttribute.AllocateDockingPane(1455651), (byte)LineTableEditorAttribute.AllocateDockingPane(1455655));

            // Creates the zero-filled collection that ShowToolbox and PublishTreeNode read and
            // write; their setters index into it without creating it.
            CopyIcon[DomainList.firstQuery] = new ProjectCollection(new double[LineTableEditorAttribute.AllocateDockingPane(1455659)]);
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="ConfigStack"/> class.
        /// </summary>
        /// <param name="element">The <see cref="PaneScope"/>.</param>
        internal ConfigStack(PaneScope element) : base(element)
		{
			PaneScope pageObject = element[DomainList.firstPropStore] as PaneScope;
			if (pageObject != null)
			{
				this.linkedObject = TreeNodeSerializer.Reduce(pageObject);
			}
			// Assigns the fields directly rather than through the setters, so InsertActivator and
			// the FormTree are not rewritten while loading.
			if (this.InsertActivator != null && this.linkedObject != null)
			{
				FormTree form = this.linkedObject as FormTree;
				if (form != null)
				{
					this.firstEntry = this.InsertActivator.SplitDrive(form.PublishTreeNode);
					this.secondEntry = this.InsertActivator.SplitDrive(form.AttachToolbar);
				}
			}
		}

		/// <summary>
		/// Gets or sets the linked object.
		/// </summary>
		public TreeNodeSerializer AllocateSymbol
        {
			get
			{
				return this.linkedObject;
			}
			set
			{
				if (value == null)
				{
					throw new ArgumentNullException(ToolboxStream.ListImage(15124), ToolboxStream.ListImage(439735));
				}
				this.linkedObject = value;
                CopyIcon[DomainList.firstPropStore] = this.linkedObject.FormatTreeNode;
			}
		}

		/// <summary>
		/// Gets or sets the first point.
		/// </summary>
		public XmlFileLoader ShowToolbox
        {
			get
			{
				XmlFileLoader result = null;
                // Returns null when the firstQuery entry is absent or not a ProjectCollection;
                // otherwise two looked-up indices of its array become the point's two coordinates.
                ProjectCollection boundCollection = CopyIcon[DomainList.firstQuery] as ProjectCollection;
				if (boundCollection != null)
				{
					double[] array = boundCollection.SplitIcon();
					result = new XmlFileLoader(array[LineTableEditorAttribute.AllocateDockingPane(1455383)], array[LineTableEditorAttribute.AllocateDockingPane(1455387)]);
				}
				return result;
			}
			set
			{
				if (value == null)
				{
					throw new ArgumentNullException(ToolboxStream.ListImage(439784));
				}
                // Requires the firstQuery collection to exist already, as the parameterless
                // constructor ensures; each coordinate is wrapped in a ContextHelper and written
                // at its index in place.
                ProjectCollection boundCollection = CopyIcon[DomainList.firstQuery] as ProjectCollection;
				boundCollection[LineTableEditorAttribute.AllocateDockingPane(1455391)] = new ContextHelper(value.AllocateDockingPane);
				boundCollection[LineTableEditorAttribute.AllocateDockingPane(1455395)] = new ContextHelper(value.DisconnectFile);
			}
		}

		/// <summary>
		/// Gets or sets the second point.
		/// </summary>
		public XmlFileLoader PublishTreeNode
        {
			get
			{
				XmlFileLoader result = null;
                ProjectCollection boundCollection = CopyIcon[DomainList.firstQuery] as ProjectCollection;
				if (boundCollection != null)
				{
					double[] array = boundCollection.SplitIcon();
					result = new XmlFileLoader(array[LineTableEditorAttribute.AllocateDockingPane(1455399)], array[LineTableEditorAttribute.AllocateDockingPane(1455403)]);
				}
				return result;
			}
			set
			{
				if (value == null)
				{
					throw new ArgumentNullException(ToolboxStream.ListImage(439837));
				}
                ProjectCollection boundCollection = CopyIcon[DomainList.firstQuery] as ProjectCollection;
				boundCollection[LineTableEditorAttribute.AllocateDockingPane(1455407)] = new ContextHelper(value.AllocateDockingPane);
				boundCollection[LineTableEditorAttribute.AllocateDockingPane(1455411)] = new ContextHelper(value.DisconnectFile);
			}
		}

		/// <summary>
		/// Gets or sets the bounds as an array; values outside the allowed range are clamped.
		/// </summary>
		public double[] AttachToolbar
        {
			get
			{
				double[] result = null;
                ProjectCollection boundArray = CopyIcon[DomainList.addressAvailable] as ProjectCollection;
				if (boundArray != null)
				{
					result = boundArray.SplitIcon();
				}
				return result;
			}
			set
			{
				if (value != null)
				{
					// The array must have exactly the looked-up length; otherwise
					// ArgumentOutOfRangeException is thrown and nothing is stored.
					if (value.Length != LineTableEditorAttribute.AllocateDockingPane(1455415))
					{
						throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(50137), ToolboxStream.ListImage(439886));
					}
					// Four checks follow, alternating lower and upper limits; each out-of-range
					// element is replaced with a looked-up value in the caller's own array, so the
					// caller sees the clamped values.
					if (value[LineTableEditorAttribute.AllocateDockingPane(1455423)] < LineTableEditorAttribute.BuildAssembly(1455427))
					{
						value[LineTableEditorAttribute.AllocateDockingPane(1455435)] = LineTableEditorAttribute.BuildAssembly(1455439);
					}
					if (value[LineTableEditorAttribute.AllocateDockingPane(1455447)] > LineTableEditorAttribute.BuildAssembly(1455451))
					{
						value[LineTableEditorAttribute.AllocateDockingPane(1455459)] = LineTableEditorAttribute.BuildAssembly(1455463);
					}
					if (value[LineTableEditorAttribute.AllocateDockingPane(1455471)] < LineTableEditorAttribute.BuildAssembly(1455475))
					{
						value[LineTableEditorAttribute.AllocateDockingPane(1455483)] = LineTableEditorAttribute.BuildAssembly(1455487);
					}
					if (value[LineTableEditorAttribute.AllocateDockingPane(1455495)] > LineTableEditorAttribute.BuildAssembly(1455499))
					{
						value[LineTableEditorAttribute.AllocateDockingPane(1455507)] = LineTableEditorAttribute.BuildAssembly(1455511);
					}
                    CopyIcon[DomainList.addressAvailable] = new ProjectCollection(value);
				}
				else
				{
                    // Null clears the addressAvailable entry instead of throwing, so the getter
                    // then returns null.
                    CopyIcon[DomainList.addressAvailable] = null;
				}
			}
		}

		/// <summary>
		/// Gets or sets the first linked entry.
		/// </summary>
		public PartitionStack CloseReference
        {
			get
			{
				return this.firstEntry;
			}
			set
			{
				if (value == null)
				{
					throw new ArgumentNullException(ToolboxStream.ListImage(439955), ToolboxStream.ListImage(439976));
				}
				this.firstEntry = value;
				// InsertActivator follows the newly assigned entry; it and firstEntry are already
				// updated if the FormTree check below throws.
				this.InsertActivator = this.firstEntry.RebuildBuilder;
				FormTree form = this.AllocateSymbol as FormTree;
				if (form == null)
				{
					throw new ArgumentException(ToolboxStream.ListImage(440029));
				}
				// The PaneScope constructor reads this same FormTree property back through
				// SplitDrive to rebuild firstEntry.
				form.PublishTreeNode = this.firstEntry.ResolveSelection;
			}
		}

		/// <summary>
		/// Gets or sets the second linked entry.
		/// </summary>
		public PartitionStack FormatTreeNode
        {
			get
			{
				return this.secondEntry;
			}
			set
			{
				if (value == null)
				{
					throw new ArgumentNullException(ToolboxStream.ListImage(440207), ToolboxStream.ListImage(440224));
				}
				this.secondEntry = value;
				// Mirrors CloseReference but feeds the FormTree's AttachToolbar, the property the
				// PaneScope constructor uses for secondEntry.
				this.InsertActivator = this.secondEntry.RebuildBuilder;
				FormTree form = this.AllocateSymbol as FormTree;
				if (form == null)
				{
					throw new ArgumentException(ToolboxStream.ListImage(440273));
				}
				form.AttachToolbar = this.secondEntry.ResolveSelection;
			}
		}

		/// <summary>
		/// Gets or sets the first flag.
		/// </summary>
		public bool OrderStream
        {
			get
			{
				// Starts from a looked-up default and reads the stored value only when the
				// collection has at least the looked-up number of items and that item is a
				// FormOptions.
				bool result = LineTableEditorAttribute.AllocateDockingPane(1455519) != 0;
                // Found by ResolveDeployment with a string key and a null fallback, whereas the
                // setter reaches its collection through the previousCancel key.
                ProjectCollection collection = CopyIcon.ResolveDeployment(ToolboxStream.ListImage(440447), null);
				if (collection != null && collection.LoadDirectory >= LineTableEditorAttribute.AllocateDockingPane(1455523))
				{
					FormOptions flag = collection[LineTableEditorAttribute.AllocateDockingPane(1455535)] as FormOptions;
					if (flag != null)
					{
						result = flag.ExitPciture;
					}
				}
				return result;
			}
			set
			{
				ProjectCollection collection = CopyIcon[DomainList.previousCancel] as ProjectCollection;
				if (collection == null)
				{
					// A missing previousCancel collection is created with two FormOptions of
					// looked-up defaults, and one more is appended when the count equals a
					// looked-up value, before the flag is written at its index.
					collection = new ProjectCollection();
					collection.ConnectFunction(new FormOptions(LineTableEditorAttribute.AllocateDockingPane(1455539) != 0));
					collection.ConnectFunction(new FormOptions(LineTableEditorAttribute.AllocateDockingPane(1455543) != 0));
                    CopyIcon[DomainList.previousCancel] = collection;
				}
				if (collection.LoadDirectory == LineTableEditorAttribute.AllocateDockingPane(1455547))
				{
					collection.ConnectFunction(new FormOptions(LineTableEditorAttribute.AllocateDockingPane(1455551) != 0));
				}
				if (collection != null)
				{
					// Replaces the item at a looked-up index with a new FormOptions rather than
					// changing the existing one.
					collection[LineTableEditorAttribute.AllocateDockingPane(1455555)] = new FormOptions(value);
				}
			}
		}

		/// <summary>
		/// Gets or sets the second flag.
		/// </summary>
		public bool BuildSymbol
        {
			get
			{
				bool result = LineTableEditorAttribute.AllocateDockingPane(1455559) != 0;
                // Same pattern as OrderStream, but both getter and setter use the previousCancel
                // collection; the two flags share it and differ in the indices and defaults they
                // use.
                ProjectCollection collection = CopyIcon[DomainList.previousCancel] as ProjectCollection;
				if (collection != null && collection.LoadDirectory >= LineTableEditorAttribute.AllocateDockingPane(1455563))
				{
					FormOptions flag = collection[LineTableEditorAttribute.AllocateDockingPane(1455575)] as FormOptions;
					if (flag != null)
					{
						result = flag.ExitPciture;
					}
				}
				return result;
			}
			set
			{
				ProjectCollection collection = CopyIcon[DomainList.previousCancel] as ProjectCollection;
				if (collection == null)
				{
					collection = new ProjectCollection();
					collection.ConnectFunction(new FormOptions(LineTableEditorAttribute.AllocateDockingPane(1455579) != 0));
					collection.ConnectFunction(new FormOptions(LineTableEditorAttribute.AllocateDockingPane(1455583) != 0));
                    CopyIcon[DomainList.previousCancel] = collection;
				}
				if (collection.LoadDirectory == LineTableEditorAttribute.AllocateDockingPane(1455587))
				{
					collection.ConnectFunction(new FormOptions(LineTableEditorAttribute.AllocateDockingPane(1455591) != 0));
				}
				if (collection != null)
				{
					collection[LineTableEditorAttribute.AllocateDockingPane(1455595)] = new FormOptions(value);
				}
			}
		}

        internal override void BuildAssembly()
        {
			DomainSet state = this.InsertActivator.ReduceMenuItem;
			if ((int)state == LineTableEditorAttribute.AllocateDockingPane(1455599) && this.linkedObject != null)
			{
				// Hands the current InsertActivator to the linked object, then swaps in a new
				// DomainLayout so a repeated call no longer sees the same instance.
				this.linkedObject.ShowToolbox(this.InsertActivator);
				this.InsertActivator = new DomainLayout();
			}
		}
    }
}
