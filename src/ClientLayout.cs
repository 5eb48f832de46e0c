/*
 * Wraps several dictionary-like stores in typed properties: each setter writes a wrapped value
 * under a DomainList key, and each getter reads an entry back with a fallback default.
 * ClientLayout.FormatNetwork reads a type entry from a PaneScope and builds one of two things. It
 * either builds an ImageEditor subclass (MenuOptions or Assembly) bound to an EmulatorHelper, or
 * it builds a DeploymentStack from a child PaneScope. It returns null when no branch matches.
 * ImageEditor and DeploymentStack expose their backing store through DisconnectFile, and
 * QueueAttribute maps its properties onto an XmlFile, clamping numeric values and translating
 * blend-mode names.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
	using System;
	using System.ComponentModel;
	using GARSALIX.Components.PDF4NET.Graphics;

	/// <summary>
	/// Typed view over the activeUri store, with one cached DockingPaneInfo and two boolean flags.
	/// </summary>
	public class EditorSite : TreeNodeSet 
	{
		private DockingPaneInfo docInfo;
	
		public EditorSite()
		{
			// A new instance tags its store's activeUrl entry with DomainList.urlMap.
			activeUri[DomainList.activeUrl] = (IconType)DomainList.urlMap;	
		}

		/// <summary>
		/// When the store has no previousFont entry, docInfo stays null and FormatNetwork reads
		/// back null.
		/// </summary>
		internal EditorSite(PaneScope dictionary) : base(dictionary)
		{
			IconType value = dictionary[DomainList.previousFont];
			if (value != null) 
				docInfo = DockingPaneInfo.ReplaceOptions(value);
		}

		public DockingPaneInfo FormatNetwork
		{
			get { return docInfo; }
			// Keeps the cached docInfo and the previousFont entry in step; assigning null writes a
			// null entry rather than leaving the old value behind.
			set
			{
				docInfo = value;
				if (docInfo != null)
				{
					activeUri[DomainList.previousFont] = docInfo.OrderEditor;
				}
				else
				{
					activeUri[DomainList.previousFont] = (IconType)null;
				}
			}
		}		

		public bool BuildAssembly
		{
			// Reads the timerPosition flag; the second argument is the boolean fallback, formed by
			// comparing a constant with zero.
			get { return activeUri.DeleteRegistry(DomainList.timerPosition, LineTableEditorAttribute.AllocateDockingPane(1450303) != 0); }
			// Stored wrapped in FormOptions under the same key the getter reads.
			set { activeUri[DomainList.timerPosition] = (IconType)new FormOptions(value); }
		}
		
		public bool AllocateSymbol 
		{ 
			// Same pattern as BuildAssembly, under the lastWindow key.
			get { return activeUri.DeleteRegistry(DomainList.lastWindow, LineTableEditorAttribute.AllocateDockingPane(1450307) != 0); }
			set { activeUri[DomainList.lastWindow] = (IconType)new FormOptions(value); }
		}	
	}

	public class MenuOptions : ImageEditor 
	{
		/// <summary>
		/// Runs after the base constructor, so ShowToolbox already holds the helper whose store is
		/// written here.
		/// </summary>
		public MenuOptions(double width, double height) : base(width, height)
		{
			// The namesHandle entry is what FormatNetwork later reads as the frame type to choose
			// between MenuOptions and Assembly.
			ShowToolbox.SelectServer[DomainList.namesHandle] = (IconType)new ContextHelper(LineTableEditorAttribute.BuildAssembly(1450311));
		}
	}

	public abstract class ClientLayout 
	{
		protected ClientLayout() 
		{
		}

		/// <summary>
		/// The base has no store and returns null; subclasses override this to expose their own.
		/// </summary>
		internal virtual XmlFile DisconnectFile 
		{
			get { return null; }
		}
		
		/// <summary>
		/// Factory that rebuilds a layout from saved data and returns null when the data matches no
		/// known kind.
		/// </summary>
		internal static ClientLayout FormatNetwork(PaneScope dictionary)
		{
			ClientLayout layout = null;

			// The layout kind comes from the rootData entry, with a constant default when it is
			// absent.
			int layoutType = dictionary.PrintQueue(DomainList.rootData, LineTableEditorAttribute.AllocateDockingPane(1450319));
			
			if (layoutType == LineTableEditorAttribute.AllocateDockingPane(1450323))
			{
				// When the dictionary is not a PcitureLayout, the `as` cast hands null to the
				// helper.
				EmulatorHelper helper = new EmulatorHelper(dictionary as PcitureLayout);
				int frameType = dictionary.PrintQueue(DomainList.namesHandle, LineTableEditorAttribute.AllocateDockingPane(1450331));
				if (frameType == LineTableEditorAttribute.AllocateDockingPane(1450335))
				{
					// The constructor fills a fresh helper with defaults, and the next line
					// replaces that helper with one over the loaded dictionary, so the new layout
					// reads the saved entries.
					layout = new MenuOptions(LineTableEditorAttribute.BuildAssembly(1450343), LineTableEditorAttribute.BuildAssembly(1450351));
					((MenuOptions)layout).ShowToolbox = helper;
				}
				else if (frameType == LineTableEditorAttribute.AllocateDockingPane(1450339))
				{
					layout = new Assembly(LineTableEditorAttribute.BuildAssembly(1450359), LineTableEditorAttribute.BuildAssembly(1450367));
					((Assembly)layout).ShowToolbox = helper;
				}
			}
			else if (layoutType == LineTableEditorAttribute.AllocateDockingPane(1450327))
			{
				// A missing childPath entry, or one that is not a PaneScope, leaves layout null.
				PaneScope child = dictionary[DomainList.childPath] as PaneScope;
				if (child != null)
				{
					BookmarkSet style = BookmarkSet.EnableVector(child);
					layout = new DeploymentStack(style);
				}
			}
			// Null when rootData or namesHandle match none of the compared constants.
			return layout;
		}
	}

	/// <summary>
	/// Layout whose only state is its own XmlFile plus the BookmarkSet stored under childPath.
	/// </summary>
	public class DeploymentStack : ClientLayout
	{
		/// <summary>
		/// Backing store returned by DisconnectFile; all properties read and write it.
		/// </summary>
		private XmlFile query;
		private BookmarkSet subStyle;

		/// <summary>
		/// Seeds a new store with the dataInstance tag and a numeric rootData entry.
		/// </summary>
		public DeploymentStack() : base()
		{
			query = new XmlFile();
			query[DomainList.dataInstance] = (IconType)DomainList.logHandle;
			query[DomainList.rootData] = (IconType)new ContextHelper(LineTableEditorAttribute.BuildAssembly(1450403));
		}

		#region Constructors

		/// <summary>
		/// Chaining to this() creates query first; the BuildAssembly setter writes into query and
		/// needs it to exist.
		/// </summary>
		public DeploymentStack(BookmarkSet style) : this()
		{
			BuildAssembly = style;
		}

		#endregion Constructors

		#region Properties

		internal override XmlFile DisconnectFile
		{
			get { return query; }
		}

		public BookmarkSet BuildAssembly
		{
			get { return subStyle; }
			set
			{
				// Keeps the field and the childPath entry in step; null writes a null entry.
				subStyle = value;
				if (subStyle != null)
				{
					query[DomainList.childPath] = (IconType)subStyle.CopyIcon;
				}
				else
				{
					query[DomainList.childPath] = (IconType)null;
				}
			}
		}

		/// <summary>
		/// Builds a new MenuItemCollection from the stored number array on each read, or returns
		/// null when the messageAvailable entry is missing or is not a ProjectCollection.
		/// </summary>
		public MenuItemCollection AllocateSymbol
		{
			get
			{
				MenuItemCollection matrix = null;
				ProjectCollection array = query[DomainList.messageAvailable] as ProjectCollection;
				if (array != null)
				{
					double[] values = array.SplitIcon();
					matrix = new MenuItemCollection(values);
				}
				return matrix;
			}
			set
			{
				ProjectCollection array = null;
				// Copies the six collection members into the array at constant indices; assigning
				// null stores a null entry.
				if (value != null)
				{
					double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1450375)];
					values[LineTableEditorAttribute.AllocateDockingPane(1450379)] = value.AllocateSymbol;
					values[LineTableEditorAttribute.AllocateDockingPane(1450383)] = value.ShowToolbox;
					values[LineTableEditorAttribute.AllocateDockingPane(1450387)] = value.PublishTreeNode;
					values[LineTableEditorAttribute.AllocateDockingPane(1450391)] = value.AttachToolbar;
					values[LineTableEditorAttribute.AllocateDockingPane(1450395)] = value.CloseReference;
					values[LineTableEditorAttribute.AllocateDockingPane(1450399)] = value.FormatTreeNode;
					array = new ProjectCollection(values);
				}
				query[DomainList.messageAvailable] = (IconType)array;
			}
		}

		#endregion Properties
	}

	/// <summary>
	/// Layout backed by an EmulatorHelper whose SelectServer store holds the size, defaults and the
	/// messageAvailable array.
	/// </summary>
	public abstract class ImageEditor : ClientLayout
	{
		/// <summary>
		/// Replaced wholesale through ShowToolbox; every property reads through the current value.
		/// </summary>
		protected EmulatorHelper sessionToken;

		public ImageEditor(double width, double height)
		{
			// The helper is built before any entry is written, since each following line writes
			// into its SelectServer.
			sessionToken = new EmulatorHelper(width, height);
			sessionToken.SelectServer[DomainList.dataInstance] = (IconType)DomainList.logHandle;
			sessionToken.SelectServer[DomainList.cancelMap] = (IconType)null;
			sessionToken.SelectServer[DomainList.rootData] = (IconType)new ContextHelper(LineTableEditorAttribute.BuildAssembly(1450455));
			sessionToken.SelectServer[DomainList.currentFont] = (IconType)new ContextHelper(LineTableEditorAttribute.BuildAssembly(1450463));
			// Width and height are stored under the same keys that the FormatTreeNode and
			// OrderStream setters overwrite.
			sessionToken.SelectServer[DomainList.previousSyncObject] = (IconType)new ContextHelper(width);
			sessionToken.SelectServer[DomainList.lineID] = (IconType)new ContextHelper(height);
		}

		/// <summary>
		/// Hidden from the editor; FormatNetwork assigns it to attach a helper over loaded data.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public  EmulatorHelper ShowToolbox
		{
			get{return sessionToken;}
			set{ sessionToken=value; }
		}

		internal override XmlFile DisconnectFile
		{
			// Follows the current sessionToken, so after ShowToolbox is replaced it returns the
			// new helper's store.
			get { return sessionToken.SelectServer; }
		}

		public ConditionDictionary PublishTreeNode
		{
			get { return sessionToken.HideQueue; }
		}

		public double AttachToolbar
		{
			get { return sessionToken.DisableFunction; }
		}

		public double CloseReference
		{
			get { return sessionToken.ExitNetwork; }
		}

		public double FormatTreeNode
		{
			// Read by a string key with a constant fallback; the setter writes the
			// previousSyncObject key.
			get { return sessionToken.SelectServer.ResolvePane(ToolboxStream.ListImage(436332), LineTableEditorAttribute.BuildAssembly(1450411)); }
			set { sessionToken.SelectServer[DomainList.previousSyncObject] = (IconType)new ContextHelper(value); }
		}

		public double OrderStream
		{
			get { return sessionToken.SelectServer.ResolvePane(ToolboxStream.ListImage(436345), LineTableEditorAttribute.BuildAssembly(1450419)); }
			set { sessionToken.SelectServer[DomainList.lineID] = (IconType)new ContextHelper(value); }
		}

		/// <summary>
		/// Same array round trip as DeploymentStack.AllocateSymbol, stored in the helper's store
		/// with its own set of index constants.
		/// </summary>
		public MenuItemCollection AllocateSymbol
		{
			get
			{
				MenuItemCollection matrix = null;
				ProjectCollection array = sessionToken.SelectServer[DomainList.messageAvailable] as ProjectCollection;
				if (array != null)
				{
					double[] values = array.SplitIcon();
					matrix = new MenuItemCollection(values);
				}
				return matrix;
			}
			set
			{
				ProjectCollection array = null;
				if (value != null)
				{
					double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1450427)];
					values[LineTableEditorAttribute.AllocateDockingPane(1450431)] = value.AllocateSymbol;
					values[LineTableEditorAttribute.AllocateDockingPane(1450435)] = value.ShowToolbox;
					values[LineTableEditorAttribute.AllocateDockingPane(1450439)] = value.PublishTreeNode;
					values[LineTableEditorAttribute.AllocateDockingPane(1450443)] = value.AttachToolbar;
					values[LineTableEditorAttribute.AllocateDockingPane(1450447)] = value.CloseReference;
					values[LineTableEditorAttribute.AllocateDockingPane(1450451)] = value.FormatTreeNode;
					array = new ProjectCollection(values);
				}
				sessionToken.SelectServer[DomainList.messageAvailable] = (IconType)array;
			}
		}
	}

	public class Assembly : ImageEditor
	{
		public Assembly(double width, double height): base(width, height)
		{
			ShowToolbox.SelectServer[DomainList.namesHandle] = (IconType)new ContextHelper(LineTableEditorAttribute.BuildAssembly(1450471));
		}
	}

	public class ViewStream 
	{
		/// <summary>
		/// The default constructor routes a three-byte OptionsQueue through the other constructor,
		/// so the same setter check runs.
		/// </summary>
		public ViewStream() : this(new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1450479),(byte)LineTableEditorAttribute.AllocateDockingPane(1450483), (byte)LineTableEditorAttribute.AllocateDockingPane(1450487))){}
		
		protected PartitionStack activeUri	= null;

		/// <summary>
		/// Assigning through the property rather than the field applies the ToolbarCollection check
		/// to constructor input too.
		/// </summary>
		public ViewStream(PartitionStack color)
		{
			AllocateDockingPane = color;
		}

        public virtual PartitionStack AllocateDockingPane
        {
            get 
			{ 
				return activeUri; 
			}
            set
            {
				// Only ToolbarCollection instances are rejected; null passes the `as` test and is
				// stored.
				ToolbarCollection collection = value as ToolbarCollection;
				if (collection != null)
				{
					throw new ArgumentException(ToolboxStream.ListImage(436358));
				}
				
                activeUri = value;
            }
        }
	}

	/// <summary>
	/// Typed view over one XmlFile whose entries hold flags, a count, a blend-mode name and two
	/// clamped numbers.
	/// </summary>
	public class QueueAttribute 
	{
		private XmlFile query = null;
		
		/// <summary>
		/// Only a newly created store gets the userData tag; the internal constructor leaves a
		/// supplied store's entries untouched.
		/// </summary>
		public QueueAttribute() : this(new XmlFile()) 
		{
			query[DomainList.dataInstance] = (IconType)DomainList.userData;
		}
		
		internal QueueAttribute(XmlFile query)
		{
			this.query = query;
		}

		internal XmlFile ListImage
		{
			get { return query; }
			set { query = value; }
		}

		public PaneScope AllocateDockingPane
		{
			// Returns the same store, typed as PaneScope.
			get{return query;}
		}

		public bool DisconnectFile
		{
			get{return query.DeleteRegistry(ToolboxStream.ListImage(365056), LineTableEditorAttribute.AllocateDockingPane(1450491) != 0);}
			set{ query[DomainList.variableEnabled] = (IconType)new FormOptions(value); }
		}

		public bool FormatNetwork
		{
			get{return query.DeleteRegistry(ToolboxStream.ListImage(436467), LineTableEditorAttribute.AllocateDockingPane(1450495) != 0);}
			set{ query[DomainList.wrapperMap] = (IconType)new FormOptions(value); }
		}

		public int BuildAssembly
		{
			get{return query.PrintQueue(ToolboxStream.ListImage(436474), LineTableEditorAttribute.AllocateDockingPane(1450499));}
			// The int is stored as a double in ContextHelper; the getter reads it back through
			// PrintQueue with a constant default.
			set{ query[DomainList.lastLog] = (IconType)new ContextHelper((double)value); }
		}

		public PDFBlendMode AllocateSymbol
		{
			get
			{
				// Starts from a default mode; a missing or unrecognised name leaves this default
				// in place.
				PDFBlendMode blendMode = (PDFBlendMode)LineTableEditorAttribute.AllocateDockingPane(1450503);
				// Reads the stored name, with a fallback string when absent, and then compares it
				// in order against sixteen names, where the first match decides the mode.
				string name = query.RebuildXmlFile(ToolboxStream.ListImage(46245), ToolboxStream.ListImage(27606));
				if (name == ToolboxStream.ListImage(46252))
				{
					blendMode = (PDFBlendMode)LineTableEditorAttribute.AllocateDockingPane(1450507);
				}
				else if (name == ToolboxStream.ListImage(436483))
				{
					blendMode = (PDFBlendMode)LineTableEditorAttribute.AllocateDockingPane(1450511);
				}
				else if (name == ToolboxStream.ListImage(55169))
				{
					blendMode = (PDFBlendMode)LineTableEditorAttribute.AllocateDockingPane(1450515);
				}
				else if (name == ToolboxStream.ListImage(436502))
				{
					blendMode = (PDFBlendMode)LineTableEditorAttribute.AllocateDockingPane(1450519);
				}
				else if (name == ToolboxStream.ListImage(436519))
				{
					blendMode = (PDFBlendMode)LineTableEditorAttribute.AllocateDockingPane(1450523);
				}
				else if (name == ToolboxStream.ListImage(436534))
				{
					blendMode = (PDFBlendMode)LineTableEditorAttribute.AllocateDockingPane(1450527);
				}
				else if (name == ToolboxStream.ListImage(436551))
				{
					blendMode = (PDFBlendMode)LineTableEditorAttribute.AllocateDockingPane(1450531);
				}
				else if (name == ToolboxStream.ListImage(436572))
				{
					blendMode = (PDFBlendMode)LineTableEditorAttribute.AllocateDockingPane(1450535);
				}
				else if (name == ToolboxStream.ListImage(436595))
				{
					blendMode = (PDFBlendMode)LineTableEditorAttribute.AllocateDockingPane(1450539);
				}
				else if (name == ToolboxStream.ListImage(436616))
				{
					blendMode = (PDFBlendMode)LineTableEditorAttribute.AllocateDockingPane(1450543);
				}
				else if (name == ToolboxStream.ListImage(436637))
				{
					blendMode = (PDFBlendMode)LineTableEditorAttribute.AllocateDockingPane(1450547);
				}
				else if (name == ToolboxStream.ListImage(436660))
				{
					blendMode = (PDFBlendMode)LineTableEditorAttribute.AllocateDockingPane(1450551);
				}
				else if (name == ToolboxStream.ListImage(436681))
				{
					blendMode = (PDFBlendMode)LineTableEditorAttribute.AllocateDockingPane(1450555);
				}
				else if (name == ToolboxStream.ListImage(44139))
				{
					blendMode = (PDFBlendMode)LineTableEditorAttribute.AllocateDockingPane(1450559);
				}
				else if (name == ToolboxStream.ListImage(436690))
				{
					blendMode = (PDFBlendMode)LineTableEditorAttribute.AllocateDockingPane(1450563);
				}
				else if (name == ToolboxStream.ListImage(375115))
				{
					blendMode = (PDFBlendMode)LineTableEditorAttribute.AllocateDockingPane(1450567);
				}
			
				return blendMode;
			}
			set 
			{
				// One designated mode clears the entry; any other is stored as a prefix string
				// joined to the enum's ToString text.
				if ((int)value == LineTableEditorAttribute.AllocateDockingPane(1450571))
				{
					query[DomainList.parentUri] = (IconType)null;
				}
				else
				{
					query[DomainList.parentUri] = (IconType)new StubToken(ToolboxStream.ListImage(5137) + value.ToString());
				}
			}
		}

		public double ShowToolbox
		{
			get{return query.ResolvePane(ToolboxStream.ListImage(41443), LineTableEditorAttribute.BuildAssembly(1450575));}
			set
			{
				// An exact match with a sentinel value removes the entry instead of storing it.
				if (value == LineTableEditorAttribute.BuildAssembly(1450583))
				{
					query[DomainList.namePosition] = (IconType)null;
				}
				else 
				{
					// Values outside the range are replaced by constants before storing; the lower
					// check runs first, then the upper.
					if (value < LineTableEditorAttribute.BuildAssembly(1450591))
					{
						value = LineTableEditorAttribute.BuildAssembly(1450599);
					}
					if (value > LineTableEditorAttribute.BuildAssembly(1450607))
					{
						value = LineTableEditorAttribute.BuildAssembly(1450615);
					}
					query[DomainList.namePosition] = (IconType)new ContextHelper(value); 
				}
			}
		}

		public double PublishTreeNode
		{
			get{return query.ResolvePane(ToolboxStream.ListImage(436703), LineTableEditorAttribute.BuildAssembly(1450623));}
			set
			{
				// Same sentinel-and-clamp pattern as ShowToolbox, stored under propStoreToken.
				if (value == LineTableEditorAttribute.BuildAssembly(1450631))
				{
					query[DomainList.propStoreToken] = (IconType)null;
				}
				else 
				{
					if (value < LineTableEditorAttribute.BuildAssembly(1450639))
					{
						value = LineTableEditorAttribute.BuildAssembly(1450647);
					}
					if (value > LineTableEditorAttribute.BuildAssembly(1450655))
					{
						value=LineTableEditorAttribute.BuildAssembly(1450663);
					}
					query[DomainList.propStoreToken] = (IconType)new ContextHelper(value); 
				}
			}
		}
	}
}
