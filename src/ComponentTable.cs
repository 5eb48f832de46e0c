/*
 * Keeps one clamped integer, BuildPage, in a sub-dictionary of LoadClient and rebuilds a drawn
 * appearance each time it is set. The setter stores the value and calls UncheckOptions. That
 * method assembles a PcitureLayout stream dictionary with resources, an optional entry driven by
 * RegisterContext, the box size and a derived size. It then draws four points inset from the box
 * edges with a corner radius, through an EmulatorHelper, using a pen and brush built from
 * urlHandle, AllocateMemory and RegisterEditor. The finished stream goes into LoadClient under
 * dataHandle and into cancelToken. PrintQueue and CheckRegistry write BuildPage to and read it
 * from an XML attribute, and the read goes through the setter, so loading also rebuilds the
 * appearance.
 */
using System;
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
	public class ComponentTable : AddinTable
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public ComponentTable()
		{
			// Builds the sub-dictionary BuildPage reads, with the same two entries the setter
			// creates when it is missing, so the getter finds a stored number at once. No
			// appearance is built here; that waits for a BuildPage assignment or another
			// UncheckOptions call.
			queryDisposed = (ProcessSerializer)LineTableEditorAttribute.AllocateDockingPane(2651377);

			PaneScope valuesTable = new PaneScope();
			valuesTable[DomainList.activeUrl] = DomainList.lastName;
			valuesTable[DomainList.timerPosition] = (IconType)new ContextHelper(LineTableEditorAttribute.BuildAssembly(2651381));
			LoadClient[DomainList.lockCount] = valuesTable;
		}

		/// <summary>
		/// BuildPage then reads whatever number the loaded dictionary's lockCount sub-dictionary
		/// holds.
		/// </summary>
		internal ComponentTable(PaneScope dictionary) : base(dictionary)
		{
			queryDisposed = (ProcessSerializer)LineTableEditorAttribute.AllocateDockingPane(2651389);
		}



		public int BuildPage
		{
			get
			{
				// The preset is returned only when LoadClient has no PaneScope under lockCount.
				// Otherwise PrintQueue reads the stored number, with its own preset as default.
				int rootPath = LineTableEditorAttribute.AllocateDockingPane(2651097);

				PaneScope namesToken = LoadClient[DomainList.lockCount] as PaneScope;
				if(namesToken != null)
				{
					rootPath = namesToken.PrintQueue(DomainList.timerPosition , LineTableEditorAttribute.AllocateDockingPane(2651101));
				}

				return rootPath;
			}
			set
			{
				// Values below the low bound and above the high bound are each replaced by a
				// preset before storing. A zero parsed in CheckRegistry passes through these same
				// checks.
				if(value < LineTableEditorAttribute.AllocateDockingPane(2651105))
				{
					value = LineTableEditorAttribute.AllocateDockingPane(2651109);
				}

				if(value > LineTableEditorAttribute.AllocateDockingPane(2651113))
				{
					value = LineTableEditorAttribute.AllocateDockingPane(2651117);
				}

				// When lockCount is absent or holds something other than a PaneScope, a fresh
				// sub-dictionary with the constructor's entries replaces it.
				PaneScope namesToken = LoadClient[DomainList.lockCount] as PaneScope;
				if(namesToken == null)
				{
					namesToken = new PaneScope();
					namesToken[DomainList.activeUrl] = DomainList.lastName;
					LoadClient[DomainList.lockCount] = namesToken;
				}
				// Stored as a double through ContextHelper, while the getter reads it back as an
				// int.
				namesToken[DomainList.timerPosition] = (IconType)new ContextHelper((double)value);

				// Every assignment rebuilds the whole appearance stream, even when the value is
				// unchanged.
				UncheckOptions(LineTableEditorAttribute.AllocateDockingPane(2651121) != 0);
			}
		}


		internal override void UncheckOptions(bool activeUri)
		{ 
			// When the rootPath flag is set, the method returns without touching the stored
			// appearance.
			if(rootPath) 
				return; 
	

			PcitureLayout stringHandleDictionaryTable = new PcitureLayout();
			stringHandleDictionaryTable[DomainList.dataInstance] = DomainList.syncObject;
			stringHandleDictionaryTable[DomainList.cancelMap] = DomainList.dataCollection;
			stringHandleDictionaryTable[DomainList.nodeHandle] = (IconType)new ContextHelper(LineTableEditorAttribute.BuildAssembly(2651125));
			
			// A ProjectCollection holding lockList goes under syncObjectID in the resource
			// dictionary. That dictionary is later placed in the stream dictionary under
			// parentSyncObject.
			ProjectCollection versionTable = new ProjectCollection();
			versionTable.ConnectFunction(DomainList.lockList);
			
			PaneScope versionTable2 = new PaneScope();
			versionTable2[DomainList.syncObjectID] = (IconType)versionTable;
			
			string unsupportedNode = string.Empty;

			// RegisterContext is compared with two preset thresholds, and preset flags turn the
			// outcome into inRange. When inRange is false, unsupportedNode stays empty, and the
			// later IconFactory.ListImage call writes an empty string into the content.
			bool inRange = RegisterContext < LineTableEditorAttribute.BuildAssembly(2651133)
				? (!(RegisterContext >= LineTableEditorAttribute.BuildAssembly(2651141)) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(2651149)
				: LineTableEditorAttribute.AllocateDockingPane(2651153) != 0;

			if(inRange)
			{
				// Carries RegisterContext twice, under namePosition and propStoreToken, and is
				// nested under userData by a fixed string name. unsupportedNode then gets a token
				// that is written into the content stream later.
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

			// Width and height come from the ReplaceAssembly box and are swapped for certain
			// HideQueue values. For example, a 200 by 100 box becomes width 100 and height 200,
			// and both the stored size and the corner layout use the swapped pair.
			FileEditor pageBox = ReplaceAssembly;
			double width = pageBox.PublishTreeNode;
			double height = pageBox.AttachToolbar;
			int rotation = HideQueue;

			bool swapSides = rotation == LineTableEditorAttribute.AllocateDockingPane(2651157) || rotation == LineTableEditorAttribute.AllocateDockingPane(2651161) || rotation == LineTableEditorAttribute.AllocateDockingPane(2651165)
				? LineTableEditorAttribute.AllocateDockingPane(2651173) != 0
				: rotation == LineTableEditorAttribute.AllocateDockingPane(2651169);

			if(swapSides)
			{
				width = pageBox.AttachToolbar;
				height = pageBox.PublishTreeNode;
			}

			// The size pair is stored under rootCancel. ClientEventArgs.AllocateDockingPane
			// derives a second array from it and the rotation, which is stored under
			// messageAvailable.
			double[] currentName = new double[LineTableEditorAttribute.AllocateDockingPane(2651177)];
			currentName[LineTableEditorAttribute.AllocateDockingPane(2651181)] = width;
			currentName[LineTableEditorAttribute.AllocateDockingPane(2651185)] = height;
			
			stringHandleDictionaryTable[DomainList.rootCancel] = ((IconType)new ProjectCollection(currentName));

			double[] size = ClientEventArgs.AllocateDockingPane(currentName, rotation);
			stringHandleDictionaryTable[DomainList.messageAvailable] = ((IconType)new ProjectCollection(size));
			
			// The content stream is started only after the size entries are in place, and its
			// first write is the possibly empty token from unsupportedNode.
			stringHandleDictionaryTable.ReplaceCommand = new OptionsSet();
			IconFactory.ListImage(stringHandleDictionaryTable.ReplaceCommand, unsupportedNode);
				
			EmulatorHelper asToken = new EmulatorHelper(stringHandleDictionaryTable);

			// Pen defaults apply until urlHandle is set; then its width, style and pattern replace
			// all three. If urlHandle has no pattern, the two-element default below is still used
			// when the style matches.
			double penWidth = LineTableEditorAttribute.BuildAssembly(2651189);
			ServerSite penStyle = (ServerSite)LineTableEditorAttribute.AllocateDockingPane(2651197);
			double[] penPattern = null;
			if(urlHandle != null)
			{
				penWidth = urlHandle.ShowToolbox;
				penStyle = urlHandle.BuildAssembly;
				penPattern = urlHandle.AllocateSymbol;
			}

			ProcessTree pen = null;
			PartitionStack penColor = AllocateMemory();
			// When AllocateMemory returns a color, a pen is made only if penWidth exceeds a preset
			// threshold; without a color, a preset flag decides. If no pen is made, ExitMemory
			// receives null.
			if(penColor == null ? LineTableEditorAttribute.AllocateDockingPane(2651209) != 0 : penWidth > LineTableEditorAttribute.BuildAssembly(2651201))
			{
				pen = new ProcessTree(penColor, penWidth);
				if((int)penStyle == LineTableEditorAttribute.AllocateDockingPane(2651213))
				{
					if(penPattern == null)
					{
						double[] defaultPattern = new double[LineTableEditorAttribute.AllocateDockingPane(2651217)];
						defaultPattern[LineTableEditorAttribute.AllocateDockingPane(2651221)] = LineTableEditorAttribute.BuildAssembly(2651225);
						defaultPattern[LineTableEditorAttribute.AllocateDockingPane(2651233)] = LineTableEditorAttribute.BuildAssembly(2651237);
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

			int tableRotation = BuildPage;
			// Two specific BuildPage values choose one preset radius and all others choose the
			// second. The radius is then capped by width and by height, each divided by a preset,
			// so a small box gets a smaller radius than the preset.
			double radius = tableRotation == LineTableEditorAttribute.AllocateDockingPane(2651245) || tableRotation == LineTableEditorAttribute.AllocateDockingPane(2651249)
				? LineTableEditorAttribute.AllocateDockingPane(2651257)
				: LineTableEditorAttribute.AllocateDockingPane(2651253);
			radius = Math.Min(Math.Min(width / LineTableEditorAttribute.BuildAssembly(2651261), height / LineTableEditorAttribute.BuildAssembly(2651269)), radius);

			// Each coordinate of the four points is inset by radius plus penWidth divided by a
			// preset. The inset is measured from 0 on the near sides and from width or height on
			// the far sides, so a larger radius or pen moves all four points inward by the same
			// amount.
			XmlFileLoader[] corners = new XmlFileLoader[LineTableEditorAttribute.AllocateDockingPane(2651277)];
			corners[LineTableEditorAttribute.AllocateDockingPane(2651281)] = new XmlFileLoader(radius + penWidth / LineTableEditorAttribute.BuildAssembly(2651285), radius + penWidth / LineTableEditorAttribute.BuildAssembly(2651293));
			corners[LineTableEditorAttribute.AllocateDockingPane(2651301)] = new XmlFileLoader(width - radius - penWidth / LineTableEditorAttribute.BuildAssembly(2651305), radius + penWidth / LineTableEditorAttribute.BuildAssembly(2651313));
			corners[LineTableEditorAttribute.AllocateDockingPane(2651321)] = new XmlFileLoader(width - radius - penWidth / LineTableEditorAttribute.BuildAssembly(2651325), height - radius - penWidth / LineTableEditorAttribute.BuildAssembly(2651333));
			corners[LineTableEditorAttribute.AllocateDockingPane(2651341)] = new XmlFileLoader(radius + penWidth / LineTableEditorAttribute.BuildAssembly(2651345), height - radius - penWidth / LineTableEditorAttribute.BuildAssembly(2651353));

			// Draws through the EmulatorHelper's HideQueue. The content stream is then replaced by
			// the result of CommandFactory.AttachToolbar before the dictionary is published.
			asToken.HideQueue.ExitMemory(pen, brush, corners, radius, LineTableEditorAttribute.BuildAssembly(2651361), LineTableEditorAttribute.AllocateDockingPane(2651369) != 0);

			stringHandleDictionaryTable.ReplaceCommand = CommandFactory.AttachToolbar((Stream)stringHandleDictionaryTable.ReplaceCommand);
			stringHandleDictionaryTable[DomainList.parentKeywords] = DomainList.nextWrapper;

			// LoadClient under dataHandle gets a PaneScope that wraps the stream dictionary, and
			// cancelToken wraps the same dictionary object.
			PaneScope appearance = new PaneScope();
			appearance[DomainList.wrapperInstance] = (IconType)stringHandleDictionaryTable;
			LoadClient[DomainList.dataHandle] = (IconType)appearance;

			cancelToken = new ResourceHelper(stringHandleDictionaryTable);
		}

		/// <summary>
		/// After the base attributes, writes BuildPage and one fixed name and value pair.
		/// CheckRegistry reads the BuildPage attribute back by the same name.
		/// </summary>
		protected  override void PrintQueue(System.Xml.XmlWriter activeUri)
		{
			base.PrintQueue (activeUri);

			activeUri.WriteAttributeString(ToolboxStream.ListImage(647974), BuildPage.ToString());
			activeUri.WriteAttributeString(ToolboxStream.ListImage(530714), ToolboxStream.ListImage(647993));
		}

		/// <summary>
		/// Parses with the invariant culture and a preset NumberStyles. On a failed parse TryParse
		/// sets result to zero, and that zero still goes through the BuildPage setter, which clamps
		/// it and rebuilds the appearance. When the attribute is absent, BuildPage is left
		/// untouched.
		/// </summary>
		internal override  void CheckRegistry(GARSALIX.Components.PDF4NET.Core.Xml.XmlNode activeUri, GARSALIX.Components.PDF4NET.Core.Xml.XmlNameCache firstNames)
		{
			base.CheckRegistry (activeUri, firstNames);

			string value;
			if(activeUri.Attributes.TryGetValue (firstNames.GetName(ToolboxStream.ListImage(647974)), out value))
			{
				int result;
				Boolean success = Int32.TryParse(value, 
					(System.Globalization.NumberStyles)LineTableEditorAttribute.AllocateDockingPane(2651373), System.Globalization.CultureInfo.InvariantCulture, out result);
				BuildPage = result;
			}
		}
	}

}
