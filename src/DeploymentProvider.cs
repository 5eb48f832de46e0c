/*
 * Keeps a two-point segment object whose end points, end markers, fill values and zoom factor live
 * as entries in the LoadClient dictionary, and rebuilds its drawing whenever one of them changes.
 * Most setters write their entry and then call UncheckOptions, which regenerates the whole command
 * stream from those entries: optional header data, a size transform chosen by HideQueue, the
 * segment between its two end markers, and the padded bounding rectangle stored under lineList.
 * Points can be written straight into the stored numbers or held as XmlFileLoader values in
 * sessionInstance and idDisposed, which are converted through SymbolManager once propStoreHandle
 * exists; ToggleSymbol converts both at once. PrintQueue and CheckRegistry write and read the same
 * attribute names, so saved settings reload to the same values.
 */
using DevExpress.Utils;
using System;
using System.Globalization;
using System.IO;
using System.Xml;

namespace IXVAVIK.Applications.PDFXplorer
{
	public class DeploymentProvider : FunctionManager
	{
		/// <summary>
		/// Container whose ShowToolbox is used as the zoom factor in every size calculation here
		/// and whose PublishTreeNode feeds the start-side fill; its FormatNetwork is pointed back
		/// at this object whenever it is assigned.
		/// </summary>
		private ContextSet firstCancel;
		/// <summary>
		/// Cached begin point, kept until it can be converted through SymbolManager into the stored
		/// numbers at indexes 0 and 1.
		/// </summary>
		private XmlFileLoader sessionInstance;
		/// <summary>
		/// Cached end point, converted the same way into the stored numbers at indexes 2 and 3.
		/// </summary>
		private XmlFileLoader idDisposed;

		/// <summary>
		/// Seeds a fresh object with a segment from (0,0) to (100,0), then builds the first drawing
		/// so the stream exists before any property is touched.
		/// </summary>
		public DeploymentProvider()
		{
			LoadClient[DomainList.cancelMap] = DomainList.childFilter;
			LoadClient[DomainList.lastName] = new ProjectCollection(0.0, 0.0);
			LoadClient[DomainList.lineList] = new ProjectCollection(0.0, 0.0, 0.0, 100.0);
			// The four numbers are begin X, begin Y, end X and end Y; every later method reads and
			// writes them by these indexes.
			LoadClient[DomainList.sessionDisposed] = new ProjectCollection(0.0, 0.0, 100.0, 0.0);
			queryDisposed = ProcessSerializer.Line;
			firstCancel = new ContextSet();
			// The container must point back at this owner before UncheckOptions runs, since the
			// rebuild reads its zoom and fill.
			firstCancel.FormatNetwork = this;
			UncheckOptions(activeUri: true);
		}

		/// <summary>
		/// Loading path: firstCancel is created from the container entry when the source holds
		/// one, and otherwise starts as a new empty container.
		/// </summary>
		internal DeploymentProvider(PaneScope dictionary)
			: base(dictionary)
		{
			// Unlike the public constructor, no drawing is built here; the stored entries come
			// from the loaded dictionary.
			queryDisposed = ProcessSerializer.Line;
			PaneScope containerScope = dictionary[DomainList.currentContainer] as PaneScope;
			firstCancel = ((containerScope == null) ? new ContextSet() : new ContextSet(containerScope));
			firstCancel.FormatNetwork = this;
		}

		/// <summary>
		/// Fill value for the end side, stored as a plain list of numbers; the getter rebuilds a
		/// typed object from the list length, and any length other than 1, 3 or 4 gives null.
		/// </summary>
		public PartitionStack RegisterEditor
		{
			get
			{
				PartitionStack result = null;
				ProjectCollection projectCollection = LoadClient[DomainList.lastOptions] as ProjectCollection;
				if (projectCollection != null)
				{
					double[] array = projectCollection.SplitIcon();
					switch (array.Length)
					{
					case 1:
						result = new GroupInfo(array[0]);
						break;
					case 3:
						// Each number is scaled to 0..255 and rounded half up: 0.5 becomes
						// 255*0.5+0.5 = 128, and 1.0 becomes 255.5, truncated to 255.
						result = new OptionsQueue((byte)(255.0 * array[0] + 0.5), (byte)(255.0 * array[1] + 0.5), (byte)(255.0 * array[2] + 0.5));
						break;
					case 4:
						result = new OutlineTree(array[0], array[1], array[2], array[3]);
						break;
					}
				}
				return result;
			}
			set
			{
				// The comparison uses a freshly built object from the getter, so an unchanged
				// value skips the rebuild.
				if (RegisterEditor != value)
				{
					if (value != null)
					{
						// Three ReduceMenuItem kinds are rejected before anything is stored, so a
						// failed assignment leaves the old entry in place.
						if (value.RebuildBuilder.ReduceMenuItem == DisplayPciture.None || value.RebuildBuilder.ReduceMenuItem == DisplayPciture.ServlyType || value.RebuildBuilder.ReduceMenuItem == DisplayPciture.CompressFile)
						{
							throw new ArgumentOutOfRangeException("value", "PropertyStoreType is not a valid value");
						}
						double[] array = value.ResolveSelection;
						LoadClient[DomainList.lastOptions] = new ProjectCollection(array);
					}
					else
					{
						LoadClient[DomainList.lastOptions] = null;
					}
					// Rebuilds the drawing because the fill changes how many markers
					// UncheckOptions emits and which ending text it picks.
					UncheckOptions(activeUri: true);
				}
			}
		}

		/// <summary>
		/// Setting a container records its DisconnectFile under currentContainer, claims it for
		/// this owner and rebuilds; assigning null only clears the entry, with no rebuild.
		/// </summary>
		public ContextSet QuoteDrive
		{
			get
			{
				return firstCancel;
			}
			set
			{
				firstCancel = value;
				if (firstCancel != null)
				{
					LoadClient[DomainList.currentContainer] = firstCancel.DisconnectFile;
					firstCancel.FormatNetwork = this;
					UncheckOptions(activeUri: true);
				}
				else
				{
					LoadClient[DomainList.currentContainer] = null;
				}
			}
		}

		/// <summary>
		/// Marker at the begin side, kept as the first of two name tokens; an unrecognized or
		/// missing name reads back as Undefined.
		/// </summary>
		public ContextEditor EnablePartition
		{
			get
			{
				ContextEditor result = ContextEditor.Undefined;
				// The getter reads the "delimiters" entry, while the setter below writes the
				// activeVersion entry.
				ProjectCollection projectCollection = LoadClient.ResolveDeployment("delimiters", null);
				if (projectCollection != null)
				{
					switch ((projectCollection[0] as StubToken).ExitPciture)
					{
					case "start":
						result = ContextEditor.outputAvailable;
						break;
					case "startReverse":
						result = ContextEditor.activeUri;
						break;
					case "end":
						result = ContextEditor.sessionToken;
						break;
					case "endReverse":
						result = ContextEditor.firstNames;
						break;
					}
				}
				return result;
			}
			set
			{
				if (value != EnablePartition)
				{
					// When no token list exists yet, both ends start as "start" so that writing
					// one index never leaves the other empty.
					if (!(LoadClient[DomainList.activeVersion] is ProjectCollection projectCollection))
					{
						projectCollection = new ProjectCollection();
						projectCollection.ConnectFunction(new StubToken("start"));
						projectCollection.ConnectFunction(new StubToken("start"));
						LoadClient[DomainList.activeVersion] = projectCollection;
					}
					// The token is built from the marker name that the getter reads back.
					projectCollection[0] = new StubToken(GetMarkerName(value));
					UncheckOptions(activeUri: true);
				}
			}
		}

		/// <summary>
		/// Marker at the end side, stored as the second token in the same list the begin-side
		/// marker uses.
		/// </summary>
		public ContextEditor AllocateDialog
		{
			get
			{
				ContextEditor result = ContextEditor.Undefined;
				ProjectCollection projectCollection = LoadClient.ResolveDeployment("delimiters", null);
				if (projectCollection != null)
				{
					// Index 1 is the end-side token; the begin side reads index 0 of the same
					// list.
					switch ((projectCollection[1] as StubToken).ExitPciture)
					{
					case "start":
						result = ContextEditor.outputAvailable;
						break;
					case "startReverse":
						result = ContextEditor.activeUri;
						break;
					case "end":
						result = ContextEditor.sessionToken;
						break;
					case "endReverse":
						result = ContextEditor.firstNames;
						break;
					}
				}
				return result;
			}
			set
			{
				if (value != AllocateDialog)
				{
					if (!(LoadClient[DomainList.activeVersion] is ProjectCollection projectCollection))
					{
						projectCollection = new ProjectCollection();
						projectCollection.ConnectFunction(new StubToken("start"));
						projectCollection.ConnectFunction(new StubToken("start"));
						LoadClient[DomainList.activeVersion] = projectCollection;
					}
					projectCollection[1] = new StubToken(GetMarkerName(value));
					UncheckOptions(activeUri: true);
				}
			}
		}

		/// <summary>
		/// Maps a marker back to the token name the getters recognize, so a set followed by a get
		/// returns the same value.
		/// </summary>
		private static string GetMarkerName(ContextEditor value)
		{
			switch (value)
			{
			case ContextEditor.outputAvailable:
				return "start";
			case ContextEditor.activeUri:
				return "startReverse";
			case ContextEditor.sessionToken:
				return "end";
			case ContextEditor.firstNames:
				return "endReverse";
			// Undefined or any other value is stored under its enum name, which the getters do not
			// match, so it reads back as Undefined.
			default:
				return value.ToString();
			}
		}

		/// <summary>
		/// Moving the frame shifts the whole segment by the same offset, so the line keeps its
		/// place relative to the frame.
		/// </summary>
		public override ProcessLayout DeleteRegistry
		{
			get
			{
				return base.DeleteRegistry;
			}
			set
			{
				if (value == null)
				{
					throw new ArgumentNullException("value");
				}
				// Offsets are taken against the old frame before it is replaced; after the base
				// assignment both sides would be equal.
				double deltaX = value.FormatNetwork - base.DeleteRegistry.FormatNetwork;
				double deltaY = value.BuildAssembly - base.DeleteRegistry.BuildAssembly;
				base.DeleteRegistry = value;
				if (sessionInstance != null)
				{
					sessionInstance.AllocateDockingPane += deltaX;
					sessionInstance.DisconnectFile += deltaY;
				}
				if (idDisposed != null)
				{
					idDisposed.AllocateDockingPane += deltaX;
					idDisposed.DisconnectFile += deltaY;
				}
				ProjectCollection projectCollection = LoadClient[DomainList.sessionDisposed] as ProjectCollection;
				// A missing or wrongly sized list is replaced by the default (0,0)-(100,0) segment
				// before shifting.
				if (projectCollection == null || projectCollection.LoadDirectory != 4)
				{
					projectCollection = new ProjectCollection();
					projectCollection.ConnectFunction(new ContextHelper(0.0));
					projectCollection.ConnectFunction(new ContextHelper(0.0));
					projectCollection.ConnectFunction(new ContextHelper(100.0));
					projectCollection.ConnectFunction(new ContextHelper(0.0));
				}
				// Example: old begin (10,20) with a shift of (5,-5) becomes (15,15); the end point
				// moves by the same amount.
				double beginX = projectCollection.EditStream(0) + deltaX;
				projectCollection[0] = new ContextHelper(beginX);
				double beginY = projectCollection.EditStream(1) + deltaY;
				projectCollection[1] = new ContextHelper(beginY);
				double endX = projectCollection.EditStream(2) + deltaX;
				projectCollection[2] = new ContextHelper(endX);
				double endY = projectCollection.EditStream(3) + deltaY;
				projectCollection[3] = new ContextHelper(endY);
				double zoom = firstCancel.ShowToolbox;
				// The bounding rectangle spans both points padded by 0.05 times zoom on each side:
				// begin (10,20), end (110,20), zoom 2 give (9.9,19.9,110.1,20.1).
				LoadClient[DomainList.lineList] = new ProjectCollection(Math.Min(endX, beginX) - 0.05 * zoom, Math.Min(endY, beginY) - 0.05 * zoom, Math.Max(endX, beginX) + 0.05 * zoom, Math.Max(endY, beginY) + 0.05 * zoom);
			}
		}

		/// <summary>
		/// Begin point as seen from outside: when the stored numbers and propStoreHandle are both
		/// present it is rebuilt from indexes 0 and 1, otherwise the cached value is returned,
		/// which may be null.
		/// </summary>
		public XmlFileLoader DisableXmlFile
		{
			get
			{
				ProjectCollection projectCollection = LoadClient[DomainList.sessionDisposed] as ProjectCollection;
				if (projectCollection != null && projectCollection.LoadDirectory == 4 && propStoreHandle != null)
				{
					sessionInstance = new XmlFileLoader();
					sessionInstance.AllocateDockingPane = projectCollection.EditStream(0);
					sessionInstance.DisconnectFile = projectCollection.EditStream(1);
					// Converts the stored numbers into the outward form via TogglePage; the setter
					// uses ListImage for the reverse direction.
					sessionInstance = SymbolManager.ConnectPage(sessionInstance, TogglePage);
				}
				return sessionInstance;
			}
			// The value is cached first, so without propStoreHandle it waits in sessionInstance
			// until ToggleSymbol converts it.
			set
			{
				if (value == null)
				{
					throw new ArgumentNullException("value");
				}
				sessionInstance = value;
				if (propStoreHandle != null)
				{
					ProjectCollection projectCollection = LoadClient[DomainList.sessionDisposed] as ProjectCollection;
					if (projectCollection == null || projectCollection.LoadDirectory != 4)
					{
						projectCollection = new ProjectCollection();
						projectCollection.ConnectFunction(new ContextHelper(0.0));
						projectCollection.ConnectFunction(new ContextHelper(0.0));
						projectCollection.ConnectFunction(new ContextHelper(100.0));
						projectCollection.ConnectFunction(new ContextHelper(0.0));
					}
					// Only the begin pair is replaced; the end pair is kept and used for the new
					// bounding rectangle.
					XmlFileLoader xmlFileLoader = SymbolManager.ListImage(sessionInstance, TogglePage);
					projectCollection[0] = new ContextHelper(xmlFileLoader.AllocateDockingPane);
					projectCollection[1] = new ContextHelper(xmlFileLoader.DisconnectFile);
					double endX = projectCollection.EditStream(2);
					double endY = projectCollection.EditStream(3);
					double zoom = firstCancel.ShowToolbox;
					LoadClient[DomainList.lineList] = new ProjectCollection(Math.Min(xmlFileLoader.AllocateDockingPane, endX) - 0.05 * zoom, Math.Min(xmlFileLoader.DisconnectFile, endY) - 0.05 * zoom, Math.Max(xmlFileLoader.AllocateDockingPane, endX) + 0.05 * zoom, Math.Max(xmlFileLoader.DisconnectFile, endY) + 0.05 * zoom);
					UncheckOptions(activeUri: true);
				}
			}
		}

		/// <summary>
		/// End point as seen from outside, built from indexes 2 and 3; this getter checks
		/// TogglePage rather than propStoreHandle.
		/// </summary>
		public XmlFileLoader SaveActivity
		{
			get
			{
				ProjectCollection projectCollection = LoadClient[DomainList.sessionDisposed] as ProjectCollection;
				if (projectCollection != null && projectCollection.LoadDirectory == 4 && TogglePage != null)
				{
					idDisposed = new XmlFileLoader(projectCollection.EditStream(2), projectCollection.EditStream(3));
					idDisposed = SymbolManager.ConnectPage(idDisposed, TogglePage);
				}
				return idDisposed;
			}
			set
			{
				if (value == null)
				{
					throw new ArgumentNullException("value");
				}
				idDisposed = value;
				if (propStoreHandle != null)
				{
					ProjectCollection projectCollection = LoadClient[DomainList.sessionDisposed] as ProjectCollection;
					if (projectCollection == null || projectCollection.LoadDirectory != 4)
					{
						projectCollection = new ProjectCollection();
						projectCollection.ConnectFunction(new ContextHelper(0.0));
						projectCollection.ConnectFunction(new ContextHelper(0.0));
						projectCollection.ConnectFunction(new ContextHelper(100.0));
						projectCollection.ConnectFunction(new ContextHelper(0.0));
					}
					// Converts the cached end point through propStoreHandle and writes it into
					// indexes 2 and 3, keeping the begin pair.
					XmlFileLoader xmlFileLoader = SymbolManager.ListImage(idDisposed, propStoreHandle);
					projectCollection[2] = new ContextHelper(xmlFileLoader.AllocateDockingPane);
					projectCollection[3] = new ContextHelper(xmlFileLoader.DisconnectFile);
					double beginX = projectCollection.EditStream(0);
					double beginY = projectCollection.EditStream(1);
					double zoom = firstCancel.ShowToolbox;
					LoadClient[DomainList.lineList] = new ProjectCollection(Math.Min(xmlFileLoader.AllocateDockingPane, beginX) - 0.05 * zoom, Math.Min(xmlFileLoader.DisconnectFile, beginY) - 0.05 * zoom, Math.Max(xmlFileLoader.AllocateDockingPane, beginX) + 0.05 * zoom, Math.Max(xmlFileLoader.DisconnectFile, beginY) + 0.05 * zoom);
					UncheckOptions(activeUri: true);
				}
			}
		}

		/// <summary>
		/// Sets both points together so that at most one conversion and one rebuild happen, instead
		/// of one per property.
		/// </summary>
		public void ReduceLine(XmlFileLoader begin, XmlFileLoader end)
		{
			if (begin == null)
			{
				throw new ArgumentNullException("begin");
			}
			if (end == null)
			{
				throw new ArgumentNullException("end");
			}
			sessionInstance = begin;
			idDisposed = end;
			// Without propStoreHandle both points stay cached and only the fields change.
			if (propStoreHandle != null)
			{
				ToggleSymbol(propStoreHandle);
			}
		}

		/// <summary>
		/// Converts whichever cached points exist through the given handle, writes them into the
		/// four stored numbers, then recomputes the padded rectangle and rebuilds; with neither
		/// point cached it does nothing.
		/// </summary>
		protected override void ToggleSymbol(PackageResolver activeUri)
		{
			if (sessionInstance != null || idDisposed != null)
			{
				ProjectCollection projectCollection = LoadClient[DomainList.sessionDisposed] as ProjectCollection;
				// A missing or wrongly sized list is replaced by the default segment, and a point
				// that is not cached keeps its default numbers.
				if (projectCollection == null || projectCollection.LoadDirectory != 4)
				{
					projectCollection = new ProjectCollection();
					projectCollection.ConnectFunction(new ContextHelper(0.0));
					projectCollection.ConnectFunction(new ContextHelper(0.0));
					projectCollection.ConnectFunction(new ContextHelper(100.0));
					projectCollection.ConnectFunction(new ContextHelper(0.0));
				}
				if (sessionInstance != null)
				{
					XmlFileLoader xmlFileLoader = SymbolManager.ListImage(sessionInstance, activeUri);
					projectCollection[0] = new ContextHelper(xmlFileLoader.AllocateDockingPane);
					projectCollection[1] = new ContextHelper(xmlFileLoader.DisconnectFile);
				}
				if (idDisposed != null)
				{
					XmlFileLoader xmlFileLoader2 = SymbolManager.ListImage(idDisposed, activeUri);
					projectCollection[2] = new ContextHelper(xmlFileLoader2.AllocateDockingPane);
					projectCollection[3] = new ContextHelper(xmlFileLoader2.DisconnectFile);
				}
				double beginX = projectCollection.EditStream(0);
				double beginY = projectCollection.EditStream(1);
				double endX = projectCollection.EditStream(2);
				double endY = projectCollection.EditStream(3);
				double zoom = firstCancel.ShowToolbox;
				LoadClient[DomainList.lineList] = new ProjectCollection(Math.Min(endX, beginX) - 0.05 * zoom, Math.Min(endY, beginY) - 0.05 * zoom, Math.Max(endX, beginX) + 0.05 * zoom, Math.Max(endY, beginY) + 0.05 * zoom);
				UncheckOptions(activeUri: true);
			}
		}

		/// <summary>
		/// Rebuilds the drawing from the stored entries and publishes it under dataHandle and in
		/// cancelToken; later steps append to the same stream, so their order is the order of the
		/// output.
		/// </summary>
		internal override void UncheckOptions(bool activeUri)
		{
			// While rootPath is set no rebuild happens, so changes made meanwhile show only on a
			// later call.
			if (rootPath)
			{
				return;
			}
			PcitureLayout pcitureLayout = new PcitureLayout();
			pcitureLayout[DomainList.dataInstance] = DomainList.syncObject;
			pcitureLayout[DomainList.cancelMap] = DomainList.dataCollection;
			pcitureLayout[DomainList.nodeHandle] = new ContextHelper(2.0);
			ProjectCollection projectCollection = new ProjectCollection();
			projectCollection.ConnectFunction(DomainList.lockList);
			PaneScope paneScope = new PaneScope();
			paneScope[DomainList.syncObjectID] = projectCollection;
			string text = "";
			// The extra header dictionary and its " /AP" text are added only when RegisterContext
			// lies in 0..255.
			if (RegisterContext >= 0.0 && RegisterContext <= 255.0)
			{
				XmlFile xmlFile = new XmlFile();
				xmlFile[DomainList.dataInstance] = DomainList.userData;
				xmlFile[DomainList.namePosition] = new ContextHelper(RegisterContext);
				xmlFile[DomainList.propStoreToken] = new ContextHelper(RegisterContext);
				PaneScope paneScope2 = new PaneScope();
				paneScope2["annotation"] = xmlFile;
				paneScope[DomainList.userData] = paneScope2;
				text = " /AP";
			}
			pcitureLayout[DomainList.parentSyncObject] = paneScope;
			pcitureLayout.ReplaceCommand = new OptionsSet();
			IconFactory.ListImage(pcitureLayout.ReplaceCommand, text);
			FileEditor fileBasedNodeBuilder = ReplaceAssembly;
			double publishTreeNode = fileBasedNodeBuilder.PublishTreeNode;
			double attachToolbar = fileBasedNodeBuilder.AttachToolbar;
			// For HideQueue values 0, 1, 2 and 4 width and height are swapped and a matching scale
			// is written to the stream.
			int heightTag = HideQueue;
			switch (heightTag)
			{
			case 0:
			case 1:
			case 2:
			case 4:
			{
				publishTreeNode = fileBasedNodeBuilder.AttachToolbar;
				attachToolbar = fileBasedNodeBuilder.PublishTreeNode;
				// Example: PublishTreeNode 200 and AttachToolbar 100 give a written scale of [0.5,
				// 2, 0, 0] and a 100-by-200 box.
				double attachToolbar2 = fileBasedNodeBuilder.PublishTreeNode / publishTreeNode;
				double publishTreeNode2 = fileBasedNodeBuilder.AttachToolbar / attachToolbar;
				IconFactory.AllocateDockingPane(pcitureLayout.ReplaceCommand, new double[4]
				{
					publishTreeNode2,
					attachToolbar2,
					0.0,
					0.0
				});
				IconFactory.ListImage(pcitureLayout.ReplaceCommand, "/BBox");
				break;
			}
			}
			// The box always starts at the origin; its size is the possibly swapped width and
			// height.
			double[] array = new double[4]
			{
				0.0,
				0.0,
				publishTreeNode,
				attachToolbar
			};
			pcitureLayout[DomainList.rootCancel] = new ProjectCollection(array);
			// The transform is derived from the box and HideQueue, so it must be computed after
			// the swap above.
			double[] viewTransform = ClientEventArgs.AllocateDockingPane(array, heightTag);
			pcitureLayout[DomainList.messageAvailable] = new ProjectCollection(viewTransform);
			double zoom = firstCancel.ShowToolbox;
			string[] array2 = new string[4]
			{
				"",
				" /Rotate /RotatePages",
				" /Splits /SplitPages",
				" /Merge"
			};
			// Picks one of the four ending texts: 2 when the start-side fill is set and zoom
			// exceeds 1, plus 1 when the end-side fill is set, so values run from 0 to 3.
			int endingIndex = 0;
			if (firstCancel.PublishTreeNode != null && zoom > 1.0)
			{
				// The start-side fill is emitted only when zoom exceeds 1; both fills write into
				// containerCollection at slots 1 and 2.
				int buildAssembly = firstCancel.PublishTreeNode.OpenDockingPane(containerCollection, 1);
				IconFactory.ConnectPage(pcitureLayout.ReplaceCommand, containerCollection, 0, buildAssembly, false);
				endingIndex = 2;
			}
			if (RegisterEditor != null)
			{
				int buildAssembly2 = RegisterEditor.OpenDockingPane(containerCollection, 2);
				IconFactory.ConnectPage(pcitureLayout.ReplaceCommand, containerCollection, 1, buildAssembly2, false);
				endingIndex++;
			}
			// A zoom of 1 or less writes no scale command.
			if (zoom > 1.0)
			{
				IconFactory.AllocateDockingPane(pcitureLayout.ReplaceCommand, new double[2]
				{
					zoom,
					0.0
				});
				IconFactory.ListImage(pcitureLayout.ReplaceCommand, " /Scale");
			}
			ProjectCollection projectCollection2 = LoadClient[DomainList.sessionDisposed] as ProjectCollection;
			if (projectCollection2 != null && projectCollection2.LoadDirectory == 4)
			{
				// Stored points are made relative to the frame origin: begin (110,220) with origin
				// (100,200) becomes (10,20).
				XmlFileLoader xmlFileLoader = new XmlFileLoader(projectCollection2.EditStream(0) - fileBasedNodeBuilder.AllocateDockingPane, projectCollection2.EditStream(1) - fileBasedNodeBuilder.DisconnectFile);
				XmlFileLoader xmlFileLoader2 = new XmlFileLoader(projectCollection2.EditStream(2) - fileBasedNodeBuilder.AllocateDockingPane, projectCollection2.EditStream(3) - fileBasedNodeBuilder.DisconnectFile);
				// The marker helpers may draw a shape and return where the line should start; null
				// means no marker, so the raw point is used.
				XmlFileLoader xmlFileLoader3 = AttachMethod(pcitureLayout.ReplaceCommand, xmlFileLoader, xmlFileLoader2) ?? xmlFileLoader;
				XmlFileLoader xmlFileLoader4 = AttachDialog(pcitureLayout.ReplaceCommand, xmlFileLoader, xmlFileLoader2) ?? xmlFileLoader2;
				IconFactory.AllocateDockingPane(pcitureLayout.ReplaceCommand, new double[2]
				{
					xmlFileLoader3.AllocateDockingPane,
					xmlFileLoader3.DisconnectFile
				});
				IconFactory.ListImage(pcitureLayout.ReplaceCommand, " /L");
				IconFactory.AllocateDockingPane(pcitureLayout.ReplaceCommand, new double[2]
				{
					xmlFileLoader4.AllocateDockingPane,
					xmlFileLoader4.DisconnectFile
				});
				// The ending text chosen above is appended after the end point, closing the
				// segment command.
				IconFactory.ListImage(pcitureLayout.ReplaceCommand, " /" + array2[endingIndex] + ".pdf");
			}
			// The finished stream is passed through CommandFactory before it is stored, so later
			// readers see the processed stream.
			pcitureLayout.ReplaceCommand = CommandFactory.AttachToolbar(pcitureLayout.ReplaceCommand);
			pcitureLayout[DomainList.parentKeywords] = DomainList.nextWrapper;
			PaneScope paneScope3 = new PaneScope();
			paneScope3[DomainList.wrapperInstance] = pcitureLayout;
			LoadClient[DomainList.dataHandle] = paneScope3;
			// A new ResourceHelper wraps the finished layout, replacing the one from the previous
			// rebuild.
			cancelToken = new ResourceHelper(pcitureLayout);
		}

		/// <summary>
		/// Draws the begin-side marker and returns the point where the line should start from;
		/// "start" keeps begin, Undefined returns null.
		/// </summary>
		private XmlFileLoader AttachMethod(Stream output, XmlFileLoader begin, XmlFileLoader end)
		{
			ContextEditor enablePartition = EnablePartition;
			XmlFileLoader result = null;
			switch (enablePartition)
			{
			case ContextEditor.outputAvailable:
				result = begin;
				break;
			case ContextEditor.activeUri:
				result = RemoveNetwork(output, begin, end);
				break;
			case ContextEditor.sessionToken:
				result = PublishOutline(output, begin, end, outputAvailable: false);
				break;
			case ContextEditor.firstNames:
				result = PublishOutline(output, begin, end, outputAvailable: true);
				break;
			}
			return result;
		}

		/// <summary>
		/// Mirror of AttachMethod for the end side: the arguments are swapped so every marker
		/// points back along the line toward begin.
		/// </summary>
		private XmlFileLoader AttachDialog(Stream output, XmlFileLoader begin, XmlFileLoader end)
		{
			ContextEditor allocateDialog = AllocateDialog;
			XmlFileLoader result = null;
			switch (allocateDialog)
			{
			case ContextEditor.outputAvailable:
				result = end;
				break;
			case ContextEditor.activeUri:
				result = RemoveNetwork(output, end, begin);
				break;
			case ContextEditor.sessionToken:
				result = PublishOutline(output, end, begin, outputAvailable: false);
				break;
			case ContextEditor.firstNames:
				result = PublishOutline(output, end, begin, outputAvailable: true);
				break;
			}
			return result;
		}

		/// <summary>
		/// Draws three-point markers at point, opening toward other; when filled the line still
		/// reaches point, otherwise it stops at the marker base.
		/// </summary>
		private XmlFileLoader PublishOutline(Stream output, XmlFileLoader point, XmlFileLoader other, bool outputAvailable)
		{
			double zoom = firstCancel.ShowToolbox;
			double length = Math.Sqrt((point.AllocateDockingPane - other.AllocateDockingPane) * (point.AllocateDockingPane - other.AllocateDockingPane) + (point.DisconnectFile - other.DisconnectFile) * (point.DisconnectFile - other.DisconnectFile));
			// Marker size is a tenth of the segment length, capped at ten times zoom: length 50
			// with zoom 1 gives 5, length 200 gives 10.
			double size = Math.Min(length / 10.0, zoom * 10.0);
			// The Y difference is reversed so the angle matches a Y axis that grows downward in
			// the Sin terms below.
			double angle = Math.Atan2(point.DisconnectFile - other.DisconnectFile, other.AllocateDockingPane - point.AllocateDockingPane);
			// Example: point (0,0), other (100,0), zoom 1 give size 10, angle 0 and base (10,0).
			double baseX = point.AllocateDockingPane + size * Math.Cos(angle);
			double baseY = point.DisconnectFile - size * Math.Sin(angle);
			// The two side points lie a quarter of the size either side of the base; in the
			// example they are (10,-2.5) and (10,2.5).
			double leftX = baseX - size / 4.0 * Math.Sin(angle);
			double leftY = baseY - size / 4.0 * Math.Cos(angle);
			double rightX = baseX + size / 4.0 * Math.Sin(angle);
			double rightY = baseY + size / 4.0 * Math.Cos(angle);
			IconFactory.AllocateDockingPane(output, new double[2]
			{
				leftX,
				leftY
			});
			IconFactory.ListImage(output, " /Sides 3");
			IconFactory.AllocateDockingPane(output, new double[2]
			{
				point.AllocateDockingPane,
				point.DisconnectFile
			});
			IconFactory.ListImage(output, " /BBox");
			IconFactory.AllocateDockingPane(output, new double[2]
			{
				rightX,
				rightY
			});
			IconFactory.ListImage(output, " /BBox");
			// The filled variant appends one more command after the three points.
			if (outputAvailable)
			{
				IconFactory.ListImage(output, " /z 1 DF *");
			}
			// A filled marker returns point, so the line runs into it; the open variant returns
			// the base so the line stops at the marker.
			return (!outputAvailable) ? new XmlFileLoader(baseX, baseY) : point;
		}

		/// <summary>
		/// Draws a closed four-segment curve of the given radius around point and returns where the
		/// line leaves it in the direction of other.
		/// </summary>
		private XmlFileLoader RemoveNetwork(Stream output, XmlFileLoader point, XmlFileLoader other)
		{
			double zoom = firstCancel.ShowToolbox;
			double length = Math.Sqrt((point.AllocateDockingPane - other.AllocateDockingPane) * (point.AllocateDockingPane - other.AllocateDockingPane) + (point.DisconnectFile - other.DisconnectFile) * (point.DisconnectFile - other.DisconnectFile));
			double radius = Math.Min(length / 10.0, zoom * 10.0);
			double angle = Math.Atan2(point.DisconnectFile - other.DisconnectFile, other.AllocateDockingPane - point.AllocateDockingPane);
			double exitX = point.AllocateDockingPane + radius * Math.Cos(angle);
			double exitY = point.DisconnectFile - radius * Math.Sin(angle);
			// Fraction of the radius used to place both control points of each curve segment.
			double kappa = 0.3535533905932738;
			// Starts at the right-hand edge of the circle and goes round through top, left and
			// bottom back to it, six numbers per curve segment.
			IconFactory.AllocateDockingPane(output, new double[2]
			{
				point.AllocateDockingPane + radius,
				point.DisconnectFile
			});
			IconFactory.ListImage(output, " /L");
			IconFactory.AllocateDockingPane(output, new double[6]
			{
				point.AllocateDockingPane + radius,
				point.DisconnectFile + radius * kappa,
				point.AllocateDockingPane + radius * kappa,
				point.DisconnectFile + radius,
				point.AllocateDockingPane,
				point.DisconnectFile + radius
			});
			IconFactory.ListImage(output, " /c");
			IconFactory.AllocateDockingPane(output, new double[6]
			{
				point.AllocateDockingPane - radius * kappa,
				point.DisconnectFile + radius,
				point.AllocateDockingPane - radius,
				point.DisconnectFile + radius * kappa,
				point.AllocateDockingPane - radius,
				point.DisconnectFile
			});
			IconFactory.ListImage(output, " /c");
			IconFactory.AllocateDockingPane(output, new double[6]
			{
				point.AllocateDockingPane - radius,
				point.DisconnectFile - radius * kappa,
				point.AllocateDockingPane - radius * kappa,
				point.DisconnectFile - radius,
				point.AllocateDockingPane,
				point.DisconnectFile - radius
			});
			IconFactory.ListImage(output, " /c");
			IconFactory.AllocateDockingPane(output, new double[6]
			{
				point.AllocateDockingPane + radius * kappa,
				point.DisconnectFile - radius,
				point.AllocateDockingPane + radius,
				point.DisconnectFile - radius * kappa,
				point.AllocateDockingPane + radius,
				point.DisconnectFile
			});
			IconFactory.ListImage(output, " /c");
			// Example: point (0,0), other (100,0), zoom 1 give radius 10, so the line starts at
			// (10,0) on the edge.
			return new XmlFileLoader(exitX, exitY);
		}

		/// <summary>
		/// Opens the "annotations" element before the attributes are written.
		/// </summary>
		protected override bool ExtractReference(XmlWriter activeUri)
		{
			activeUri.WriteStartElement("annotations");
			return true;
		}

		/// <summary>
		/// Writes attributes after the base ones, in the same names CheckRegistry reads; fills are
		/// written only when set.
		/// </summary>
		protected override void PrintQueue(XmlWriter activeUri)
		{
			base.PrintQueue(activeUri);
			PartitionStack publishTreeNode = firstCancel.PublishTreeNode;
			if (publishTreeNode != null)
			{
				activeUri.WriteAttributeString("minClip", publishTreeNode.CopyIcon().OpenAddin());
			}
			PartitionStack registerEditor = RegisterEditor;
			if (registerEditor != null)
			{
				activeUri.WriteAttributeString("maxClip", registerEditor.CopyIcon().OpenAddin());
			}
			// The R format with invariant culture writes a number that parses back to the same
			// double.
			activeUri.WriteAttributeString("zoom", string.Format(CultureInfo.InvariantCulture, "{0:R}", firstCancel.ShowToolbox));
			ProjectCollection projectCollection = LoadClient[DomainList.sessionDisposed] as ProjectCollection;
			// Points are written as space-separated pairs, "x y", only when the stored list
			// reports LoadDirectory of 4.
			if (projectCollection != null && projectCollection.LoadDirectory == 4)
			{
				activeUri.WriteAttributeString("begin", string.Format(CultureInfo.InvariantCulture, "{0:R} {1:R}", new object[2]
				{
					projectCollection.EditStream(0),
					projectCollection.EditStream(1)
				}));
				activeUri.WriteAttributeString("end", string.Format(CultureInfo.InvariantCulture, "{0:R} {1:R}", new object[2]
				{
					projectCollection.EditStream(2),
					projectCollection.EditStream(3)
				}));
			}
			// Markers are written by enum name so Enum.TryParse can read them back.
			activeUri.WriteAttributeString("antiparallel", EnablePartition.ToString());
			activeUri.WriteAttributeString("arrowHead", AllocateDialog.ToString());
		}

		/// <summary>
		/// Applies saved attributes in a fixed order after the base; each present attribute
		/// overwrites its entry and several setters rebuild the drawing as they go.
		/// </summary>
		internal override void CheckRegistry(GARSALIX.Components.PDF4NET.Core.Xml.XmlNode activeUri, GARSALIX.Components.PDF4NET.Core.Xml.XmlNameCache firstNames)
		{
			base.CheckRegistry(activeUri, firstNames);
			if (activeUri.Attributes.TryGetValue(firstNames.GetName("minClip"), out string value))
			{
				firstCancel.PublishTreeNode = OptionsQueue.SortDrive(value);
			}
			if (activeUri.Attributes.TryGetValue(firstNames.GetName("maxClip"), out string value2))
			{
				RegisterEditor = OptionsQueue.SortDrive(value2);
			}
			if (activeUri.Attributes.TryGetValue(firstNames.GetName("zoom"), out string value3))
			{
				double value4 = default(double);
				// A zoom that fails to parse leaves 0, which is still assigned.
				double.TryParse(value3, NumberStyles.Float, CultureInfo.InvariantCulture, out value4);
				firstCancel.ShowToolbox = value4;
			}
			if (activeUri.Attributes.TryGetValue(firstNames.GetName("begin"), out string value5))
			{
				// Expects two space-separated numbers and an existing point list under
				// sessionDisposed; an unparsable number becomes 0.
				string[] array = value5.Split(new char[1]
				{
					' '
				}, StringSplitOptions.RemoveEmptyEntries);
				double value6 = default(double);
				double.TryParse(array[0], NumberStyles.Float, CultureInfo.InvariantCulture, out value6);
				double value7 = default(double);
				double.TryParse(array[1], NumberStyles.Float, CultureInfo.InvariantCulture, out value7);
				ProjectCollection projectCollection = LoadClient[DomainList.sessionDisposed] as ProjectCollection;
				projectCollection[0] = new ContextHelper(value6);
				projectCollection[1] = new ContextHelper(value7);
			}
			if (activeUri.Attributes.TryGetValue(firstNames.GetName("end"), out string value8))
			{
				string[] array2 = value8.Split(new char[1]
				{
					' '
				}, StringSplitOptions.RemoveEmptyEntries);
				double value9 = default(double);
				double.TryParse(array2[0], NumberStyles.Float, CultureInfo.InvariantCulture, out value9);
				double value10 = default(double);
				double.TryParse(array2[1], NumberStyles.Float, CultureInfo.InvariantCulture, out value10);
				ProjectCollection projectCollection2 = LoadClient[DomainList.sessionDisposed] as ProjectCollection;
				projectCollection2[2] = new ContextHelper(value9);
				projectCollection2[3] = new ContextHelper(value10);
			}
			// Only names that parse as a ContextEditor value are applied; anything else leaves the
			// current marker.
			if (activeUri.Attributes.TryGetValue(firstNames.GetName("antiparallel"), out string value11) && Enum.TryParse(value11, out ContextEditor result))
			{
				EnablePartition = result;
			}
			if (activeUri.Attributes.TryGetValue(firstNames.GetName("arrowHead"), out string value12) && Enum.TryParse(value12, out ContextEditor result2))
			{
				AllocateDialog = result2;
			}
		}
	}
}
