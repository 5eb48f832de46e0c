/*
 * Keeps an ordered list of points as a flat sequence of x,y numbers in the LoadClient dictionary
 * under DomainList.nodeInstance, and rebuilds the entries derived from it when the points or
 * styling change. FreeConfig rewrites that sequence and the enclosing rectangle under
 * DomainList.lineList, which it widens on every side by categorySet. UncheckOptions then builds a
 * new drawing command stream from the points, the color from RegisterEditor and the urlHandle
 * style, and stores it under DomainList.dataHandle and in cancelToken. PrintQueue and RebuildStore
 * write this state to XML as attributes and a child element of coordinate pairs. CheckRegistry
 * reads it back through the style setters, which redraw, but stores the point sequence directly
 * without redrawing.
 */
using System;
using System.Globalization;
using System.Text;
using System.Xml;

using IXVAVIK.Applications.PDFXplorer;

namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// Derived FunctionManager entry whose geometry is a point list plus a bounding rectangle, and
	/// whose appearance is a color and a separate style object.
	/// </summary>
	public class DirectorySite : FunctionManager
	{
		#region data
		/// <summary>
		/// Margin added on each side of the point bounds by FreeConfig. FreeConfig raises it to the
		/// style's ShowToolbox when that is larger and never lowers it.
		/// </summary>
		protected double categorySet;
		/// <summary>
		/// Last array assigned through EnableMenuItem. ToggleSymbol passes it to FreeConfig again,
		/// but the EnableMenuItem getter does not read it and rebuilds points from LoadClient
		/// instead.
		/// </summary>
		private XmlFileLoader[] generatorEnabled;
		/// <summary>
		/// Style object read by FreeConfig, UncheckOptions and PrintQueue. When it is null,
		/// UncheckOptions uses a constant width, the Solid kind and no explicit pattern.
		/// </summary>
		protected ContextSet urlHandle;
		#endregion

		/// <summary>
		/// Initializes an instance of the class with default
		/// values.
		/// </summary>
		public DirectorySite()
		{
			// Seeds LoadClient with its fixed entries: the cancelMap value, plus lineList and
			// lastName collections filled from stored constants. Array sizes and slot indices come
			// from LineTableEditorAttribute lookups rather than literals.
			this.LoadClient[DomainList.cancelMap] = DomainList.idCache;

			PaneScope htmlWriter = this.LoadClient;
			StubToken lineList = DomainList.lineList;
			double[] typeLookup = new double[LineTableEditorAttribute.AllocateDockingPane(2659582)];
			typeLookup[LineTableEditorAttribute.AllocateDockingPane(2659586)] = LineTableEditorAttribute.BuildAssembly(2659590);
			typeLookup[LineTableEditorAttribute.AllocateDockingPane(2659598)] = LineTableEditorAttribute.BuildAssembly(2659602);
			double[] localize = typeLookup;
			htmlWriter[lineList] = new ProjectCollection(localize);

			PaneScope getEndingFormat = this.LoadClient;
			StubToken errorHandlerMethod = DomainList.lastName;
			double[] item = new double[LineTableEditorAttribute.AllocateDockingPane(2659610)];
			item[LineTableEditorAttribute.AllocateDockingPane(2659614)] = LineTableEditorAttribute.BuildAssembly(2659618);
			double[] addToCollection = item;
			getEndingFormat[errorHandlerMethod] = new ProjectCollection(addToCollection);

			// UncheckOptions compares queryDisposed with Polygon when it adds the closing command,
			// so PolyLine leaves out the extra command that Polygon gets.
			this.queryDisposed = ProcessSerializer.PolyLine;
			this.categorySet = LineTableEditorAttribute.BuildAssembly(2659630);
			// Builds the drawing at once, so a new instance already has its dataHandle entry
			// unless rootPath makes UncheckOptions return early.
			this.UncheckOptions(LineTableEditorAttribute.AllocateDockingPane(2659638) != 0);
		}

		/// <summary>
		/// Initializes an instance of the class given the
		/// values.
		/// </summary>
		/// <param name="formatString">The format data.</param>
		internal DirectorySite(PaneScope formatString)
			: base(formatString)
		{
			// Unlike the default constructor, this one never calls UncheckOptions, so the entries
			// in the given dictionary stay as they were loaded.
			this.queryDisposed = ProcessSerializer.PolyLine;
			this.categorySet = LineTableEditorAttribute.BuildAssembly(2659646);

			// A nested dictionary under currentContainer becomes the style object. A missing
			// entry, or one that is not a PaneScope, leaves urlHandle null.
			PaneScope activeHotSpot = formatString[DomainList.currentContainer] as PaneScope;
			if (activeHotSpot != null)
			{
				this.urlHandle = new ContextSet(activeHotSpot);
				// Sets the style object's FormatNetwork to this instance, as the DisableActivity
				// setter also does.
				this.urlHandle.FormatNetwork = this;
			}
		}

		/// <summary>
		/// Gets or sets the enabledMenuItem.
		/// </summary>
		public XmlFileLoader[] EnableMenuItem
		{
			// Rebuilds the points on every read by pairing entries 2i and 2i+1 of the nodeInstance
			// sequence. For example, a count of 7 yields 3 loaders from entries 0–5 and ignores
			// entry 6. Returns null when the entry is missing, of another type or empty. Each read
			// returns new objects, so edits to the array take effect only when it is assigned
			// back, as DeleteRegistry does.
			get
			{
				XmlFileLoader[] submitNewFile = null;
				ProjectCollection editCommand = this.LoadClient[DomainList.nodeInstance] as ProjectCollection;
				if (editCommand != null && editCommand.LoadDirectory > 0)
				{
					submitNewFile = new XmlFileLoader[editCommand.LoadDirectory / 2];
					for (int createThumbnail = 0; createThumbnail < submitNewFile.Length; createThumbnail += 1)
					{
						double topMargin = editCommand.EditStream(2 * createThumbnail);
						double bottomMargin = editCommand.EditStream(2 * createThumbnail + 1);
						// When TogglePage is set, each point passes through
						// SymbolManager.ConnectPage with it; otherwise the raw numbers are used.
						if (this.TogglePage != null)
						{
							submitNewFile[createThumbnail] = SymbolManager.ConnectPage(new XmlFileLoader(topMargin, bottomMargin), this.TogglePage);
						}
						else
						{
							submitNewFile[createThumbnail] = new XmlFileLoader(topMargin, bottomMargin);
						}
					}
				}
				return submitNewFile;
			}
			// Null removes the stored sequence. A non-null array reaches the sequence through
			// FreeConfig only when propStoreHandle is set; otherwise only the field changes, and
			// ToggleSymbol applies it later.
			set
			{
				this.generatorEnabled = value;
				if (value == null)
				{
					this.LoadClient[DomainList.nodeInstance] = null;
				}
				else if (this.propStoreHandle != null)
				{
					this.FreeConfig(this.generatorEnabled);
				}
			}
		}

		/// <summary>
		/// Moving the rectangle shifts every point by the change in FormatNetwork and
		/// BuildAssembly. For example, an old FormatNetwork of 10 and a new one of 25 give
		/// offsetFind 15, so a point at AllocateDockingPane 40 moves to 55.
		/// </summary>
		public override ProcessLayout DeleteRegistry
		{
			get { return base.DeleteRegistry; }
			set
			{
				if (value == null)
				{
					throw new System.ArgumentNullException(ToolboxStream.ListImage(371203));
				}

				double offsetFind = value.FormatNetwork - base.DeleteRegistry.FormatNetwork;
				double offsetReplace = value.BuildAssembly - base.DeleteRegistry.BuildAssembly;

				XmlFileLoader[] generatorVirtualEnabled = this.EnableMenuItem;
				// With no stored points, only the base rectangle is replaced.
				if (generatorVirtualEnabled == null)
				{
					base.DeleteRegistry = value;
					return;
				}
				for (int loadQueue = 0; loadQueue < generatorVirtualEnabled.Length; loadQueue += 1)
				{
					generatorVirtualEnabled[loadQueue].AllocateDockingPane = generatorVirtualEnabled[loadQueue].AllocateDockingPane + offsetFind;
					generatorVirtualEnabled[loadQueue].DisconnectFile = generatorVirtualEnabled[loadQueue].DisconnectFile + offsetReplace;
				}
				// On this path base.DeleteRegistry is not assigned. The EnableMenuItem setter
				// instead rewrites the sequence and recomputes the lineList rectangle in
				// FreeConfig when propStoreHandle is set.
				this.EnableMenuItem = generatorVirtualEnabled;
			}
		}

		/// <summary>
		/// Chooses the type by how many numbers lastOptions holds: one gives GroupInfo, three give
		/// OptionsQueue and four give OutlineTree. Any other count, or a missing entry, gives null.
		/// </summary>
		public PartitionStack RegisterEditor
		{
			get
			{
				PartitionStack pane = null;
				ProjectCollection editCommand = this.LoadClient[DomainList.lastOptions] as ProjectCollection;
				if (editCommand != null)
				{
					double[] configAssembly = editCommand.SplitIcon();
					switch (configAssembly.Length)
					{
						case 1:
							pane = new GroupInfo(configAssembly[0]);
							break;
						case 3:
							// Each 0–1 component is scaled and rounded to the nearest byte. For
							// example, 0.5 becomes 255*0.5+0.5 = 128.0, which casts to 128.
							pane = new OptionsQueue(
								(byte)(255 * configAssembly[0] + 0.5),
								(byte)(255 * configAssembly[1] + 0.5),
								(byte)(255 * configAssembly[2] + 0.5));
							break;
						case 4:
							pane = new OutlineTree(configAssembly[0], configAssembly[1], configAssembly[2], configAssembly[3]);
							break;
					}
				}
				return pane;
			}
			set
			{
				// Compares with == against a value decoded fresh from the current state. An equal
				// value causes no write and no redraw.
				if ((this.RegisterEditor == value) == false)
				{
					if (value != null)
					{
						// Only the three ReduceMenuItem kinds listed are accepted. Any other kind
						// throws before any state changes.
						if ((value.RebuildBuilder.ReduceMenuItem != ProcessTypeToken.CreatePage.reduceMenuItem &&
							value.RebuildBuilder.ReduceMenuItem != ProcessTypeToken.RGBAlpha.reduceMenuItem &&
							value.RebuildBuilder.ReduceMenuItem != ProcessTypeToken.RGBHex.reduceMenuItem) == true)
						{
							throw new System.ArgumentOutOfRangeException(ToolboxStream.ListImage(650237), ToolboxStream.ListImage(650264));
						}

						// ResolveSelection's numbers are stored unchanged, and the getter later
						// chooses the type by their count.
						double[] unregisterEditor = value.ResolveSelection;
						this.LoadClient[DomainList.lastOptions] = new ProjectCollection(unregisterEditor);
					}
					else
					{
						this.LoadClient[DomainList.lastOptions] = null;
					}
					this.UncheckOptions(LineTableEditorAttribute.AllocateDockingPane(2659034) != 0);
				}
			}
		}

		/// <summary>
		/// Assigning a style object stores its DisconnectFile dictionary under currentContainer,
		/// links it back to this instance and redraws. Null removes an entry by key and does not
		/// redraw.
		/// </summary>
		public ContextSet DisableActivity
		{
			get { return this.urlHandle; }
			set
			{
				this.urlHandle = value;
				if (this.urlHandle != null)
				{
					this.LoadClient[DomainList.currentContainer] = this.urlHandle.DisconnectFile;
					this.urlHandle.FormatNetwork = this;
					this.UncheckOptions(LineTableEditorAttribute.AllocateDockingPane(2659038) != 0);
				}
				else
				{
					this.LoadClient.UnregisterPane(ToolboxStream.ListImage(371369));
				}
			}
		}

		/// <summary>
		/// Passes the last assigned point array, if there is one, to FreeConfig again, so the
		/// sequence and bounds are recomputed with the current TogglePage.
		/// </summary>
		protected override void ToggleSymbol(PackageResolver formatString)
		{
			if (this.generatorEnabled != null)
			{
				this.FreeConfig(this.generatorEnabled);
			}
		}

		/// <summary>
		/// Rebuilds the nodeInstance sequence from the given points. Each non-null point passes
		/// through SymbolManager.ListImage with TogglePage, and null entries are skipped.
		/// </summary>
		private void FreeConfig(XmlFileLoader[] formatString)
		{
			// Starting extremes come from stored constants, so each point can only lower a minimum
			// or raise a maximum from those values.
			double deleteRegistry = LineTableEditorAttribute.BuildAssembly(2659042);
			double documentOutline = LineTableEditorAttribute.BuildAssembly(2659050);
			double editRegistry = LineTableEditorAttribute.BuildAssembly(2659058);
			double languageRegistry = LineTableEditorAttribute.BuildAssembly(2659066);
			bool firstTime = true;

			ProjectCollection generatorVirtualEnabled = new ProjectCollection();
			// The collection is stored before it is filled, so the old sequence is replaced even
			// when every element is null.
			this.LoadClient[DomainList.nodeInstance] = generatorVirtualEnabled;

			for (int loadQueue = 0; loadQueue < formatString.Length; loadQueue += 1)
			{
				if (formatString[loadQueue] != null)
				{
					XmlFileLoader element = SymbolManager.ListImage(formatString[loadQueue], this.TogglePage);

					generatorVirtualEnabled.ConnectFunction(new ContextHelper(element.AllocateDockingPane));
					generatorVirtualEnabled.ConnectFunction(new ContextHelper(element.DisconnectFile));

					if (element.AllocateDockingPane < deleteRegistry) { deleteRegistry = element.AllocateDockingPane; }
					if (element.AllocateDockingPane > editRegistry) { editRegistry = element.AllocateDockingPane; }
					if (element.DisconnectFile < documentOutline) { documentOutline = element.DisconnectFile; }
					if (element.DisconnectFile > languageRegistry) { languageRegistry = element.DisconnectFile; }
					firstTime = false;
				}
			}

			// The rectangle changes only if at least one point was present. An empty or all-null
			// array leaves lineList as it was.
			if (firstTime == false)
			{
				// The margin becomes at least the style's ShowToolbox. For example, x bounds
				// 10..50 with a margin of 2 become 8..52.
				double displayRVal = (this.urlHandle != null ? this.urlHandle.ShowToolbox : LineTableEditorAttribute.BuildAssembly(2659090));
				if (this.categorySet < displayRVal)
				{
					// max
					this.categorySet = displayRVal;
				}

				// Stored order is minimum first coordinate, minimum second, maximum first, maximum
				// second, each pushed outward by the margin.
				this.LoadClient[DomainList.lineList] = new ProjectCollection(new double[] {
					deleteRegistry - this.categorySet,
					documentOutline - this.categorySet,
					editRegistry + this.categorySet,
					languageRegistry + this.categorySet });
			}

			// Redraws on every call, including when no points were present.
			this.UncheckOptions(LineTableEditorAttribute.AllocateDockingPane(2659118) != 0);
		}

		/// <summary>
		/// Builds a complete drawing object and its command stream from the current state,
		/// replacing the previous one in dataHandle and cancelToken.
		/// </summary>
		internal override void UncheckOptions(bool pdfPage)
		{
			if (rootPath == true) { return; }

			// create a drawing
			PcitureLayout threadedTaskTag = new PcitureLayout();
			threadedTaskTag[DomainList.dataInstance] = DomainList.syncObject;
			threadedTaskTag[DomainList.cancelMap] = DomainList.dataCollection;
			threadedTaskTag[DomainList.nodeHandle] = new ContextHelper(LineTableEditorAttribute.BuildAssembly(2659122));

			ProjectCollection queueContext = new ProjectCollection();
			queueContext.ConnectFunction(DomainList.lockList);

			PaneScope mergeStyleTable = new PaneScope();
			mergeStyleTable[DomainList.syncObjectID] = queueContext;

			string idleCancel = "";
			// When RegisterContext falls in the range set by two stored constants, a nested entry
			// carrying that value twice goes under userData. idleCancel then holds the command
			// written first; otherwise an empty string is written there.
			if (this.RegisterContext < LineTableEditorAttribute.BuildAssembly(2659130) && this.RegisterContext >= LineTableEditorAttribute.BuildAssembly(2659138))
			{
				XmlFile finalizeInit = new XmlFile();
				finalizeInit[DomainList.dataInstance] = DomainList.userData;
				finalizeInit[DomainList.namePosition] = new ContextHelper(this.RegisterContext);
				finalizeInit[DomainList.propStoreToken] = new ContextHelper(this.RegisterContext);

				PaneScope finalizeThreads = new PaneScope();
				finalizeThreads[ToolboxStream.ListImage(647915)] = finalizeInit;
				mergeStyleTable[DomainList.userData] = finalizeThreads;

				idleCancel = ToolboxStream.ListImage(647932);
			}

			threadedTaskTag[DomainList.parentSyncObject] = mergeStyleTable;

			threadedTaskTag.ReplaceCommand = new OptionsSet();
			IconFactory.ListImage(threadedTaskTag.ReplaceCommand, idleCancel);

			// The two extents start as ReplaceAssembly's PublishTreeNode and AttachToolbar, in
			// that order.
			FileEditor onGoingTasks = this.ReplaceAssembly;
			double documentHideToolbar = onGoingTasks.PublishTreeNode;
			double mainFieldString = onGoingTasks.AttachToolbar;

			int childUIParent = this.HideQueue;
			// For the four HideQueue values from constants, the extents are swapped and their two
			// ratios are written with a command. For example, PublishTreeNode 200 and
			// AttachToolbar 100 give 2 and 0.5.
			if (childUIParent == LineTableEditorAttribute.AllocateDockingPane(2659154) ||
				childUIParent == LineTableEditorAttribute.AllocateDockingPane(2659158) ||
				childUIParent == LineTableEditorAttribute.AllocateDockingPane(2659162) ||
				childUIParent == LineTableEditorAttribute.AllocateDockingPane(2659166))
			{
				documentHideToolbar = onGoingTasks.AttachToolbar;
				mainFieldString = onGoingTasks.PublishTreeNode;
				double editSelectedTemplate = onGoingTasks.PublishTreeNode / documentHideToolbar;
				double registerStop = onGoingTasks.AttachToolbar / mainFieldString;
				double[] rotateMatrix = new double[LineTableEditorAttribute.AllocateDockingPane(2659174)];
				rotateMatrix[LineTableEditorAttribute.AllocateDockingPane(2659178)] = registerStop;
				rotateMatrix[LineTableEditorAttribute.AllocateDockingPane(2659182)] = editSelectedTemplate;
				IconFactory.AllocateDockingPane(threadedTaskTag.ReplaceCommand, rotateMatrix);
				IconFactory.ListImage(threadedTaskTag.ReplaceCommand, ToolboxStream.ListImage(647959));
			}

			// handle the mediaBox
			double[] mediaBoxValue = new double[LineTableEditorAttribute.AllocateDockingPane(2659186)];
			mediaBoxValue[LineTableEditorAttribute.AllocateDockingPane(2659190)] = documentHideToolbar;
			mediaBoxValue[LineTableEditorAttribute.AllocateDockingPane(2659194)] = mainFieldString;
			threadedTaskTag[DomainList.rootCancel] = new ProjectCollection(mediaBoxValue);

			// ClientEventArgs derives a second array from the extents and HideQueue, which is
			// stored under messageAvailable.
			double[] cropRegistryValue = ClientEventArgs.AllocateDockingPane(mediaBoxValue, childUIParent);
			threadedTaskTag[DomainList.messageAvailable] = new ProjectCollection(cropRegistryValue);

			// countRef picks the prefix of the final command from prefixParent. The fill and color
			// branches below change it.
			string[] prefixParent = { "", ToolboxStream.ListImage(13875), ToolboxStream.ListImage(53838), ToolboxStream.ListImage(38036) };
			int countRef = LineTableEditorAttribute.AllocateDockingPane(2659218);

			double headerTag = LineTableEditorAttribute.BuildAssembly(2659222);
			ServerSite hdoc = ServerSite.Solid;
			double[] dashPattern = null;
			if (this.urlHandle != null)
			{
				headerTag = this.urlHandle.ShowToolbox;
				hdoc = this.urlHandle.BuildAssembly;
				dashPattern = this.urlHandle.AllocateSymbol;
			}

			// AllocateMemory's result is written only when the width is above a constant, and this
			// branch resets countRef.
			PartitionStack editTaskBuilder = this.AllocateMemory();
			if (editTaskBuilder != null && headerTag > LineTableEditorAttribute.BuildAssembly(2659234))
			{
				int getContentType = editTaskBuilder.OpenDockingPane(
					this.containerCollection,
					LineTableEditorAttribute.AllocateDockingPane(2659246));
				IconFactory.ConnectPage(threadedTaskTag.ReplaceCommand, this.containerCollection,
					LineTableEditorAttribute.AllocateDockingPane(2659250), getContentType,
					LineTableEditorAttribute.AllocateDockingPane(2659254) != 0);
				countRef = LineTableEditorAttribute.AllocateDockingPane(2659258);
			}

			// The color adds to countRef rather than replacing it, so having both branches selects
			// a different prefix than having either one alone.
			if (this.RegisterEditor != null)
			{
				int getContentType = this.RegisterEditor.OpenDockingPane(
					this.containerCollection,
					LineTableEditorAttribute.AllocateDockingPane(2659262));
				IconFactory.ConnectPage(threadedTaskTag.ReplaceCommand, this.containerCollection,
					LineTableEditorAttribute.AllocateDockingPane(2659266), getContentType,
					LineTableEditorAttribute.AllocateDockingPane(2659270) != 0);
				countRef += LineTableEditorAttribute.AllocateDockingPane(2659274);
			}

			if (headerTag > LineTableEditorAttribute.BuildAssembly(2659278))
			{
				IconFactory.AllocateDockingPane(threadedTaskTag.ReplaceCommand, new double[] { headerTag });
				IconFactory.ListImage(threadedTaskTag.ReplaceCommand, ToolboxStream.ListImage(53841));
			}

			// The Dashed kind without an explicit pattern uses two constants multiplied by the
			// width. A width of 2 doubles both values.
			if (hdoc == ServerSite.Dashed)
			{
				if (dashPattern == null)
				{
					dashPattern = new double[] {
						LineTableEditorAttribute.BuildAssembly(2659306) * headerTag,
						LineTableEditorAttribute.BuildAssembly(2659318) * headerTag };
				}
				IconFactory.ListImage(threadedTaskTag.ReplaceCommand, ToolboxStream.ListImage(53846));
				IconFactory.ListImage(threadedTaskTag.ReplaceCommand, ToolboxStream.ListImage(4945));
				IconFactory.AllocateDockingPane(threadedTaskTag.ReplaceCommand, dashPattern);
				IconFactory.ListImage(threadedTaskTag.ReplaceCommand, ToolboxStream.ListImage(53855));
			}

			ProjectCollection pdfKeywords = this.LoadClient[DomainList.nodeInstance] as ProjectCollection;
			// Points are written relative to ReplaceAssembly's AllocateDockingPane and
			// DisconnectFile. The first pair uses one command and each later pair another.
			if (pdfKeywords != null && pdfKeywords.LoadDirectory > LineTableEditorAttribute.AllocateDockingPane(2659326))
			{
				double[] pdfAuthor = pdfKeywords.SplitIcon();
				if (pdfAuthor.Length > LineTableEditorAttribute.AllocateDockingPane(2659334))
				{
					double pdfCreationDate = pdfAuthor[0] - onGoingTasks.AllocateDockingPane;
					double pdfModificationDate = pdfAuthor[1] - onGoingTasks.DisconnectFile;
					IconFactory.AllocateDockingPane(threadedTaskTag.ReplaceCommand, new double[] { pdfCreationDate, pdfModificationDate });
					IconFactory.ListImage(threadedTaskTag.ReplaceCommand, ToolboxStream.ListImage(372082));
				}
				// The loop steps two entries at a time starting from the second pair, since the
				// first pair is handled above.
				for (int loadQueue = 2; loadQueue < pdfAuthor.Length; loadQueue += 2)
				{
					double documentDocID = pdfAuthor[loadQueue] - onGoingTasks.AllocateDockingPane;
					double documentBody = pdfAuthor[loadQueue + 1] - onGoingTasks.DisconnectFile;
					IconFactory.AllocateDockingPane(threadedTaskTag.ReplaceCommand, new double[] { documentDocID, documentBody });
					IconFactory.ListImage(threadedTaskTag.ReplaceCommand, ToolboxStream.ListImage(372087));
				}
				// The closing command, with its chosen prefix, is added only above a length
				// threshold. Polygon puts one more command before it.
				if (pdfAuthor.Length > LineTableEditorAttribute.AllocateDockingPane(2659382))
				{
					if (this.queryDisposed == ProcessSerializer.Polygon)
					{
						IconFactory.ListImage(threadedTaskTag.ReplaceCommand, ToolboxStream.ListImage(390866));
					}
					IconFactory.ListImage(threadedTaskTag.ReplaceCommand, prefixParent[countRef] + ToolboxStream.ListImage(12794));
				}
			}

			// The stream is replaced by what CommandFactory.AttachToolbar returns for it, before
			// the object is published.
			threadedTaskTag.ReplaceCommand = CommandFactory.AttachToolbar(threadedTaskTag.ReplaceCommand);

			threadedTaskTag[DomainList.parentKeywords] = DomainList.nextWrapper;

			PaneScope form = new PaneScope();
			form[DomainList.wrapperInstance] = threadedTaskTag;
			// Overwrites the previous drawing under dataHandle, and cancelToken wraps the same
			// object.
			this.LoadClient[DomainList.dataHandle] = form;

			this.cancelToken = new ResourceHelper(threadedTaskTag);
		}

		/// <summary>
		/// Opens this entry's XML element. The bool returned comes from a stored constant.
		/// </summary>
		protected override bool ExtractReference(XmlWriter formatString)
		{
			formatString.WriteStartElement(ToolboxStream.ListImage(443201));
			return LineTableEditorAttribute.AllocateDockingPane(2659390) != 0;
		}

		/// <summary>
		/// After the base attributes, adds the color, the style's own color, the width, the pattern
		/// numbers and, when a lockCount-based check matches a constant, the lowercase style kind.
		/// </summary>
		protected override void PrintQueue(XmlWriter formatString)
		{
			base.PrintQueue(formatString);
			PartitionStack pen = this.RegisterEditor;
			if (pen != null)
			{
				formatString.WriteAttributeString(ToolboxStream.ListImage(650345),
					pen.CopyIcon().OpenAddin());
			}

			if (this.urlHandle != null)
			{
				PartitionStack icon = this.urlHandle.PublishTreeNode;
				if (icon != null)
				{
					formatString.WriteAttributeString(ToolboxStream.ListImage(650374), icon.CopyIcon().OpenAddin());
				}

				// Invariant culture keeps the decimal separator the same on every locale, so
				// CheckRegistry's invariant parse can read the value back.
				formatString.WriteAttributeString(ToolboxStream.ListImage(437278), string.Format(CultureInfo.InvariantCulture, ToolboxStream.ListImage(650385), this.urlHandle.ShowToolbox));

				double[] offset = this.urlHandle.AllocateSymbol;
				if (offset != null)
				{
					StringBuilder list = new StringBuilder();
					for (int max = 0; max < offset.Length; max += 1)
					{
						list.AppendFormat(CultureInfo.InvariantCulture, ToolboxStream.ListImage(650406), offset[max]);
					}
					formatString.WriteAttributeString(ToolboxStream.ListImage(650435),
						list.ToString());
				}

				// Without a lockCount dictionary, visibleTracks keeps its constant default.
				bool visibleTracks = LineTableEditorAttribute.AllocateDockingPane(2659402) != 0;
				PaneScope submitEditor = this.LoadClient[DomainList.lockCount] as PaneScope;
				if (submitEditor != null)
				{
					visibleTracks =
						submitEditor.PrintQueue(DomainList.timerPosition, LineTableEditorAttribute.AllocateDockingPane(2659406)) > LineTableEditorAttribute.AllocateDockingPane(2659410);
				}
				if (visibleTracks == (LineTableEditorAttribute.AllocateDockingPane(2659414) != 0))
				{
					formatString.WriteAttributeString(ToolboxStream.ListImage(530714),
						this.urlHandle.BuildAssembly.ToString().ToLower());
				}
			}
		}

		/// <summary>
		/// Writes the point sequence as one text element of formatted pairs. Integer division means
		/// a trailing odd number is not written.
		/// </summary>
		protected override void RebuildStore(XmlWriter formatString, int firstNames)
		{
			base.RebuildStore(formatString, firstNames);
			ProjectCollection inputValueBuffer = this.LoadClient[DomainList.nodeInstance] as ProjectCollection;
			if (inputValueBuffer != null)
			{
				formatString.WriteStartElement(ToolboxStream.ListImage(659361));
				double[] configAssembly = inputValueBuffer.SplitIcon();
				for (int loadQueue = 0; loadQueue < configAssembly.Length / 2; loadQueue += 1)
				{
					formatString.WriteString(string.Format(
						CultureInfo.InvariantCulture,
						ToolboxStream.ListImage(658597),
						configAssembly[2 * loadQueue], configAssembly[2 * loadQueue + 1]));
				}
				formatString.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads back what PrintQueue and RebuildStore wrote. The color and style go through their
		/// property setters, which may redraw.
		/// </summary>
		internal override void CheckRegistry(GARSALIX.Components.PDF4NET.Core.Xml.XmlNode formatString, GARSALIX.Components.PDF4NET.Core.Xml.XmlNameCache firstNames)
		{
			base.CheckRegistry(formatString, firstNames);

			string submitIcon;
			if (formatString.Attributes.TryGetValue(firstNames.GetName(ToolboxStream.ListImage(650345)), out submitIcon) == true)
			{
				this.RegisterEditor = OptionsQueue.SortDrive(submitIcon);
			}

			// A new style object is always assigned, even when no style attributes exist, so it is
			// stored under currentContainer and a redraw runs.
			this.DisableActivity = new ContextSet();
			string clientExecutableLocation;
			if (formatString.Attributes.TryGetValue(firstNames.GetName(ToolboxStream.ListImage(650374)), out clientExecutableLocation) == true)
			{
				this.DisableActivity.PublishTreeNode = OptionsQueue.SortDrive(clientExecutableLocation);
			}
			string eDPIEntityValue;
			// An unparsable width becomes 0, because TryParse sets its output to 0 on failure.
			if (formatString.Attributes.TryGetValue(firstNames.GetName(ToolboxStream.ListImage(437278)), out eDPIEntityValue) == true)
			{
				double xResInverse;
				bool srcSet = double.TryParse(eDPIEntityValue, NumberStyles.Float, CultureInfo.InvariantCulture, out xResInverse);
				this.DisableActivity.ShowToolbox = xResInverse;
			}

			string inkstring;
			if (formatString.Attributes.TryGetValue(firstNames.GetName(ToolboxStream.ListImage(650435)), out inkstring) == true)
			{
				// Empty pieces from repeated separators are dropped, and unparsable pieces become
				// 0.
				string[] top = inkstring.Split(new char[] { (char)LineTableEditorAttribute.AllocateDockingPane(2659454) }, StringSplitOptions.RemoveEmptyEntries);
				double[] svg = new double[top.Length];
				for (int bottom = 0; bottom < top.Length; bottom += 1)
				{
					bool localCountOk = double.TryParse(top[bottom], NumberStyles.Float, CultureInfo.InvariantCulture, out svg[bottom]);
				}
				this.DisableActivity.AllocateSymbol = svg;
			}

			string textDocument;
			// A missing attribute leaves textDocument null, which matches none of the names, so
			// the new object's default kind stays.
			formatString.Attributes.TryGetValue(firstNames.GetName(ToolboxStream.ListImage(530714)), out textDocument);
			if (textDocument == ToolboxStream.ListImage(650448))
			{
				this.DisableActivity.BuildAssembly = ServerSite.Solid;
			}
			else if (textDocument == ToolboxStream.ListImage(650459))
			{
				this.DisableActivity.BuildAssembly = ServerSite.Dashed;
			}
			else if (textDocument == ToolboxStream.ListImage(650472))
			{
				this.DisableActivity.BuildAssembly = ServerSite.Beveled;
			}
			else if (textDocument == ToolboxStream.ListImage(650487))
			{
				this.DisableActivity.BuildAssembly = ServerSite.Inset;
			}
			else if (textDocument == ToolboxStream.ListImage(650498))
			{
				this.DisableActivity.BuildAssembly = ServerSite.Underline;
			}

			// The points are stored directly rather than through FreeConfig, so lineList and the
			// drawing are not recomputed here.
			GARSALIX.Components.PDF4NET.Core.Xml.XmlNode config = formatString.SelectSingleNode(ToolboxStream.ListImage(659361));
			if (config != null)
			{
				ProjectCollection inputValueBuffer = new ProjectCollection();
				this.LoadClient[DomainList.nodeInstance] = inputValueBuffer;
				string[] values = config.Content.Split(new char[] { (char)LineTableEditorAttribute.AllocateDockingPane(2659510) }, StringSplitOptions.RemoveEmptyEntries);
				for (int loadQueue = 0; loadQueue < values.Length; loadQueue += 1)
				{
					string value = values[loadQueue];
					string[] list = value.Split(new char[] { (char)LineTableEditorAttribute.AllocateDockingPane(2659530) }, StringSplitOptions.RemoveEmptyEntries);
					// A missing coordinate keeps its constant default. A present but unparsable
					// one becomes 0, because TryParse overwrites its output.
					double x = LineTableEditorAttribute.BuildAssembly(2659538);
					double y = LineTableEditorAttribute.BuildAssembly(2659546);
					if (list.Length > 0)
					{
						double.TryParse(list[0], NumberStyles.Float, CultureInfo.InvariantCulture, out x);
					}
					if (list.Length > 1)
					{
						bool itemListOk = double.TryParse(list[1], NumberStyles.Float, CultureInfo.InvariantCulture, out y);
					}
					inputValueBuffer.ConnectFunction(new ContextHelper(x));
					inputValueBuffer.ConnectFunction(new ContextHelper(y));
				}
			}
		}
	}
}
