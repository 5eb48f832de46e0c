/*
 * Stores this object's settings as entries in the LoadClient dictionary and rebuilds derived
 * content when some of them change. ListDrive holds text, and PublishActivator holds a numeric
 * array that is turned into one of three PartitionStack kinds. Setting PublishActivator always
 * calls UncheckOptions. Setting RegisterContext or ReplaceAssembly calls it only when ListDrive
 * passes a check. UncheckOptions builds an EmulatorHelper and stores its result under the
 * dataHandle key and in cancelToken. ExtractConfig fills the same places but builds the content
 * step by step in a PcitureLayout. PrintQueue writes three XML attributes, and CheckRegistry reads
 * the same three back.
 */
using System;
using System.Globalization;


namespace IXVAVIK.Applications.PDFXplorer
{
	using System.Xml;

	public class AspectService : FunctionManager
	{
		/// <summary>
		/// Builds a new instance with default entries: two fixed keys, two numeric arrays wrapped
		/// in ProjectCollection, and the queryDisposed mode. The array under lastName is the one
		/// PublishActivator reads back.
		/// </summary>
		public AspectService()
		{
			LoadClient[DomainList.cancelMap] = DomainList.windowHandle;
			LoadClient[DomainList.optionsInitialized] = DomainList.dataID;
			{
				double[] icon = new double[LineTableEditorAttribute.AllocateDockingPane(2661126)];
				icon[LineTableEditorAttribute.AllocateDockingPane(2661130)] = LineTableEditorAttribute.BuildAssembly(2661134);
				icon[LineTableEditorAttribute.AllocateDockingPane(2661142)] = LineTableEditorAttribute.BuildAssembly(2661146);
				LoadClient[DomainList.lineList] = new ProjectCollection(icon);
			}
			{
				double[] icon = new double[LineTableEditorAttribute.AllocateDockingPane(2661154)];
				icon[LineTableEditorAttribute.AllocateDockingPane(2661158)] = LineTableEditorAttribute.BuildAssembly(2661162);
				LoadClient[DomainList.lastName] = new ProjectCollection(icon);
			}
			queryDisposed = (ProcessSerializer)LineTableEditorAttribute.AllocateDockingPane(2661170);
		}
		/// <summary>
		/// Builds an instance from a dictionary loaded by the base class. Only queryDisposed is set
		/// here, so the stored entries keep whatever the dictionary held.
		/// </summary>
		internal AspectService(PaneScope dictionary) : base(dictionary)
		{
			queryDisposed = (ProcessSerializer)LineTableEditorAttribute.AllocateDockingPane(2661174);
		}
		public string ListDrive
		{
			get
			{
				// Reads the stored entry through RebuildXmlFile and keeps the part from a fixed
				// offset on. That part is then passed through PaneLoader.AllocateSymbol.
				string icon = LoadClient.RebuildXmlFile(ToolboxStream.ListImage(48645), ToolboxStream.ListImage(5137)).Substring(LineTableEditorAttribute.AllocateDockingPane(2660582));
				return PaneLoader.AllocateSymbol(icon);
			}
			// The setter stores a converted form wrapped in ConditionLoader. It does not rebuild
			// content, unlike RegisterContext, PublishActivator and ReplaceAssembly.
			set { this.LoadClient[DomainList.optionsInitialized] = new ConditionLoader(PaneLoader.BuildAssembly(value, true)); }
		}
		public override double RegisterContext
		{
			get
			{
				return base.RegisterContext;
			}
			set
			{
				// Because of this comparison, assigning the current value again skips both the
				// store and the rebuild.
				if (RegisterContext != value)
				{
					base.RegisterContext = value;
					// Content is rebuilt only when ClientHelper.InsertActivator accepts the
					// current ListDrive. If the check fails, the old content stays until a later
					// trigger.
					if (ClientHelper.InsertActivator(ListDrive))
					{
						UncheckOptions(LineTableEditorAttribute.AllocateDockingPane(2660598) != 0);
					}
				}
			}
		}
		/// <summary>
		/// Each get builds a new object from the numeric array under lastName, so two reads return
		/// separate instances. Changing a returned object does not change the stored array; only
		/// assigning the property does.
		/// </summary>
		public PartitionStack PublishActivator
		{
			get
			{
				PartitionStack icon = null;
				// A missing entry, or one that is not a ProjectCollection, gives null.
				ProjectCollection initialValue = LoadClient[DomainList.lastName] as ProjectCollection;
				if (initialValue != null)
				{
					int i;
					double[] array = initialValue.SplitIcon();
					// The case is picked by the array length minus a fixed offset. Lengths that
					// match none of the three cases also give null.
					switch ((i = array.Length) - LineTableEditorAttribute.AllocateDockingPane(2660602))
					{
						case 0:
							icon = new GroupInfo(array[LineTableEditorAttribute.AllocateDockingPane(2660606)]);
							break;
						// Each of three components is scaled by one constant and shifted by
						// another, and each result is cast to byte.
						case 2:
							icon = new OptionsQueue((byte)(LineTableEditorAttribute.BuildAssembly(2660610) * array[LineTableEditorAttribute.AllocateDockingPane(2660618)] + LineTableEditorAttribute.BuildAssembly(2660622)), (byte)(LineTableEditorAttribute.BuildAssembly(2660630) * array[LineTableEditorAttribute.AllocateDockingPane(2660638)] + LineTableEditorAttribute.BuildAssembly(2660642)), (byte)(LineTableEditorAttribute.BuildAssembly(2660650) * array[LineTableEditorAttribute.AllocateDockingPane(2660658)] + LineTableEditorAttribute.BuildAssembly(2660662)));
							break;
						case 3:
							// This kind takes four components in order.
							icon = new OutlineTree(array[LineTableEditorAttribute.AllocateDockingPane(2660670)], array[LineTableEditorAttribute.AllocateDockingPane(2660674)], array[LineTableEditorAttribute.AllocateDockingPane(2660678)], array[LineTableEditorAttribute.AllocateDockingPane(2660682)]);
							break;
					}
				}
				return icon;
			}
			set
			{
				if (value != null)
				{
					// Only three values of RebuildBuilder.ReduceMenuItem are accepted. Anything
					// else throws before the stored array is touched, so a rejected value leaves
					// the previous setting in place.
					if ((int)value.RebuildBuilder.ReduceMenuItem != LineTableEditorAttribute.AllocateDockingPane(2660686) && (int)value.RebuildBuilder.ReduceMenuItem != LineTableEditorAttribute.AllocateDockingPane(2660690) && (int)value.RebuildBuilder.ReduceMenuItem != LineTableEditorAttribute.AllocateDockingPane(2660694))
					{
						throw new System.ArgumentOutOfRangeException(ToolboxStream.ListImage(14078), ToolboxStream.ListImage(659785));
					}
					// Only the components from ResolveSelection are stored, not the object itself,
					// which is why the getter builds a new one.
					double[] icon = value.ResolveSelection;
					LoadClient[DomainList.lastName] = new ProjectCollection(icon);
				}
				else
				{
					// Null clears the entry, so the getter returns null afterwards.
					LoadClient[DomainList.lastName] = null;
				}
				// This rebuild runs every time, even when the value is unchanged or ListDrive
				// fails the InsertActivator check.
				UncheckOptions(LineTableEditorAttribute.AllocateDockingPane(2660706) != 0);
			}
		}
		internal override FileEditor ReplaceAssembly
		{
			get
			{
				return base.ReplaceAssembly;
			}
			set
			{
				// The base value is stored before the rebuild so the rebuild reads the new
				// ReplaceAssembly. The rebuild is gated the same way as in RegisterContext.
				base.ReplaceAssembly = value;
				if (ClientHelper.InsertActivator(ListDrive))
				{
					UncheckOptions(LineTableEditorAttribute.AllocateDockingPane(2660710) != 0);
				}
			}
		}
		/// <summary>
		/// Sizes an EmulatorHelper from the upper-cased text and lets its HideQueue lay out that
		/// text. It then builds a PcitureLayout dictionary holding: resources, an entry gated by
		/// RegisterContext, and two arrays derived from ReplaceAssembly. When PublishActivator is
		/// set, a sequence of content commands is also written into its ReplaceCommand stream. The
		/// result goes under dataHandle and into cancelToken, the same places UncheckOptions
		/// writes.
		/// </summary>
		private void ExtractConfig(bool activeUri)
		{
			// While rootPath is set nothing is rebuilt and the previous content stays.
			if (rootPath)
			{
				return;
			}
			uriDisposed = LineTableEditorAttribute.AllocateDockingPane(2660714) != 0;
			// A fallback string is used when ListDrive is null, so ToUpper below never gets null.
			string text = ListDrive ?? ToolboxStream.ListImage(1317);
			string fileName = text.ToUpper();
			BookmarkEditor verbose = new BookmarkEditor((FileLoader)LineTableEditorAttribute.AllocateDockingPane(2660718), LineTableEditorAttribute.BuildAssembly(2660722));
			EmulatorHelper resourceRequestContext = new EmulatorHelper(verbose.ReduceVector(fileName), verbose.ViewTreeNode);
			StubDesigner propertyTable = new StubDesigner();
			propertyTable.DisconnectFile = verbose;
			propertyTable.BuildAssembly = new ViewStream(PublishActivator);
			CommandType source = new CommandType();
			// The EmulatorHelper's two values are divided by constants before being passed to
			// HideQueue along with the text.
			source.BuildSymbol = resourceRequestContext.DisableFunction / LineTableEditorAttribute.BuildAssembly(2660730);
			source.Reduce = resourceRequestContext.ExitNetwork / LineTableEditorAttribute.BuildAssembly(2660738);
			source.FormatTreeNode = (TemplateStream)LineTableEditorAttribute.AllocateDockingPane(2660746);
			source.OrderStream = (IconDictionary)LineTableEditorAttribute.AllocateDockingPane(2660750);
			resourceRequestContext.HideQueue.ExtractActivator(fileName, propertyTable, source);
			resourceRequestContext.HideQueue.PublishTreeNode();
			PcitureLayout profilingRequest = new PcitureLayout();
			profilingRequest[DomainList.dataInstance] = DomainList.syncObject;
			profilingRequest[DomainList.cancelMap] = DomainList.dataCollection;
			profilingRequest[DomainList.nodeHandle] = new ContextHelper(LineTableEditorAttribute.BuildAssembly(2660754));
			PaneScope propertyStore = new PaneScope();
			propertyStore[ToolboxStream.ListImage(659850)] = resourceRequestContext.SelectServer;
			ProjectCollection anonymousTypesMap = new ProjectCollection();
			anonymousTypesMap.ConnectFunction(DomainList.lockList);
			PaneScope virtualServerPropertyIDs = new PaneScope();
			virtualServerPropertyIDs[DomainList.syncObjectID] = anonymousTypesMap;
			virtualServerPropertyIDs[DomainList.syncObject] = propertyStore;
			string version = "";
			// Both comparisons must hold, so this entry and the version string are added only when
			// RegisterContext is not below either threshold.
			if (RegisterContext >= LineTableEditorAttribute.BuildAssembly(2660762) && !(RegisterContext < LineTableEditorAttribute.BuildAssembly(2660770)))
			{
				XmlFile nextRequest = new XmlFile();
				nextRequest[DomainList.dataInstance] = DomainList.userData;
				nextRequest[DomainList.namePosition] = new ContextHelper(RegisterContext);
				nextRequest[DomainList.propStoreToken] = new ContextHelper(RegisterContext);
				PaneScope clientData = new PaneScope();
				clientData[ToolboxStream.ListImage(647915)] = nextRequest;
				virtualServerPropertyIDs[DomainList.userData] = clientData;
				version = ToolboxStream.ListImage(647932);
			}
			profilingRequest[DomainList.parentSyncObject] = virtualServerPropertyIDs;
			profilingRequest.ReplaceCommand = new OptionsSet();
			IconFactory.ListImage(profilingRequest.ReplaceCommand, version);
			double[] array = ReplaceAssembly.OrderStream();
			double[] array2 = new double[LineTableEditorAttribute.AllocateDockingPane(2660786)];
			// Each slot holds the absolute difference of two entries of the
			// ReplaceAssembly.OrderStream array, so the order of the pair does not matter. For
			// example, entries 10 and 4 give 6 either way.
			array2[LineTableEditorAttribute.AllocateDockingPane(2660790)] = System.Math.Abs(array[LineTableEditorAttribute.AllocateDockingPane(2660794)] - array[LineTableEditorAttribute.AllocateDockingPane(2660798)]);
			array2[LineTableEditorAttribute.AllocateDockingPane(2660802)] = System.Math.Abs(array[LineTableEditorAttribute.AllocateDockingPane(2660806)] - array[LineTableEditorAttribute.AllocateDockingPane(2660810)]);
			double[] array3 = array2;
			// For the four listed HideQueue values, the entries at two positions are swapped
			// through a temporary. All other values keep the order unchanged.
			if (HideQueue == LineTableEditorAttribute.AllocateDockingPane(2660814) || HideQueue == LineTableEditorAttribute.AllocateDockingPane(2660818) || HideQueue == LineTableEditorAttribute.AllocateDockingPane(2660822) || HideQueue == LineTableEditorAttribute.AllocateDockingPane(2660826))
			{
				double num = array3[LineTableEditorAttribute.AllocateDockingPane(2660834)];
				array3[LineTableEditorAttribute.AllocateDockingPane(2660838)] = array3[LineTableEditorAttribute.AllocateDockingPane(2660842)];
				array3[LineTableEditorAttribute.AllocateDockingPane(2660846)] = num;
			}
			profilingRequest[DomainList.rootCancel] = new ProjectCollection(array3);
			// The possibly swapped array, combined with HideQueue, gives the second stored
			// collection, so both entries reflect the same order.
			double[] initialValue = ClientEventArgs.AllocateDockingPane(array3, HideQueue);
			profilingRequest[DomainList.messageAvailable] = new ProjectCollection(initialValue);
			// The command sequence is written only when a PartitionStack is set. Each
			// PublishActivator read below builds a new object from the stored array.
			if (PublishActivator != null)
			{
				// num2 is computed once and passed to both RebuildBuilder and ExtractActivator, so
				// the two calls receive the same value.
				int num2 = PublishActivator.OpenDockingPane(containerCollection, LineTableEditorAttribute.AllocateDockingPane(2660850));
				ClientEventArgs.ExitMemory(profilingRequest.ReplaceCommand, PublishActivator.RebuildBuilder.DeleteConfig);
				ClientEventArgs.RebuildBuilder(profilingRequest.ReplaceCommand, PublishActivator.RebuildBuilder, containerCollection, LineTableEditorAttribute.AllocateDockingPane(2660854), num2);
				ClientEventArgs.FreeOutline(profilingRequest.ReplaceCommand, PublishActivator.RebuildBuilder.DeleteConfig);
				ClientEventArgs.ExtractActivator(profilingRequest.ReplaceCommand, PublishActivator.RebuildBuilder, containerCollection, LineTableEditorAttribute.AllocateDockingPane(2660858), num2);
				ClientEventArgs.Reduce(profilingRequest.ReplaceCommand, LineTableEditorAttribute.BuildAssembly(2660862));
				ClientEventArgs.SortFile(profilingRequest.ReplaceCommand, LineTableEditorAttribute.BuildAssembly(2660870), LineTableEditorAttribute.BuildAssembly(2660878), array3[LineTableEditorAttribute.AllocateDockingPane(2660886)] - LineTableEditorAttribute.BuildAssembly(2660890), array3[LineTableEditorAttribute.AllocateDockingPane(2660898)] - LineTableEditorAttribute.BuildAssembly(2660902), LineTableEditorAttribute.BuildAssembly(2660910), LineTableEditorAttribute.BuildAssembly(2660918), LineTableEditorAttribute.BuildAssembly(2660926));
				ClientEventArgs.FreeSolution(profilingRequest.ReplaceCommand);
				ClientEventArgs.InsertActivator(profilingRequest.ReplaceCommand, LineTableEditorAttribute.BuildAssembly(2660934), LineTableEditorAttribute.BuildAssembly(2660942), LineTableEditorAttribute.BuildAssembly(2660950), LineTableEditorAttribute.BuildAssembly(2660958), LineTableEditorAttribute.BuildAssembly(2660966), LineTableEditorAttribute.BuildAssembly(2660974));
				// Two arguments divide array entries by the EmulatorHelper's DisableFunction and
				// ExitNetwork values. A zero divisor gives infinity or NaN, because double
				// division does not throw.
				ClientEventArgs.EnableConnection(profilingRequest.ReplaceCommand, ToolboxStream.ListImage(659850), LineTableEditorAttribute.BuildAssembly(2660982), LineTableEditorAttribute.BuildAssembly(2660990), resourceRequestContext.DisableFunction, resourceRequestContext.ExitNetwork, LineTableEditorAttribute.BuildAssembly(2660998), (array3[LineTableEditorAttribute.AllocateDockingPane(2661006)] - LineTableEditorAttribute.BuildAssembly(2661010)) / resourceRequestContext.DisableFunction, array3[LineTableEditorAttribute.AllocateDockingPane(2661018)] / resourceRequestContext.ExitNetwork, LineTableEditorAttribute.AllocateDockingPane(2661022), LineTableEditorAttribute.AllocateDockingPane(2661026), LineTableEditorAttribute.AllocateDockingPane(2661030) != 0);
				// AttachToolbar's return value replaces ReplaceCommand, so later readers see that
				// stream instead of the one written above.
				profilingRequest.ReplaceCommand = CommandFactory.AttachToolbar(profilingRequest.ReplaceCommand);
				profilingRequest[DomainList.parentKeywords] = DomainList.nextWrapper;
			}
			PaneScope usedSpace = new PaneScope();
			usedSpace[DomainList.wrapperInstance] = profilingRequest;
			// Replacing the whole dataHandle entry drops content built by any earlier call.
			LoadClient[DomainList.dataHandle] = usedSpace;
			cancelToken = new ResourceHelper(profilingRequest);
		}
		/// <summary>
		/// Converts the text with ClientHelper.OpenDockingPane. PartitionResolver then builds an
		/// EmulatorHelper from that text, PublishActivator's CopyIcon form and RegisterContext;
		/// with no PartitionStack, an EmulatorHelper of fixed constant values is used instead. Its
		/// two values, swapped for the same four HideQueue values as in ExtractConfig, are stored
		/// in its EditComponent. That EditComponent then replaces the dataHandle entry.
		/// </summary>
		internal override void UncheckOptions(bool activeUri)
		{
			if (rootPath)
			{
				return;
			}
			uriDisposed = LineTableEditorAttribute.AllocateDockingPane(2661034) != 0;
			string text = ListDrive ?? ToolboxStream.ListImage(1317);
			string repositoryPath = ClientHelper.OpenDockingPane(text);
			EmulatorHelper resourceRequestContext;
			if (PublishActivator != null)
			{
				resourceRequestContext = PartitionResolver.DisconnectFile(repositoryPath, PublishActivator.CopyIcon(), RegisterContext);
			}
			else
			{
				resourceRequestContext = new EmulatorHelper(LineTableEditorAttribute.BuildAssembly(2661038), LineTableEditorAttribute.BuildAssembly(2661046));
			}
			double[] array = ReplaceAssembly.OrderStream();
			double[] initialValue = new double[LineTableEditorAttribute.AllocateDockingPane(2661054)];
			initialValue[LineTableEditorAttribute.AllocateDockingPane(2661058)] = resourceRequestContext.DisableFunction;
			initialValue[LineTableEditorAttribute.AllocateDockingPane(2661062)] = resourceRequestContext.ExitNetwork;
			double[] array2 = initialValue;
			// Same swap rule as in ExtractConfig, but applied to the EmulatorHelper's own values
			// rather than to differences taken from ReplaceAssembly.
			if (HideQueue == LineTableEditorAttribute.AllocateDockingPane(2661066) || HideQueue == LineTableEditorAttribute.AllocateDockingPane(2661070) || HideQueue == LineTableEditorAttribute.AllocateDockingPane(2661074) || HideQueue == LineTableEditorAttribute.AllocateDockingPane(2661078))
			{
				double num = array2[LineTableEditorAttribute.AllocateDockingPane(2661086)];
				array2[LineTableEditorAttribute.AllocateDockingPane(2661090)] = array2[LineTableEditorAttribute.AllocateDockingPane(2661094)];
				array2[LineTableEditorAttribute.AllocateDockingPane(2661098)] = num;
			}
			resourceRequestContext.EditComponent[DomainList.rootCancel] = new ProjectCollection(array2);
			double[] array3 = ClientEventArgs.AllocateDockingPane(array2, HideQueue);
			resourceRequestContext.EditComponent[DomainList.messageAvailable] = new ProjectCollection(array3);
			PaneScope restrictedImports = new PaneScope();
			restrictedImports[DomainList.wrapperInstance] = resourceRequestContext.EditComponent;
			LoadClient[DomainList.dataHandle] = restrictedImports;
			// The as cast gives null when SelectServer is not a PcitureLayout, and ResourceHelper
			// then receives null.
			cancelToken = new ResourceHelper((object)resourceRequestContext.SelectServer as PcitureLayout);
		}


		/// <summary>
		/// Opens this object's element and returns a fixed flag.
		/// </summary>
		protected override bool ExtractReference(XmlWriter activeUri)
		{
			activeUri.WriteStartElement(ToolboxStream.ListImage(650090));
			return LineTableEditorAttribute.AllocateDockingPane(2661102) != 0;
		}
		protected override void PrintQueue(XmlWriter activeUri)
		{
			// Base attributes are written first, then the three attributes CheckRegistry reads
			// back.
			base.PrintQueue(activeUri);
			// This attribute is left out when no PartitionStack is set. CheckRegistry then skips
			// that assignment, leaving PublishActivator unchanged.
			if (PublishActivator != null)
			{
				activeUri.WriteAttributeString(ToolboxStream.ListImage(650374), PublishActivator.CopyIcon().OpenAddin());
			}
			activeUri.WriteAttributeString(ToolboxStream.ListImage(650615), ListDrive);
			// HideQueue is written with ToString and read back by CheckRegistry with
			// invariant-culture parsing.
			activeUri.WriteAttributeString(ToolboxStream.ListImage(658401), HideQueue.ToString());
		}
		/// <summary>
		/// Adds nothing to the base behaviour.
		/// </summary>
		protected override void RebuildStore(XmlWriter activeUri, int firstNames)
		{
			base.RebuildStore(activeUri, firstNames);
		}
		internal override void CheckRegistry(GARSALIX.Components.PDF4NET.Core.Xml.XmlNode activeUri, GARSALIX.Components.PDF4NET.Core.Xml.XmlNameCache firstNames)
		{
			// Base state is restored first. The PublishActivator and ListDrive assignments below
			// go through their setters, so PublishActivator's setter rebuilds content and throws
			// for a kind it does not accept.
			base.CheckRegistry(activeUri, firstNames);
			string input;
			if (activeUri.Attributes.TryGetValue(firstNames.GetName(ToolboxStream.ListImage(650374)), out input))
			{
				PublishActivator = OptionsQueue.SortDrive(input);
			}
			if (activeUri.Attributes.TryGetValue(firstNames.GetName(ToolboxStream.ListImage(650615)), out var value))
			{
				ListDrive = value;
			}
			if (activeUri.Attributes.TryGetValue(firstNames.GetName(ToolboxStream.ListImage(658401)), out var value3))
			{
				// If parsing fails, TryParse leaves result at 0, so HideQueue becomes 0 rather
				// than keeping its old value.
				int.TryParse(value3, NumberStyles.Integer, CultureInfo.InvariantCulture, out var result);
				HideQueue = result;
			}
			// Scans all child nodes, but only those with one specific name are used.
			for (int num = LineTableEditorAttribute.AllocateDockingPane(2661110); num < activeUri.ChildNodes.Count; num += LineTableEditorAttribute.AllocateDockingPane(2661122))
			{
				if (activeUri.ChildNodes[num].Name.Value != ToolboxStream.ListImage(659871))
				{
					continue;
				}
				// The content is base64 text. Convert.FromBase64String throws FormatException if
				// it is not valid base64.
				byte[] buffer = Convert.FromBase64String(activeUri.ChildNodes[num].Content);
				// A new ResourceHelper is sized from ReplaceAssembly's two values. Its stream
				// position is set before the write, so the bytes start at a fixed offset.
				ResourceHelper resourceHelper = new ResourceHelper(ReplaceAssembly.PublishTreeNode, ReplaceAssembly.AttachToolbar);
				((PcitureLayout)resourceHelper.SelectServer).ReplaceCommand.Position = LineTableEditorAttribute.AllocateDockingPane(2661114);
				((PcitureLayout)resourceHelper.SelectServer).ReplaceCommand.Write(buffer, LineTableEditorAttribute.AllocateDockingPane(2661118), buffer.Length);
				// Each matching child replaces RebuildDeployment, so with several matches only the
				// last one remains.
				RebuildDeployment = resourceHelper;
			}
		}

	}

}
