/*
 * Keeps the clamped integer BuildPage in a LoadClient sub-dictionary and rebuilds an appearance
 * stream each time it changes. Unlike ComponentTable, it draws a shape from a stored coordinate
 * list rather than four box corners. UncheckOptions assembles a PcitureLayout with resources and
 * sizes and writes the optional RegisterContext token first. When the box sides are swapped it
 * also writes a scale, then draws vertices read from LoadClient under nodeInstance with a pen and
 * brush. The default constructor also fills parentTimer and categorySet and builds the appearance
 * at once; loading from XML sets BuildPage and so rebuilds it too.
 */
using System;
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
	public class PageEventArgs : ControlLayout
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public PageEventArgs()
		{
			// Unlike ComponentTable's constructor, this one ends by calling UncheckOptions, so a
			// new instance has an appearance before BuildPage is ever assigned. The sub-dictionary
			// BuildPage reads is in place before that call.
			queryDisposed = (ProcessSerializer)LineTableEditorAttribute.AllocateDockingPane(2651061);

			PaneScope valuesTable = new PaneScope();
			valuesTable[DomainList.activeUrl] = DomainList.lastName;
			valuesTable[DomainList.timerPosition] = (IconType)new ContextHelper(LineTableEditorAttribute.BuildAssembly(2651065));
			LoadClient[DomainList.lockCount] = valuesTable;

			LoadClient[DomainList.parentTimer] = (IconType)new StubToken(ToolboxStream.ListImage(648044));
			
			categorySet = LineTableEditorAttribute.BuildAssembly(2651073);
			UncheckOptions(LineTableEditorAttribute.AllocateDockingPane(2651081) != 0);
		}


		/// <summary>
		/// Sets categorySet to its own preset but does not rebuild the appearance.
		/// </summary>
		internal PageEventArgs(PaneScope dictionary) : base(dictionary)
		{
			queryDisposed = (ProcessSerializer)LineTableEditorAttribute.AllocateDockingPane(2651085);

			categorySet = LineTableEditorAttribute.BuildAssembly(2651089);
		}


		public int BuildPage
		{
			get
			{
				int rootPath = LineTableEditorAttribute.AllocateDockingPane(2650821);

				PaneScope namesToken = LoadClient[DomainList.lockCount] as PaneScope;
				if(namesToken != null)
				{
					rootPath = namesToken.PrintQueue(DomainList.timerPosition , LineTableEditorAttribute.AllocateDockingPane(2650825));
				}

				return rootPath;
			}
			set
			{
				// Out-of-range values are replaced by presets, the number is stored as a double,
				// and the appearance is rebuilt on every assignment.
				if(value < LineTableEditorAttribute.AllocateDockingPane(2650829))
				{
					value = LineTableEditorAttribute.AllocateDockingPane(2650833);
				}

				if(value > LineTableEditorAttribute.AllocateDockingPane(2650837))
				{
					value = LineTableEditorAttribute.AllocateDockingPane(2650841);
				}

				PaneScope namesToken = LoadClient[DomainList.lockCount] as PaneScope;
				if(namesToken == null)
				{
					namesToken = new PaneScope();
					namesToken[DomainList.activeUrl] = DomainList.lastName;
					LoadClient[DomainList.lockCount] = namesToken;
				}
				namesToken[DomainList.timerPosition] = (IconType)new ContextHelper((double)value);

				UncheckOptions(LineTableEditorAttribute.AllocateDockingPane(2650845) != 0);
			}
		}


		internal override void UncheckOptions(bool activeUri)
		{ 
			if(rootPath) 
				return; 
	

			PcitureLayout stringHandleDictionaryTable = new PcitureLayout();
			stringHandleDictionaryTable[DomainList.dataInstance] = DomainList.syncObject;
			stringHandleDictionaryTable[DomainList.cancelMap] = DomainList.dataCollection;
			stringHandleDictionaryTable[DomainList.nodeHandle] = (IconType)new ContextHelper(LineTableEditorAttribute.BuildAssembly(2650849));
			
			ProjectCollection versionTable = new ProjectCollection();
			versionTable.ConnectFunction(DomainList.lockList);
			
			PaneScope versionTable2 = new PaneScope();
			versionTable2[DomainList.syncObjectID] = (IconType)versionTable;
			
			string unsupportedNode = string.Empty;

			// The outcome decides whether the extra RegisterContext entry is added and whether
			// unsupportedNode carries a token or stays empty.
			bool inRange = RegisterContext < LineTableEditorAttribute.BuildAssembly(2650857)
				? (!(RegisterContext >= LineTableEditorAttribute.BuildAssembly(2650865)) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(2650873)
				: LineTableEditorAttribute.AllocateDockingPane(2650877) != 0;

			if(inRange)
			{
				XmlFile pageUpdate = new XmlFile();
				pageUpdate[DomainList.dataInstance] = DomainList.userData;
				pageUpdate[DomainList.namePosition] = (IconType)new ContextHelper(RegisterContext);
				pageUpdate[DomainList.propStoreToken] = (IconType)new ContextHelper(RegisterContext);

				PaneScope versionTable3 = new PaneScope();
				versionTable3[ToolboxStream.ListImage(647915)] = (IconType)pageUpdate;
				versionTable2[DomainList.userData] = (IconType)versionTable3;

				unsupportedNode = ToolboxStream.ListImage(647932);
			}

			stringHandleDictionaryTable[DomainList.parentSyncObject] = (IconType)versionTable2;
			
			// The content stream starts before the swap check, so the RegisterContext token is
			// written ahead of any scale command.
			stringHandleDictionaryTable.ReplaceCommand = new OptionsSet();
			IconFactory.ListImage(stringHandleDictionaryTable.ReplaceCommand, unsupportedNode);

			FileEditor pageBox = ReplaceAssembly;
			double width = pageBox.PublishTreeNode;
			double height = pageBox.AttachToolbar;
			int rotation = HideQueue;

			bool swapSides = rotation == LineTableEditorAttribute.AllocateDockingPane(2650881) || rotation == LineTableEditorAttribute.AllocateDockingPane(2650885) || rotation == LineTableEditorAttribute.AllocateDockingPane(2650889)
				? LineTableEditorAttribute.AllocateDockingPane(2650897) != 0
				: rotation == LineTableEditorAttribute.AllocateDockingPane(2650893);

			// When the sides are swapped, a scale pair is written to the stream, followed by a
			// fixed token. For a 200 by 100 box, width becomes 100 and height 200, so scaleX = 200
			// / 100 = 2 and scaleY = 100 / 200 = 0.5. Each slot's position comes from a preset
			// index.
			if(swapSides)
			{
				width = pageBox.AttachToolbar;
				height = pageBox.PublishTreeNode;
				double scaleX = pageBox.PublishTreeNode / width;
				double scaleY = pageBox.AttachToolbar / height;

				double[] scale = new double[LineTableEditorAttribute.AllocateDockingPane(2650901)];
				scale[LineTableEditorAttribute.AllocateDockingPane(2650905)] = scaleY;
				scale[LineTableEditorAttribute.AllocateDockingPane(2650909)] = scaleX;
				IconFactory.AllocateDockingPane((Stream)stringHandleDictionaryTable.ReplaceCommand, scale);
				IconFactory.ListImage(stringHandleDictionaryTable.ReplaceCommand, ToolboxStream.ListImage(647959));
			}
			
			double[] currentName = new double[LineTableEditorAttribute.AllocateDockingPane(2650913)];
			currentName[LineTableEditorAttribute.AllocateDockingPane(2650917)] = width;
			currentName[LineTableEditorAttribute.AllocateDockingPane(2650921)] = height;
			
			stringHandleDictionaryTable[DomainList.rootCancel] = ((IconType)new ProjectCollection(currentName));

			double[] size = ClientEventArgs.AllocateDockingPane(currentName, rotation);

			stringHandleDictionaryTable[DomainList.messageAvailable] = ((IconType)new ProjectCollection(size));
				
			EmulatorHelper asToken = new EmulatorHelper(stringHandleDictionaryTable);
			// Unlike ComponentTable, ReplaceOptions runs on the wrapper before any drawing.
			asToken.ReplaceOptions();

			// Pen defaults are replaced by urlHandle's values when it is set. A missing pattern
			// gets the two-element default when the style matches.
			double penWidth = LineTableEditorAttribute.BuildAssembly(2650925);
			ServerSite penStyle = (ServerSite)LineTableEditorAttribute.AllocateDockingPane(2650933);
			double[] penPattern = null;
			if(urlHandle != null)
			{
				penWidth = urlHandle.ShowToolbox;
				penStyle = urlHandle.BuildAssembly;
				penPattern = urlHandle.AllocateSymbol;
			}

			ProcessTree pen = null;
			PartitionStack penColor = AllocateMemory();
			if(penColor == null ? LineTableEditorAttribute.AllocateDockingPane(2650945) != 0 : penWidth > LineTableEditorAttribute.BuildAssembly(2650937))
			{
				pen = new ProcessTree(penColor, penWidth);
				if((int)penStyle == LineTableEditorAttribute.AllocateDockingPane(2650949))
				{
					if(penPattern == null)
					{
						double[] defaultPattern = new double[LineTableEditorAttribute.AllocateDockingPane(2650953)];
						defaultPattern[LineTableEditorAttribute.AllocateDockingPane(2650957)] = LineTableEditorAttribute.BuildAssembly(2650961);
						defaultPattern[LineTableEditorAttribute.AllocateDockingPane(2650969)] = LineTableEditorAttribute.BuildAssembly(2650973);
						penPattern = defaultPattern;
					}
					pen.BuildSymbol = penPattern;
				}
			}

			ViewStream brush = null;
			if(RegisterEditor != null)
			{
				brush = new ViewStream(RegisterEditor);
			}

			ProjectCollection points = LoadClient[DomainList.nodeInstance] as ProjectCollection;
			// Drawing happens only when the collection under nodeInstance has more entries than a
			// preset threshold; with no collection, a preset flag decides instead. Without
			// drawing, the stream is still finished and published below.
			if(points == null ? LineTableEditorAttribute.AllocateDockingPane(2650985) != 0 : points.LoadDirectory > LineTableEditorAttribute.AllocateDockingPane(2650981))
			{
				double[] coordinates = points.SplitIcon();
				int pageRotation = BuildPage;
				// Two BuildPage values choose one preset radius and all others choose the second.
				// The width and height caps then shrink it for small boxes.
				double radius = pageRotation == LineTableEditorAttribute.AllocateDockingPane(2650989) || pageRotation == LineTableEditorAttribute.AllocateDockingPane(2650993)
					? LineTableEditorAttribute.AllocateDockingPane(2651001)
					: LineTableEditorAttribute.AllocateDockingPane(2650997);
				radius = Math.Min(Math.Min(width / LineTableEditorAttribute.BuildAssembly(2651005), height / LineTableEditorAttribute.BuildAssembly(2651013)), radius);

				// The vertex count is the coordinate count divided by a preset. Each vertex shifts
				// x by the box's AllocateDockingPane value, then shifts y by DisconnectFile and
				// flips it against height, which is the swapped value when the sides were swapped.
				// With offsets 10 and 20, height 200 and coordinates (60, 50), the vertex is (50,
				// 170).
				XmlFileLoader[] vertices = new XmlFileLoader[coordinates.Length / LineTableEditorAttribute.AllocateDockingPane(2651021)];
				for(int i = LineTableEditorAttribute.AllocateDockingPane(2651025); i < vertices.Length; i += LineTableEditorAttribute.AllocateDockingPane(2651041))
				{
					vertices[i] = new XmlFileLoader(
						coordinates[LineTableEditorAttribute.AllocateDockingPane(2651029) * i] - pageBox.AllocateDockingPane,
						height - (coordinates[LineTableEditorAttribute.AllocateDockingPane(2651033) * i + LineTableEditorAttribute.AllocateDockingPane(2651037)] - pageBox.DisconnectFile));
				}

				asToken.HideQueue.ExitMemory(pen, brush, vertices, radius, LineTableEditorAttribute.BuildAssembly(2651045), LineTableEditorAttribute.AllocateDockingPane(2651053) != 0);
			}

			// The stream is replaced by the result of CommandFactory.AttachToolbar, then published
			// under dataHandle and in cancelToken, exactly as in ComponentTable.
			stringHandleDictionaryTable.ReplaceCommand = CommandFactory.AttachToolbar((Stream)stringHandleDictionaryTable.ReplaceCommand);
			stringHandleDictionaryTable[DomainList.parentKeywords] = DomainList.nextWrapper;

			PaneScope appearance = new PaneScope();
			appearance[DomainList.wrapperInstance] = (IconType)stringHandleDictionaryTable;
			LoadClient[DomainList.dataHandle] = (IconType)appearance;

			cancelToken = new ResourceHelper(stringHandleDictionaryTable);
		}


		/// <summary>
		/// Writes one more fixed name and value pair than ComponentTable does. BuildPage is written
		/// under the name CheckRegistry reads.
		/// </summary>
		protected  override void PrintQueue(System.Xml.XmlWriter activeUri)
		{
			base.PrintQueue (activeUri);

			activeUri.WriteAttributeString(ToolboxStream.ListImage(647974), BuildPage.ToString());
			activeUri.WriteAttributeString(ToolboxStream.ListImage(530714), ToolboxStream.ListImage(647993));
			activeUri.WriteAttributeString(ToolboxStream.ListImage(648006), ToolboxStream.ListImage(648019));
		}

		internal override  void CheckRegistry(GARSALIX.Components.PDF4NET.Core.Xml.XmlNode activeUri, GARSALIX.Components.PDF4NET.Core.Xml.XmlNameCache firstNames)
		{
			// A failed parse leaves result at zero, which the setter clamps before rebuilding the
			// appearance. When the attribute is absent, nothing changes.
			base.CheckRegistry (activeUri, firstNames);

			string value;
			if(activeUri.Attributes.TryGetValue (firstNames.GetName(ToolboxStream.ListImage(647974)), out value))
			{
				int result;
				Boolean success = Int32.TryParse(value, 
					(System.Globalization.NumberStyles)LineTableEditorAttribute.AllocateDockingPane(2651057), System.Globalization.CultureInfo.InvariantCulture, out result);
				BuildPage = result;
			}
		}
	}

}
