using System;
using System.Collections.Generic;
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// The document opened in the main window: the held MenuItemSet with its pages, form, optional
	/// content, outlines, structure tree and metadata built on top of it.
	/// </summary>
	public partial class MethodFactory : AddinDesigner
	{
		#region Private fields

		private ConditionProvider pages;
		private ConditionToken form;
		private StreamTree optionalContent;
		private IconQueue outlines;
		private TreeNodeStack structure;
		private AssemblySite metadata;
		private BuilderFactory writer;
		private Dictionary<PaneScope, StreamCollection> elements;

		#endregion

		#region Constructors

		/// <summary>
		/// An empty document.
		/// </summary>
		public MethodFactory() : base()
		{
			this.ReplaceOptions(this.firstNames);
		}

		public MethodFactory(string path) : this(path, (string)null)
		{}

		public MethodFactory(string path, string password)
		{
			// Read-only open of an existing file; the stream is closed once the document is built.
			FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);
			try
			{
				this.ReplaceOptions(new MenuItemSet(stream, password));
			}
			finally
			{
				stream.Close();
			}
		}

		/// <summary>
		/// Reads the document from the stream; a wrong password ends in the BookmarkFactory exception
		/// of MenuItemSet. The caller keeps ownership of the stream.
		/// </summary>
		public MethodFactory(Stream stream, string password)
		{
			this.ReplaceOptions(new MenuItemSet(stream, password));
		}

		/// <summary>
		/// Reads only the parts of the document that the options select.
		/// </summary>
		public MethodFactory(Stream stream, string password, TreeNodeType options)
		{
			this.ReplaceOptions(new MenuItemSet(stream, password, options));
		}

		internal MethodFactory(MenuItemSet itemSet)
		{
			this.ReplaceOptions(itemSet);
		}

		#endregion

		#region Protected methods

		/// <summary>
		/// Builds the parts from the catalog. The element map comes first, because elements
		/// register in it while the structure tree loads, and the pages come before the form,
		/// which links its widgets to them.
		/// </summary>
		protected override void ReplaceOptions(MenuItemSet document)
		{
			this.firstNames = document;
			base.ReplaceOptions(document);

			PaneScope catalog = document.OrderEditor;
			this.elements = new Dictionary<PaneScope, StreamCollection>();
			this.pages = new ConditionProvider(this, true, true, true);

			this.form = new ConditionToken(this, catalog);
			this.form.DeleteIcon();

			PaneScope optionalContentScope = catalog[DomainList.firstSession] as PaneScope;
			if (optionalContentScope != null)
			{
				this.optionalContent = new StreamTree(optionalContentScope);
			}

			// Outline entries link to the outlines dictionary of the catalog, so it must exist
			// before the first entry is added.
			if (catalog[DomainList.categoryCollection] as PaneScope == null)
			{
				catalog[DomainList.categoryCollection] = new XmlFile();
			}
			this.outlines = new IconQueue(null);
			this.outlines.FormatNetwork = this;

			PaneScope structureRoot = catalog[DomainList.rootManager] as PaneScope;
			if (structureRoot != null)
			{
				this.structure = new TreeNodeStack(structureRoot, this);
				this.structure.AttachToolbar = this;
			}

			PcitureLayout metadataStream = catalog[DomainList.previousPropStore] as PcitureLayout;
			if (metadataStream != null)
			{
				this.metadata = new AssemblySite(metadataStream);
			}
			else
			{
				this.metadata = new AssemblySite();
				catalog[DomainList.previousPropStore] = this.metadata.CloseReference;
			}
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets the pages of the document.
		/// </summary>
		public ConditionProvider SaveDevice
		{
			get
			{
				return this.pages;
			}
		}

		/// <summary>
		/// Gets the form of the document.
		/// </summary>
		public ConditionToken EnableConnection
		{
			get
			{
				return this.form;
			}
		}

		/// <summary>
		/// Gets or sets the optional content properties; null when the document has none.
		/// </summary>
		public StreamTree DisableEmulator
		{
			get
			{
				return this.optionalContent;
			}
			set
			{
				this.optionalContent = value;
				// The catalog entry follows the property, so a null value removes it.
				this.firstNames.OrderEditor[DomainList.firstSession] = value != null ? value.AllocateSymbol : null;
			}
		}

		/// <summary>
		/// Gets the top-level outline entries.
		/// </summary>
		public IconQueue EditStub
		{
			get
			{
				return this.outlines;
			}
		}

		/// <summary>
		/// Gets the structure tree root; null when the document has none.
		/// </summary>
		public TreeNodeStack ExitPciture
		{
			get
			{
				return this.structure;
			}
		}

		/// <summary>
		/// Gets the document metadata.
		/// </summary>
		public AssemblySite SplitDomain
		{
			get
			{
				return this.metadata;
			}
		}

		/// <summary>
		/// Gets the named destinations of the document, with a lookup by name; read from the
		/// catalog on each call.
		/// </summary>
		public ActivatorList LoadDirectory
		{
			get
			{
				return this.firstNames.ExtractActivator(true);
			}
		}
		/// <summary>
		/// Gets or sets the writer that pages use to write themselves; null while no page-by-page
		/// save is under way.
		/// </summary>
		internal BuilderFactory RegisterToolbar
		{
			get
			{
				return this.writer;
			}
			set
			{
				this.writer = value;
			}
		}

		/// <summary>
		/// Maps each structure element's dictionary to its element.
		/// </summary>
		internal Dictionary<PaneScope, StreamCollection> ViewContext
		{
			get
			{
				return this.elements;
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Brings the catalog up to date before it is checked or written with the given identifier:
		/// the structure tree's parent tree is renumbered. The identifier itself is stored by the
		/// caller once the save goes ahead.
		/// </summary>
		internal void InsertIcon(int id)
		{
			if (this.structure != null)
			{
				this.structure.DeleteIcon();
			}
		}

		public override void SaveBuilder(Stream stream, ImageList handler, bool useXrefStream)
		{
			// Same order as the base: the random source is taken first, and the identifier is
			// assigned on the first save only.
			Random random = this.firstNames.SelectServer();
			if (this.activeUri == -1)
			{
				this.activeUri = random.Next();
			}
			this.InsertIcon(this.activeUri);
			this.firstNames.OpenConnection(stream, this.sessionToken, this.outputAvailable, handler, useXrefStream, this.activeUri);
		}

		#endregion
	}
}
