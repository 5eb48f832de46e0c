using System;

namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// Each property of this class maps a typed value to one entry of the inherited OpenConnection
	/// store under a fixed DomainList key. Enums are stored as StubToken text, numbers as
	/// ContextHelper, and colour-like triples or number lists as ProjectCollection. Getters return
	/// a fallback value when the entry is missing or holds an object of another type, so reading
	/// never throws on an empty store.
	/// </summary>
	public class MethodResolver : StoreDesigner
	{
		public MethodResolver()
		{
			// Tags each new instance by storing DomainList.lastGenerator under DomainList.lastLine
			// before any property is set; ContextStream and DomainStream do the same with their
			// own tag values.
			OpenConnection[DomainList.lastLine] = DomainList.lastGenerator;
		}

		/// <summary>
		/// The getter passes the stored text (empty string as the fallback) to
		/// PaneLoader.CloseReference together with a default AspectTable, which it falls back to
		/// when the text cannot be mapped.
		/// </summary>
		public AspectTable AllocateSymbol
		{
			get
			{
				return PaneLoader.CloseReference<AspectTable>(OpenConnection.RebuildXmlFile(DomainList.uriDisposed, ""), (AspectTable)LineTableEditorAttribute.AllocateDockingPane(34040));
			}
			set
			{
				// Writes the text from ListImage(5137) followed by the enum member's name, so the
				// getter's CloseReference call must read that same form back; the setter always
				// writes and has no way to clear the entry.
				OpenConnection[DomainList.uriDisposed] = new StubToken(ToolboxStream.ListImage(5137) + value.ToString());
			}
		}

		/// <summary>
		/// Maps eight ConfigFactory members to eight fixed strings in both directions; the getter
		/// and setter must list the same strings in the same pairings, or a value will not survive
		/// a round trip.
		/// </summary>
		public ConfigFactory ShowToolbox
		{
			get
			{
				// Fallback used when the entry is missing or its text matches none of the eight
				// strings; the chain stops at the first match.
				ConfigFactory result = (ConfigFactory)LineTableEditorAttribute.AllocateDockingPane(34044);
				string text = OpenConnection.RebuildXmlFile(DomainList.childValues, "");
				if (text == ToolboxStream.ListImage(49715))
				{
					result = (ConfigFactory)LineTableEditorAttribute.AllocateDockingPane(34092);
				}
				else if (text == ToolboxStream.ListImage(49726))
				{
					result = (ConfigFactory)LineTableEditorAttribute.AllocateDockingPane(34096);
				}
				else if (text == ToolboxStream.ListImage(49737))
				{
					result = (ConfigFactory)LineTableEditorAttribute.AllocateDockingPane(34100);
				}
				else if (text == ToolboxStream.ListImage(49748))
				{
					result = (ConfigFactory)LineTableEditorAttribute.AllocateDockingPane(34104);
				}
				else if (text == ToolboxStream.ListImage(49759))
				{
					result = (ConfigFactory)LineTableEditorAttribute.AllocateDockingPane(34108);
				}
				else if (text == ToolboxStream.ListImage(49770))
				{
					result = (ConfigFactory)LineTableEditorAttribute.AllocateDockingPane(34112);
				}
				else if (text == ToolboxStream.ListImage(49781))
				{
					result = (ConfigFactory)LineTableEditorAttribute.AllocateDockingPane(34116);
				}
				else if (text == ToolboxStream.ListImage(49792))
				{
					result = (ConfigFactory)LineTableEditorAttribute.AllocateDockingPane(34120);
				}
				return result;
			}
			set
			{
				// Preset to the same text as activeUri, so a ConfigFactory value outside the eight
				// cases is stored as if it were activeUri.
				string text = ToolboxStream.ListImage(49715);
				switch (value)
				{
					case ConfigFactory.activeUri:
						text = ToolboxStream.ListImage(49715);
						break;
					case ConfigFactory.firstNames:
						text = ToolboxStream.ListImage(49726);
						break;
					case ConfigFactory.outputAvailable:
						text = ToolboxStream.ListImage(49737);
						break;
					case ConfigFactory.sessionToken:
						text = ToolboxStream.ListImage(49748);
						break;
					case ConfigFactory.categoryAvailable:
						text = ToolboxStream.ListImage(49759);
						break;
					case ConfigFactory.lastSyncObject:
						text = ToolboxStream.ListImage(49770);
						break;
					case ConfigFactory.userDataSet:
						text = ToolboxStream.ListImage(49781);
						break;
					case ConfigFactory.parentColor:
						text = ToolboxStream.ListImage(49792);
						break;
				}
				// Always writes a StubToken, so this property never removes its entry.
				OpenConnection[DomainList.childValues] = new StubToken(text);
			}
		}

		/// <summary>
		/// Reads back a three-part OptionsQueue from a ProjectCollection of doubles, and only when
		/// that collection's LoadDirectory equals a fixed constant; any other stored object yields
		/// null.
		/// </summary>
		public OptionsQueue PublishTreeNode
		{
			get
			{
				OptionsQueue result = null;
				if (OpenConnection[DomainList.childLog] is ProjectCollection projectCollection && projectCollection.LoadDirectory == LineTableEditorAttribute.AllocateDockingPane(34124))
				{
					double[] array = projectCollection.SplitIcon();
					// Each component is a scale times one array element plus an offset, then cast
					// to byte; the cast truncates toward zero, so 127.9 becomes 127, and this code
					// does not clamp results outside 0 to 255.
					result = new OptionsQueue((byte)(LineTableEditorAttribute.BuildAssembly(34132) * array[LineTableEditorAttribute.AllocateDockingPane(34140)] + LineTableEditorAttribute.BuildAssembly(34144)), (byte)(LineTableEditorAttribute.BuildAssembly(34152) * array[LineTableEditorAttribute.AllocateDockingPane(34160)] + LineTableEditorAttribute.BuildAssembly(34164)), (byte)(LineTableEditorAttribute.BuildAssembly(34172) * array[LineTableEditorAttribute.AllocateDockingPane(34180)] + LineTableEditorAttribute.BuildAssembly(34184)));
				}
				return result;
			}
			set
			{
				// Null removes the entry; otherwise the doubles from value.ResolveSelection are
				// wrapped so the getter above can rebuild the triple.
				OpenConnection[DomainList.childLog] = (value == null) ? null : new ProjectCollection(value.ResolveSelection);
			}
		}

		/// <summary>
		/// Same triple encoding as PublishTreeNode, stored under DomainList.firstMessage with its
		/// own LoadDirectory check, scales, indexes and offsets.
		/// </summary>
		public OptionsQueue AttachToolbar
		{
			get
			{
				OptionsQueue result = null;
				if (OpenConnection[DomainList.firstMessage] is ProjectCollection projectCollection && projectCollection.LoadDirectory == LineTableEditorAttribute.AllocateDockingPane(34192))
				{
					double[] array = projectCollection.SplitIcon();
					result = new OptionsQueue((byte)(LineTableEditorAttribute.BuildAssembly(34200) * array[LineTableEditorAttribute.AllocateDockingPane(34208)] + LineTableEditorAttribute.BuildAssembly(34212)), (byte)(LineTableEditorAttribute.BuildAssembly(34220) * array[LineTableEditorAttribute.AllocateDockingPane(34228)] + LineTableEditorAttribute.BuildAssembly(34232)), (byte)(LineTableEditorAttribute.BuildAssembly(34240) * array[LineTableEditorAttribute.AllocateDockingPane(34248)] + LineTableEditorAttribute.BuildAssembly(34252)));
				}
				return result;
			}
			set
			{
				OpenConnection[DomainList.firstMessage] = (value == null) ? null : new ProjectCollection(value.ResolveSelection);
			}
		}

		/// <summary>
		/// Enum stored as prefixed text like AllocateSymbol, under DomainList.previousOptions with
		/// its own fallback.
		/// </summary>
		public ActionTree CloseReference
		{
			get
			{
				return PaneLoader.CloseReference<ActionTree>(OpenConnection.RebuildXmlFile(DomainList.previousOptions, ""), (ActionTree)LineTableEditorAttribute.AllocateDockingPane(34260));
			}
			set
			{
				OpenConnection[DomainList.previousOptions] = new StubToken(ToolboxStream.ListImage(5137) + value.ToString());
			}
		}

		/// <summary>
		/// A plain number property: the getter returns the stored ContextHelper's value, or a fixed
		/// fallback when the entry is missing or holds another type.
		/// </summary>
		public double FormatTreeNode
		{
			get
			{
				double value = LineTableEditorAttribute.BuildAssembly(34264);
				if (OpenConnection[DomainList.lastValues] is ContextHelper contextHelper)
				{
					value = contextHelper.ExitPciture;
				}
				return value;
			}
			set
			{
				// Stores any double, negative or NaN included, with no range check, unlike
				// InsertActivator and FreeOutline below.
				OpenConnection[DomainList.lastValues] = new ContextHelper(value);
			}
		}

		public double OrderStream
		{
			get
			{
				double value = LineTableEditorAttribute.BuildAssembly(34272);
				if (OpenConnection[DomainList.sessionMap] is ContextHelper contextHelper)
				{
					value = contextHelper.ExitPciture;
				}
				return value;
			}
			set
			{
				OpenConnection[DomainList.sessionMap] = new ContextHelper(value);
			}
		}

		/// <summary>
		/// Same triple encoding as PublishTreeNode, under DomainList.lineSet.
		/// </summary>
		public OptionsQueue BuildSymbol
		{
			get
			{
				OptionsQueue result = null;
				if (OpenConnection[DomainList.lineSet] is ProjectCollection projectCollection && projectCollection.LoadDirectory == LineTableEditorAttribute.AllocateDockingPane(34280))
				{
					double[] array = projectCollection.SplitIcon();
					result = new OptionsQueue((byte)(LineTableEditorAttribute.BuildAssembly(34288) * array[LineTableEditorAttribute.AllocateDockingPane(34296)] + LineTableEditorAttribute.BuildAssembly(34300)), (byte)(LineTableEditorAttribute.BuildAssembly(34308) * array[LineTableEditorAttribute.AllocateDockingPane(34316)] + LineTableEditorAttribute.BuildAssembly(34320)), (byte)(LineTableEditorAttribute.BuildAssembly(34328) * array[LineTableEditorAttribute.AllocateDockingPane(34336)] + LineTableEditorAttribute.BuildAssembly(34340)));
				}
				return result;
			}
			set
			{
				OpenConnection[DomainList.lineSet] = (value == null) ? null : new ProjectCollection(value.ResolveSelection);
			}
		}

		/// <summary>
		/// The number properties from here to OpenDockingPane follow the FormatTreeNode pattern,
		/// each with its own key and fallback constant.
		/// </summary>
		public double DisablePage
		{
			get
			{
				double value = LineTableEditorAttribute.BuildAssembly(34348);
				if (OpenConnection[DomainList.propStoreHandle] is ContextHelper contextHelper)
				{
					value = contextHelper.ExitPciture;
				}
				return value;
			}
			set
			{
				OpenConnection[DomainList.propStoreHandle] = new ContextHelper(value);
			}
		}

		public double Reduce
		{
			get
			{
				double value = LineTableEditorAttribute.BuildAssembly(34356);
				if (OpenConnection[DomainList.lastKeywords] is ContextHelper contextHelper)
				{
					value = contextHelper.ExitPciture;
				}
				return value;
			}
			set
			{
				OpenConnection[DomainList.lastKeywords] = new ContextHelper(value);
			}
		}

		public double EnablePage
		{
			get
			{
				double value = LineTableEditorAttribute.BuildAssembly(34364);
				if (OpenConnection[DomainList.captionCount] is ContextHelper contextHelper)
				{
					value = contextHelper.ExitPciture;
				}
				return value;
			}
			set
			{
				OpenConnection[DomainList.captionCount] = new ContextHelper(value);
			}
		}

		public double DeleteIcon
		{
			get
			{
				double value = LineTableEditorAttribute.BuildAssembly(34372);
				if (OpenConnection[DomainList.cancelToken] is ContextHelper contextHelper)
				{
					value = contextHelper.ExitPciture;
				}
				return value;
			}
			set
			{
				OpenConnection[DomainList.cancelToken] = new ContextHelper(value);
			}
		}

		public double OpenDockingPane
		{
			get
			{
				double value = LineTableEditorAttribute.BuildAssembly(34380);
				if (OpenConnection[DomainList.urlHandle] is ContextHelper contextHelper)
				{
					value = contextHelper.ExitPciture;
				}
				return value;
			}
			set
			{
				OpenConnection[DomainList.urlHandle] = new ContextHelper(value);
			}
		}

		/// <summary>
		/// Enum stored as prefixed text under DomainList.messageEnabled; read back through
		/// CloseReference with its own fallback.
		/// </summary>
		public NodeDictionary CopyIcon
		{
			get
			{
				return PaneLoader.CloseReference<NodeDictionary>(OpenConnection.RebuildXmlFile(DomainList.messageEnabled, ""), (NodeDictionary)LineTableEditorAttribute.AllocateDockingPane(34388));
			}
			set
			{
				OpenConnection[DomainList.messageEnabled] = new StubToken(ToolboxStream.ListImage(5137) + value.ToString());
			}
		}

		/// <summary>
		/// Unlike the triple properties, the getter hands the whole array from SplitIcon to
		/// FileEditor without scaling, after the same LoadDirectory check.
		/// </summary>
		public FileEditor BuildAssembly
		{
			get
			{
				FileEditor result = null;
				if (OpenConnection[DomainList.rootCancel] is ProjectCollection projectCollection && projectCollection.LoadDirectory == LineTableEditorAttribute.AllocateDockingPane(34392))
				{
					double[] array = projectCollection.SplitIcon();
					result = new FileEditor(array);
				}
				return result;
			}
			set
			{
				// Stores the FileEditor's ListImage object directly rather than building a new
				// ProjectCollection; the getter reads it back only if that object is a
				// ProjectCollection that passes the LoadDirectory check.
				OpenConnection[DomainList.rootCancel] = (value == null) ? null : value.ListImage;
			}
		}

		public double InsertActivator
		{
			get
			{
				double value = LineTableEditorAttribute.BuildAssembly(34400);
				if (OpenConnection[DomainList.nameHandle] is ContextHelper contextHelper)
				{
					value = contextHelper.ExitPciture;
				}
				return value;
			}
			set
			{
				// Values below the threshold are stored as text rather than a number; the getter
				// then finds no ContextHelper and returns its fallback, so such a value does not
				// read back as itself.
				if (value < LineTableEditorAttribute.BuildAssembly(34408))
				{
					OpenConnection[DomainList.nameHandle] = new StubToken(ToolboxStream.ListImage(49803));
				}
				else
				{
					OpenConnection[DomainList.nameHandle] = new ContextHelper(value);
				}
			}
		}

		/// <summary>
		/// Same threshold rule as InsertActivator, under DomainList.addressID with its own bound
		/// and fallback.
		/// </summary>
		public double ShowContext
		{
			get
			{
				double value = LineTableEditorAttribute.BuildAssembly(34416);
				if (OpenConnection[DomainList.addressID] is ContextHelper contextHelper)
				{
					value = contextHelper.ExitPciture;
				}
				return value;
			}
			set
			{
				if (value < LineTableEditorAttribute.BuildAssembly(34424))
				{
					OpenConnection[DomainList.addressID] = new StubToken(ToolboxStream.ListImage(49803));
				}
				else
				{
					OpenConnection[DomainList.addressID] = new ContextHelper(value);
				}
			}
		}

		/// <summary>
		/// The three properties from here follow the AllocateSymbol pattern, each with its own key
		/// and fallback.
		/// </summary>
		public LineStack EnableVector
		{
			get
			{
				return PaneLoader.CloseReference<LineStack>(OpenConnection.RebuildXmlFile(DomainList.lastUrl, ""), (LineStack)LineTableEditorAttribute.AllocateDockingPane(34432));
			}
			set
			{
				OpenConnection[DomainList.lastUrl] = new StubToken(ToolboxStream.ListImage(5137) + value.ToString());
			}
		}

		public LineInvoker EnableNetwork
		{
			get
			{
				return PaneLoader.CloseReference<LineInvoker>(OpenConnection.RebuildXmlFile(DomainList.previousGenerator, ""), (LineInvoker)LineTableEditorAttribute.AllocateDockingPane(34436));
			}
			set
			{
				OpenConnection[DomainList.previousGenerator] = new StubToken(ToolboxStream.ListImage(5137) + value.ToString());
			}
		}

		public ActionTree SplitDrive
		{
			get
			{
				return PaneLoader.CloseReference<ActionTree>(OpenConnection.RebuildXmlFile(DomainList.idEnabled, ""), (ActionTree)LineTableEditorAttribute.AllocateDockingPane(34440));
			}
			set
			{
				OpenConnection[DomainList.idEnabled] = new StubToken(ToolboxStream.ListImage(5137) + value.ToString());
			}
		}

		/// <summary>
		/// Plain number properties following the FormatTreeNode pattern.
		/// </summary>
		public double DeleteConfig
		{
			get
			{
				double value = LineTableEditorAttribute.BuildAssembly(34444);
				if (OpenConnection[DomainList.colorCount] is ContextHelper contextHelper)
				{
					value = contextHelper.ExitPciture;
				}
				return value;
			}
			set
			{
				OpenConnection[DomainList.colorCount] = new ContextHelper(value);
			}
		}

		public double ExitMemory
		{
			get
			{
				double value = LineTableEditorAttribute.BuildAssembly(34452);
				if (OpenConnection[DomainList.lockInstance] is ContextHelper contextHelper)
				{
					value = contextHelper.ExitPciture;
				}
				return value;
			}
			set
			{
				OpenConnection[DomainList.lockInstance] = new ContextHelper(value);
			}
		}

		public double FreeOutline
		{
			get
			{
				double value = LineTableEditorAttribute.BuildAssembly(34460);
				if (OpenConnection[DomainList.messageCollection] is ContextHelper contextHelper)
				{
					value = contextHelper.ExitPciture;
				}
				return value;
			}
			set
			{
				// Each test turns value <= bound into 0 and value > bound into 1, then compares
				// that with a constant, so whether a branch fires above or at-or-below its bound
				// depends on the constant. NaN fails every <= comparison and so always yields 1.
				if ((!(value <= LineTableEditorAttribute.BuildAssembly(34468)) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(34476))
				{
					// The first matching branch wins and writes one of two different texts; both
					// read back as the getter's fallback because neither is a ContextHelper.
					OpenConnection[DomainList.messageCollection] = new StubToken(ToolboxStream.ListImage(46252));
				}
				else if ((!(value <= LineTableEditorAttribute.BuildAssembly(34480)) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(34488))
				{
					OpenConnection[DomainList.messageCollection] = new StubToken(ToolboxStream.ListImage(49803));
				}
				else
				{
					OpenConnection[DomainList.messageCollection] = new ContextHelper(value);
				}
			}
		}

		/// <summary>
		/// Maps three RegistryLoader members to three strings, like ShowToolbox. The text from
		/// ListImage(46252) is also one of the texts FreeOutline writes.
		/// </summary>
		public RegistryLoader RebuildBuilder
		{
			get
			{
				RegistryLoader result = (RegistryLoader)LineTableEditorAttribute.AllocateDockingPane(34492);
				string text = OpenConnection.RebuildXmlFile(DomainList.activeColor, "");
				if (text == ToolboxStream.ListImage(49814))
				{
					result = (RegistryLoader)LineTableEditorAttribute.AllocateDockingPane(34496);
				}
				else if (text == ToolboxStream.ListImage(49823))
				{
					result = (RegistryLoader)LineTableEditorAttribute.AllocateDockingPane(34500);
				}
				else if (text == ToolboxStream.ListImage(46252))
				{
					result = (RegistryLoader)LineTableEditorAttribute.AllocateDockingPane(34504);
				}
				return result;
			}
			set
			{
				// Preset to the same text as sessionToken, so an unlisted RegistryLoader value is
				// stored as sessionToken.
				string text = ToolboxStream.ListImage(46252);
				switch (value)
				{
					case RegistryLoader.sessionToken:
						text = ToolboxStream.ListImage(46252);
						break;
					case RegistryLoader.firstNames:
						text = ToolboxStream.ListImage(49814);
						break;
					case RegistryLoader.activeUri:
						text = ToolboxStream.ListImage(49823);
						break;
				}
				OpenConnection[DomainList.activeColor] = new StubToken(text);
			}
		}

		/// <summary>
		/// Same triple encoding as PublishTreeNode, under DomainList.rootReason.
		/// </summary>
		public OptionsQueue ResolveSelection
		{
			get
			{
				OptionsQueue result = null;
				if (OpenConnection[DomainList.rootReason] is ProjectCollection projectCollection && projectCollection.LoadDirectory == LineTableEditorAttribute.AllocateDockingPane(34508))
				{
					double[] array = projectCollection.SplitIcon();
					result = new OptionsQueue((byte)(LineTableEditorAttribute.BuildAssembly(34516) * array[LineTableEditorAttribute.AllocateDockingPane(34524)] + LineTableEditorAttribute.BuildAssembly(34528)), (byte)(LineTableEditorAttribute.BuildAssembly(34536) * array[LineTableEditorAttribute.AllocateDockingPane(34544)] + LineTableEditorAttribute.BuildAssembly(34548)), (byte)(LineTableEditorAttribute.BuildAssembly(34556) * array[LineTableEditorAttribute.AllocateDockingPane(34564)] + LineTableEditorAttribute.BuildAssembly(34568)));
				}
				return result;
			}
			set
			{
				OpenConnection[DomainList.rootReason] = (value == null) ? null : new ProjectCollection(value.ResolveSelection);
			}
		}

		public double ExtractActivator
		{
			get
			{
				double value = LineTableEditorAttribute.BuildAssembly(34576);
				if (OpenConnection[DomainList.generatorEnabled] is ContextHelper contextHelper)
				{
					value = contextHelper.ExitPciture;
				}
				return value;
			}
			set
			{
				// Unlike InsertActivator, a value below the bound is replaced by a fixed number
				// and still stored as a ContextHelper, so it reads back as that number.
				if (value < LineTableEditorAttribute.BuildAssembly(34584))
				{
					value = LineTableEditorAttribute.BuildAssembly(34592);
				}
				OpenConnection[DomainList.generatorEnabled] = new ContextHelper(value);
			}
		}

		/// <summary>
		/// The three properties from here follow the AllocateSymbol pattern, each with its own key
		/// and fallback.
		/// </summary>
		public BookmarkToken CloseXmlFile
		{
			get
			{
				return PaneLoader.CloseReference<BookmarkToken>(OpenConnection.RebuildXmlFile(DomainList.uriSet, ""), (BookmarkToken)LineTableEditorAttribute.AllocateDockingPane(34600));
			}
			set
			{
				OpenConnection[DomainList.uriSet] = new StubToken(ToolboxStream.ListImage(5137) + value.ToString());
			}
		}

		public PathContext FreeSolution
		{
			get
			{
				return PaneLoader.CloseReference<PathContext>(OpenConnection.RebuildXmlFile(DomainList.activeKeywords, ""), (PathContext)LineTableEditorAttribute.AllocateDockingPane(34604));
			}
			set
			{
				OpenConnection[DomainList.activeKeywords] = new StubToken(ToolboxStream.ListImage(5137) + value.ToString());
			}
		}

		public DirectoryStream TestRegistry
		{
			get
			{
				return PaneLoader.CloseReference<DirectoryStream>(OpenConnection.RebuildXmlFile(DomainList.nodeLength, ""), (DirectoryStream)LineTableEditorAttribute.AllocateDockingPane(34608));
			}
			set
			{
				OpenConnection[DomainList.nodeLength] = new StubToken(ToolboxStream.ListImage(5137) + value.ToString());
			}
		}

		public int ReduceVector
		{
			get
			{
				int value = LineTableEditorAttribute.AllocateDockingPane(34612);
				if (OpenConnection[DomainList.idDisposed] is ContextHelper contextHelper)
				{
					// Casting the stored double to int truncates toward zero, so a stored 2.9
					// reads back as 2.
					value = (int)contextHelper.ExitPciture;
				}
				return value;
			}
			set
			{
				// Below the bound the entry becomes text, so the getter returns its fallback, as
				// in InsertActivator.
				if (value < LineTableEditorAttribute.AllocateDockingPane(34616))
				{
					OpenConnection[DomainList.idDisposed] = new StubToken(ToolboxStream.ListImage(49803));
				}
				else
				{
					OpenConnection[DomainList.idDisposed] = new ContextHelper(value);
				}
			}
		}

		public int OrderEditor
		{
			get
			{
				int value = LineTableEditorAttribute.AllocateDockingPane(34620);
				if (OpenConnection[DomainList.uriToken] is ContextHelper contextHelper)
				{
					value = (int)contextHelper.ExitPciture;
				}
				return value;
			}
			set
			{
				// Below the bound the entry is removed instead of holding text; either way the
				// getter then returns its fallback.
				OpenConnection[DomainList.uriToken] = (value < LineTableEditorAttribute.AllocateDockingPane(34624)) ? null : new ContextHelper(value);
			}
		}

		/// <summary>
		/// Plain number property following the FormatTreeNode pattern.
		/// </summary>
		public double EnableActivity
		{
			get
			{
				double value = LineTableEditorAttribute.BuildAssembly(34628);
				if (OpenConnection[DomainList.sessionInstance] is ContextHelper contextHelper)
				{
					value = contextHelper.ExitPciture;
				}
				return value;
			}
			set
			{
				OpenConnection[DomainList.sessionInstance] = new ContextHelper(value);
			}
		}

		/// <summary>
		/// Holds a list of doubles in one of two forms: a single value as a ContextHelper, or a
		/// longer list as a ProjectCollection.
		/// </summary>
		public double[] ReduceMenuItem
		{
			get
			{
				double[] result = null;
				if (OpenConnection[DomainList.firstCancel] is ContextHelper contextHelper)
				{
					// A ContextHelper is expanded into a new array with the stored value placed at
					// a fixed index.
					double[] array = new double[LineTableEditorAttribute.AllocateDockingPane(34636)];
					array[LineTableEditorAttribute.AllocateDockingPane(34640)] = contextHelper.ExitPciture;
					result = array;
				}
				else if (OpenConnection[DomainList.firstCancel] is ProjectCollection projectCollection)
				{
					// A ProjectCollection is returned as its SplitIcon array with no LoadDirectory
					// check, unlike the triple properties.
					result = projectCollection.SplitIcon();
				}
				return result;
			}
			set
			{
				// Null or a length equal to the first constant removes the entry; a length equal
				// to the second stores only one element as a number; any other length stores the
				// whole array.
				if (value == null || value.Length == LineTableEditorAttribute.AllocateDockingPane(34644))
				{
					OpenConnection[DomainList.firstCancel] = null;
				}
				else if (value.Length == LineTableEditorAttribute.AllocateDockingPane(34652))
				{
					OpenConnection[DomainList.firstCancel] = new ContextHelper(value[LineTableEditorAttribute.AllocateDockingPane(34656)]);
				}
				else
				{
					OpenConnection[DomainList.firstCancel] = new ProjectCollection(value);
				}
			}
		}
	}
	/// <summary>
	/// A smaller wrapper over the same store, tagged with DomainList.categorySet; it holds an enum
	/// as prefixed text, a flag and an optional string.
	/// </summary>
	public class ContextStream : StoreDesigner
	{
		public ContextStream()
		{
			OpenConnection[DomainList.lastLine] = DomainList.categorySet;
		}

		public StubInfo ReplaceOptions
		{
			get
			{
				return PaneLoader.CloseReference<StubInfo>(OpenConnection.RebuildXmlFile(DomainList.categoryInstance, ""), (StubInfo)LineTableEditorAttribute.AllocateDockingPane(34660));
			}
			set
			{
				OpenConnection[DomainList.categoryInstance] = new StubToken(ToolboxStream.ListImage(5137) + value.ToString());
			}
		}

		public bool SearchToolbox
		{
			get
			{
				// DeleteRegistry reads the flag under DomainList.uriInstance, with the fallback
				// being whether a fixed constant is non-zero.
				return OpenConnection.DeleteRegistry(DomainList.uriInstance, LineTableEditorAttribute.AllocateDockingPane(34664) != 0);
			}
			set
			{
				OpenConnection[DomainList.uriInstance] = new FormOptions(value);
			}
		}

		public string SaveBuilder
		{
			get
			{
				// Passes null as the fallback, so a missing entry reads as null rather than an
				// empty string.
				return OpenConnection.RebuildXmlFile(DomainList.queryDisposed, (string)null);
			}
			set
			{
				// Null removes the entry, which the getter then reports as null again, so null
				// survives a round trip.
				OpenConnection[DomainList.queryDisposed] = (value == null) ? null : new SelectionResolver(value);
			}
		}
	}
	/// <summary>
	/// Another wrapper, tagged with DomainList.nextNames; it holds one string and two enums stored
	/// as text.
	/// </summary>
	public class DomainStream : StoreDesigner
	{
		public DomainStream()
		{
			OpenConnection[DomainList.lastLine] = DomainList.nextNames;
		}

		public string DisableFunction
		{
			get
			{
				// Passes an empty string as the fallback, so unlike SaveBuilder a string set to
				// null reads back through that fallback.
				return OpenConnection.RebuildXmlFile(DomainList.valuesCount, "");
			}
			set
			{
				OpenConnection[DomainList.valuesCount] = (value == null) ? null : new SelectionResolver(value);
			}
		}

		public FileFactory ExitNetwork
		{
			get
			{
				// Fallback when the entry is missing or its text matches none of the five strings,
				// including after the setter has cleared it.
				FileFactory result = (FileFactory)LineTableEditorAttribute.AllocateDockingPane(34668);
				string text = OpenConnection.RebuildXmlFile(DomainList.rootPath, "");
				if (text == ToolboxStream.ListImage(49832))
				{
					result = (FileFactory)LineTableEditorAttribute.AllocateDockingPane(34672);
				}
				else if (text == ToolboxStream.ListImage(49839))
				{
					result = (FileFactory)LineTableEditorAttribute.AllocateDockingPane(34676);
				}
				else if (text == ToolboxStream.ListImage(49846))
				{
					result = (FileFactory)LineTableEditorAttribute.AllocateDockingPane(34680);
				}
				else if (text == ToolboxStream.ListImage(49853))
				{
					result = (FileFactory)LineTableEditorAttribute.AllocateDockingPane(34684);
				}
				else if (text == ToolboxStream.ListImage(49860))
				{
					result = (FileFactory)LineTableEditorAttribute.AllocateDockingPane(34688);
				}
				return result;
			}
			set
			{
				string text = null;
				// Subtracts a base constant from the enum's integer value, so five consecutive
				// values map to cases 0 to 4; a value equal to base plus 2 selects the text from
				// ListImage(49846).
				switch ((int)value - LineTableEditorAttribute.AllocateDockingPane(34692))
				{
					case 0:
						text = ToolboxStream.ListImage(49832);
						break;
					case 1:
						text = ToolboxStream.ListImage(49839);
						break;
					case 2:
						text = ToolboxStream.ListImage(49846);
						break;
					case 3:
						text = ToolboxStream.ListImage(49853);
						break;
					case 4:
						text = ToolboxStream.ListImage(49860);
						break;
				}
				// Values outside the five cases leave text null and remove the entry instead of
				// writing a default.
				OpenConnection[DomainList.rootPath] = (text == null) ? null : new StubToken(text);
			}
		}

		public PluginSettings EditIcon
		{
			get
			{
				// Fallback when the stored text matches none of the three fixed strings below.
				PluginSettings result = (PluginSettings)LineTableEditorAttribute.AllocateDockingPane(34696);
				string text = OpenConnection.RebuildXmlFile(DomainList.containerCollection, "");
				if (text == ToolboxStream.ListImage(49867))
				{
					result = (PluginSettings)LineTableEditorAttribute.AllocateDockingPane(34700);
				}
				else if (text == ToolboxStream.ListImage(49876))
				{
					result = (PluginSettings)LineTableEditorAttribute.AllocateDockingPane(34704);
				}
				else if (text == ToolboxStream.ListImage(49883))
				{
					result = (PluginSettings)LineTableEditorAttribute.AllocateDockingPane(34708);
				}
				return result;
			}
			set
			{
				// Writes the prefix plus the member name lower-cased with the current culture's
				// rules; the getter compares against three fixed strings, so only text equal to
				// one of those maps to a matching member, and any other text reads back as the
				// fallback.
				OpenConnection[DomainList.containerCollection] = new StubToken(ToolboxStream.ListImage(5137) + value.ToString().ToLower());
			}
		}
	}
}
