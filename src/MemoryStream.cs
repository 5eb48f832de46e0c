/*
 * Keeps one tabbed item in step with the dictionaries held in LoadClient. The item's state is its
 * name in sessionToken, an index mTab into a shared ProjectCollection, a style, and six
 * ResourceHelper slots. The scope-taking constructor recovers the name from a key under the
 * dataHandle/wrapperInstance scope, and CopyCondition rebuilds the slots from the scopes under
 * dataHandle. Each slot setter writes or removes its entry in those scopes through ReplacePlugin.
 * Assigning OpenPciture records a status entry and then calls UncheckOptions, which rebuilds two
 * slots and draws into them through DetachOptions and QuoteConnection.
 */
using System;
using System.Globalization;

namespace IXVAVIK.Applications.PDFXplorer
{
	public class MemoryStream : StoreSite
	{
		/// <summary>
		/// Either an index into mNames or the marker value from AllocateDockingPane. RegisterDisk,
		/// EditVector and QuoteEmulator compare against that marker to choose between name-keyed
		/// and index-keyed behaviour.
		/// </summary>
		private int mTab;
		private NodeEditor mStyle;
		/// <summary>
		/// Found by the scope-taking constructor, first directly in LoadClient and then inside the
		/// idID scope. The index branch of the EditVector setter writes into it, so that branch
		/// relies on it having been found.
		/// </summary>
		private ProjectCollection mNames;
		/// <summary>
		/// Backing value of EditVector. When mTab holds an index, this is a copy of the
		/// collection's entry at that index.
		/// </summary>
		protected string sessionToken;
		/// <summary>
		/// The slot stored under the fixed key in the 40825 group. The inherited cancelToken is
		/// this slot's partner under the RegisterDisk key of the same group.
		/// </summary>
		private ResourceHelper mSortTextFile;
		/// <summary>
		/// Stored under the RegisterDisk key of the 39085 group. mExitTextFile is its partner under
		/// that group's fixed key.
		/// </summary>
		private ResourceHelper mTestStub;
		private ResourceHelper mExitTextFile;
		/// <summary>
		/// Stored under the RegisterDisk key of the 48432 group. mShowServer is its partner under
		/// that group's fixed key.
		/// </summary>
		private ResourceHelper mGenerateLine;
		private ResourceHelper mShowServer;

		public MemoryStream()
		{
			sessionToken = ToolboxStream.ListImage(13970);
			mTab = LineTableEditorAttribute.AllocateDockingPane(38245);
		}

		internal MemoryStream(PaneScope pScope, bool pShowByStartup) : base(pScope, pShowByStartup)
		{
			sessionToken = ToolboxStream.ListImage(13970);
			mTab = LineTableEditorAttribute.AllocateDockingPane(38249);
			// The nested scopes may be absent at any level. In that case the name and mTab keep
			// the values assigned just above.
			PaneScope xOutputSetting = LoadClient[DomainList.dataHandle] as PaneScope;
			if (xOutputSetting != null)
			{
				PaneScope xMainSetting = xOutputSetting[DomainList.wrapperInstance] as PaneScope;
				if (xMainSetting != null)
				{
					string[] xKeys = xMainSetting.CopyCondition;
					// The loop stops at the first key that differs from the fixed key
					// ListImage(50635). The text of that key after a fixed-length prefix becomes
					// the name, and any later keys are ignored.
					for (int i = LineTableEditorAttribute.AllocateDockingPane(38253); i < xKeys.Length; i += LineTableEditorAttribute.AllocateDockingPane(38269))
					{
						string x = xKeys[i];
						if (x != ToolboxStream.ListImage(50635))
						{
							sessionToken = x.Substring(LineTableEditorAttribute.AllocateDockingPane(38257));
							mNames = LoadClient[DomainList.@lock] as ProjectCollection;
							if (mNames == null)
							{
								PaneScope xOutputSetting2 = LoadClient[DomainList.idID] as PaneScope;
								if (xOutputSetting2 != null)
								{
									mNames = xOutputSetting2[DomainList.@lock] as ProjectCollection;
								}
							}
							if (mNames != null)
							{
								int xIndex = LineTableEditorAttribute.AllocateDockingPane(38261);
								// The parse uses the invariant culture. A number that parses and
								// is below mNames.LoadDirectory replaces the name with the
								// collection's entry and becomes mTab. Otherwise the raw key text
								// stays as the name and mTab stays at the marker.
								if (int.TryParse(sessionToken, (NumberStyles) LineTableEditorAttribute.AllocateDockingPane(38265), CultureInfo.InvariantCulture, out xIndex))
								{
									if (xIndex < mNames.LoadDirectory)
									{
										sessionToken = mNames.EnableTemplate(xIndex);
										mTab = xIndex;
									}
								}
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Builds this item's key as the ListImage(5137) prefix plus either the name (when mTab is
		/// the marker) or mTab as decimal text. For example, mTab 3 yields the prefix followed by
		/// "3".
		/// </summary>
		internal string RegisterDisk
		{
			get
			{
				string xIndex = "";
				if (mTab == LineTableEditorAttribute.AllocateDockingPane(37561))
				{
					xIndex = ToolboxStream.ListImage(5137) + EditVector;
				}
				else
				{
					xIndex = ToolboxStream.ListImage(5137) + mTab.ToString();
				}
				return xIndex;
			}
		}

		internal string NavigatePlugin
		{
			get
			{
				// Falls back to ListImage(50635) when LoadClient has no value. QuoteEmulator and
				// its setter use that same fixed value to mean "not this item".
				return LoadClient.RebuildXmlFile(ToolboxStream.ListImage(50628), ToolboxStream.ListImage(50635));
			}
			set
			{
				// Assigning the current value writes nothing. A changed value always goes to
				// timerList, and it is also copied to addressLength only when the 48860 entry is
				// non-empty.
				if (value != NavigatePlugin)
				{
					LoadClient[DomainList.timerList] = new StubToken(value);
					if (LoadClient.RebuildXmlFile(ToolboxStream.ListImage(48860), "") != "")
					{
						LoadClient[DomainList.addressLength] = new StubToken(value);
					}
				}
			}
		}

		public NodeEditor OpenPciture
		{
			// The last style assigned; an item loaded from a file keeps the first value until a
			// style is assigned.
			get
			{
				return mStyle;
			}
			set
			{
				mStyle = value;
				// The comparison is done as unsigned. A negative style therefore counts as larger,
				// so -1 becomes 4294967295 and takes the branch that stores a status entry.
				if ((uint) (int) value > (uint) LineTableEditorAttribute.AllocateDockingPane(37597))
				{
					PaneScope xItem = LoadClient[DomainList.wrapperAvailable] as PaneScope;
					if (xItem == null)
					{
						xItem = new PaneScope();
						LoadClient[DomainList.wrapperAvailable] = xItem;
					}
					// Style values not matched by the chain below keep this default status string.
					string xStatus = ToolboxStream.ListImage(50644);
					if ((int) value == LineTableEditorAttribute.AllocateDockingPane(37601))
					{
						xStatus = ToolboxStream.ListImage(50644);
					}
					else if ((int) value == LineTableEditorAttribute.AllocateDockingPane(37605))
					{
						xStatus = ToolboxStream.ListImage(50647);
					}
					else if ((int) value == LineTableEditorAttribute.AllocateDockingPane(37609))
					{
						xStatus = ToolboxStream.ListImage(50650);
					}
					else if ((int) value == LineTableEditorAttribute.AllocateDockingPane(37613))
					{
						xStatus = ToolboxStream.ListImage(50659);
					}
					else if ((int) value == LineTableEditorAttribute.AllocateDockingPane(37617))
					{
						xStatus = ToolboxStream.ListImage(50662);
					}
					else if ((int) value == LineTableEditorAttribute.AllocateDockingPane(37621))
					{
						xStatus = ToolboxStream.ListImage(50665);
					}
					xItem[DomainList.namePosition] = new SelectionResolver(xStatus);
				}
				else
				{
					// Clears only the status entry. The wrapperAvailable scope itself is removed
					// once its EditComponent count equals the AllocateDockingPane value.
					PaneScope xItem = LoadClient[DomainList.wrapperAvailable] as PaneScope;
					if (xItem != null)
					{
						xItem[DomainList.namePosition] = null;
						if (xItem.EditComponent == LineTableEditorAttribute.AllocateDockingPane(37625))
						{
							LoadClient[DomainList.wrapperAvailable] = null;
						}
					}
				}
				// Runs after either branch, so every style assignment redraws the appearance
				// slots.
				UncheckOptions(LineTableEditorAttribute.AllocateDockingPane(37629) != 0);
			}
		}

		public string EditVector
		{
			get
			{
				return sessionToken;
			}
			set
			{
				// A null value is judged by the AllocateDockingPane value alone and is never
				// dereferenced. A non-null value is rejected when its length equals another such
				// value.
				if ((value == null ? LineTableEditorAttribute.AllocateDockingPane(37637) : (value.Length == LineTableEditorAttribute.AllocateDockingPane(37633) ? 1 : 0)) != 0)
				{
					throw new ArgumentException(ToolboxStream.ListImage(50668));
				}
				if (mTab == LineTableEditorAttribute.AllocateDockingPane(37641))
				{
					// The old key must be built before sessionToken is overwritten, because it is
					// derived from the old name. Without it, the entries stored under that key
					// could not be found again.
					string xValue = ToolboxStream.ListImage(5137) + sessionToken;
					sessionToken = value;
					PaneScope xValue1 = LoadClient[DomainList.dataHandle] as PaneScope;
					if (xValue1 != null)
					{
						PaneScope xValue2 = xValue1[DomainList.wrapperInstance] as PaneScope;
						PaneScope xValue3;
						if (xValue2 != null)
						{
							// Moves the entry from the old key to the new key in each of the
							// wrapperInstance, outputMap and childHandler scopes by reading it,
							// unregistering it and storing it again. A missing scope is skipped.
							IconType xValue4 = xValue2[xValue];
							xValue2.UnregisterPane(xValue);
							xValue2[ToolboxStream.ListImage(5137) + sessionToken] = xValue4;
						}
						xValue3 = xValue1[DomainList.outputMap] as PaneScope;
						if (xValue3 != null)
						{
							IconType xValue5 = xValue3[xValue];
							xValue3.UnregisterPane(xValue);
							xValue3[ToolboxStream.ListImage(5137) + sessionToken] = xValue5;
						}
						PaneScope xValue6 = xValue1[DomainList.childHandler] as PaneScope;
						if (xValue6 != null)
						{
							IconType xValue7 = xValue6[xValue];
							xValue6.UnregisterPane(xValue);
							xValue6[ToolboxStream.ListImage(5137) + sessionToken] = xValue7;
						}
					}
				}
				else
				{
					sessionToken = value;
					// In the index-keyed case, nothing is re-keyed, because RegisterDisk depends
					// only on mTab. Only the collection's text entry changes.
					mNames[mTab] = new SelectionResolver(value);
				}
			}
		}

		public bool QuoteEmulator
		{
			get
			{
				// True when NavigatePlugin currently holds this item's own key, built in the same
				// form as RegisterDisk.
				if (mTab == LineTableEditorAttribute.AllocateDockingPane(37645))
				{
					return NavigatePlugin == ToolboxStream.ListImage(5137) + EditVector;
				}
				else
				{
					return NavigatePlugin == ToolboxStream.ListImage(5137) + mTab.ToString();
				}
			}
			set
			{
				PaneScope xProperties = EnableAssistant.TestRegistry;
				// When the 48437 entry is empty, the idID sub-scope is used as the properties
				// scope instead of the top level.
				if (xProperties.RebuildXmlFile(ToolboxStream.ListImage(48437), "") == "")
				{
					xProperties = xProperties[DomainList.idID] as PaneScope;
				}
				if (value)
				{
					xProperties[DomainList.addressLength] = DomainList.lineEnabled;
					// Every item in SaveBuilder is cast to MemoryStream and dereferenced. Items
					// sharing this name, including this one, get a fresh plugin value from
					// PaneLoader.AllocateSymbol. Every other item is reset to the fixed value, so
					// only same-named items end up active.
					for (int i = LineTableEditorAttribute.AllocateDockingPane(37649); i < EnableAssistant.SaveBuilder.Count; i += LineTableEditorAttribute.AllocateDockingPane(37653))
					{
						MemoryStream xPortfolio = EnableAssistant.SaveBuilder[i] as MemoryStream;
						if (xPortfolio.EditVector == EditVector)
						{
							xPortfolio.NavigatePlugin = PaneLoader.AllocateSymbol(xPortfolio.RegisterDisk);
							// addressLength ends up pointing at the plugin value of the last
							// same-named item visited in the loop.
							xProperties[DomainList.addressLength] = new StubToken(xPortfolio.NavigatePlugin);
						}
						else
						{
							xPortfolio.NavigatePlugin = ToolboxStream.ListImage(50635);
						}
					}
				}
				else
				{
					for (int i = LineTableEditorAttribute.AllocateDockingPane(37657); i < EnableAssistant.SaveBuilder.Count; i += LineTableEditorAttribute.AllocateDockingPane(37661))
					{
						MemoryStream xPortfolio = EnableAssistant.SaveBuilder[i] as MemoryStream;
						if (xPortfolio.EditVector == EditVector)
						{
							// addressLength is reset only when it still points at this item's
							// plugin. This way a pointer owned by another item survives.
							if (xProperties.RebuildXmlFile(ToolboxStream.ListImage(48860), "") == xPortfolio.NavigatePlugin)
							{
								xProperties[DomainList.addressLength] = DomainList.lineEnabled;
							}
							xPortfolio.NavigatePlugin = ToolboxStream.ListImage(50635);
						}
					}
				}
			}
		}

		public ResourceHelper ClearRegistry
		{
			get
			{
				return cancelToken;
			}
			set
			{
				// ReferenceEquals gives 1 or 0, and the assignment and ReplacePlugin call run only
				// when that flag equals the AllocateDockingPane value. The other five slot setters
				// follow the same pattern, each with its own group and key.
				if ((ReferenceEquals(cancelToken, value) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(37665))
				{
					cancelToken = value;
					ReplacePlugin(ToolboxStream.ListImage(40825), RegisterDisk, cancelToken);
				}
			}
		}

		public ResourceHelper SortTextFile
		{
			get
			{
				return mSortTextFile;
			}
			set
			{
				if ((ReferenceEquals(mSortTextFile, value) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(37669))
				{
					mSortTextFile = value;
					ReplacePlugin(ToolboxStream.ListImage(40825), ToolboxStream.ListImage(50635), mSortTextFile);
				}
			}
		}

		public ResourceHelper TestStub
		{
			get
			{
				return mTestStub;
			}
			set
			{
				if ((ReferenceEquals(mTestStub, value) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(37673))
				{
					mTestStub = value;
					ReplacePlugin(ToolboxStream.ListImage(39085), RegisterDisk, mTestStub);
				}
			}
		}

		public ResourceHelper ExitTextFile
		{
			get
			{
				return mExitTextFile;
			}
			set
			{
				if ((ReferenceEquals(mExitTextFile, value) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(37677))
				{
					mExitTextFile = value;
					ReplacePlugin(ToolboxStream.ListImage(39085), ToolboxStream.ListImage(50635), mExitTextFile);
				}
			}
		}

		public ResourceHelper GenerateLine
		{
			get
			{
				return mGenerateLine;
			}
			set
			{
				if ((ReferenceEquals(mGenerateLine, value) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(37681))
				{
					mGenerateLine = value;
					ReplacePlugin(ToolboxStream.ListImage(48432), RegisterDisk, mGenerateLine);
				}
			}
		}

		public ResourceHelper ShowServer
		{
			get
			{
				return mShowServer;
			}
			set
			{
				if ((ReferenceEquals(mShowServer, value) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(37685))
				{
					mShowServer = value;
					ReplacePlugin(ToolboxStream.ListImage(48432), ToolboxStream.ListImage(50635), mShowServer);
				}
			}
		}

		private void ReplacePlugin(string pGroup, string pPlugin, ResourceHelper pResource)
		{
			// A non-null resource creates the dataHandle scope and the group scope on demand, then
			// stores the resource's SelectServer under the key. A null resource unregisters the
			// key, and it does nothing when either scope is missing.
			if (pResource != null)
			{
				PaneScope xItem = LoadClient[DomainList.dataHandle] as PaneScope;
				if (xItem == null)
				{
					xItem = new PaneScope();
					LoadClient[DomainList.dataHandle] = xItem;
				}
				PaneScope xItem2 = xItem[pGroup] as PaneScope;
				if (xItem2 == null)
				{
					xItem2 = new PaneScope();
					xItem[pGroup] = xItem2;
				}
				xItem2[pPlugin] = pResource.SelectServer;
			}
			else
			{
				PaneScope xItem = LoadClient[DomainList.dataHandle] as PaneScope;
				if (xItem != null)
				{
					PaneScope xItem2 = xItem[pGroup] as PaneScope;
					if (xItem2 != null)
					{
						xItem2.UnregisterPane(pPlugin);
						// The group is dropped from dataHandle once its EditComponent count equals
						// the AllocateDockingPane value.
						if (xItem2.EditComponent == LineTableEditorAttribute.AllocateDockingPane(37689))
						{
							xItem.UnregisterPane(pGroup);
						}
					}
				}
			}
		}

		/// <summary>
		/// Reverses the slot setters by reading the wrapperInstance, childHandler and outputMap
		/// scopes. It assigns the fields directly, so nothing is written back through ReplacePlugin
		/// while loading. In each scope, the fixed key fills one slot and any other key fills its
		/// partner. If several other keys exist, the last one visited wins.
		/// </summary>
		internal override void CopyCondition()
		{
			PaneScope xItem = LoadClient[DomainList.dataHandle] as PaneScope;
			if (xItem != null)
			{
				PaneScope xItem2 = xItem[DomainList.wrapperInstance] as PaneScope;
				PaneScope xItem3, xItem4;
				if (xItem2 != null)
				{
					string[] xNSArray1 = xItem2.CopyCondition;
					for (int i = LineTableEditorAttribute.AllocateDockingPane(37693); i < xNSArray1.Length; i += LineTableEditorAttribute.AllocateDockingPane(37705))
					{
						string xNameTag = xNSArray1[i];
						if (xNameTag == ToolboxStream.ListImage(50635))
						{
							PcitureLayout xClosure1 = xItem2[xNameTag] as PcitureLayout;
							if (xClosure1 != null)
							{
								mSortTextFile = new ResourceHelper(xClosure1);
								// Each rebuilt helper gets EditStub set from an
								// AllocateDockingPane flag before it is used.
								mSortTextFile.SelectServer.EditStub = LineTableEditorAttribute.AllocateDockingPane(37697) != 0;
							}
						}
						else
						{
							PcitureLayout xClosure2 = xItem2[xNameTag] as PcitureLayout;
							if (xClosure2 != null)
							{
								cancelToken = new ResourceHelper(xClosure2);
								cancelToken.SelectServer.EditStub = LineTableEditorAttribute.AllocateDockingPane(37701) != 0;
							}
						}
					}
				}
				xItem3 = xItem[DomainList.childHandler] as PaneScope;
				if (xItem3 != null)
				{
					string[] xNSArray2 = xItem3.CopyCondition;
					for (int i = LineTableEditorAttribute.AllocateDockingPane(37709); i < xNSArray2.Length; i += LineTableEditorAttribute.AllocateDockingPane(37721))
					{
						string xNameTag = xNSArray2[i];
						if (xNameTag == ToolboxStream.ListImage(50635))
						{
							PcitureLayout xClosure3 = xItem3[xNameTag] as PcitureLayout;
							if (xClosure3 != null)
							{
								mExitTextFile = new ResourceHelper(xClosure3);
								mExitTextFile.SelectServer.EditStub = LineTableEditorAttribute.AllocateDockingPane(37713) != 0;
							}
						}
						else
						{
							PcitureLayout xClosure4 = xItem3[xNameTag] as PcitureLayout;
							if (xClosure4 != null)
							{
								mTestStub = new ResourceHelper(xClosure4);
								mTestStub.SelectServer.EditStub = LineTableEditorAttribute.AllocateDockingPane(37717) != 0;
							}
						}
					}
				}
				xItem4 = xItem[DomainList.outputMap] as PaneScope;
				if (xItem4 != null)
				{
					string[] xNSArray3 = xItem4.CopyCondition;
					for (int i = LineTableEditorAttribute.AllocateDockingPane(37725); i < xNSArray3.Length; i += LineTableEditorAttribute.AllocateDockingPane(37737))
					{
						string xNameTag = xNSArray3[i];
						if (xNameTag == ToolboxStream.ListImage(50635))
						{
							PcitureLayout xClosure5 = xItem4[xNameTag] as PcitureLayout;
							if (xClosure5 != null)
							{
								mShowServer = new ResourceHelper(xClosure5);
								mShowServer.SelectServer.EditStub = LineTableEditorAttribute.AllocateDockingPane(37729) != 0;
							}
						}
						else
						{
							PcitureLayout xClosure6 = xItem4[xNameTag] as PcitureLayout;
							if (xClosure6 != null)
							{
								mGenerateLine = new ResourceHelper(xClosure6);
								mGenerateLine.SelectServer.EditStub = LineTableEditorAttribute.AllocateDockingPane(37733) != 0;
							}
						}
					}
				}
			}
		}

		internal override void UncheckOptions(bool pTabActivate)
		{
			// Nothing is rebuilt while ReplaceAssembly.BuildSymbol is true.
			if (ReplaceAssembly.BuildSymbol)
			{
			}
			else
			{
				FileEditor xViewer = ReplaceAssembly;
				int xSize = HideQueue;
				double xPadding = xViewer.PublishTreeNode;
				double xMargin = xViewer.AttachToolbar;
				ProjectCollection xTabs;
				// When HideQueue matches any of the first three values, the swap depends on the
				// flag from 37757. Otherwise the two measurements are swapped only when HideQueue
				// matches the fourth value.
				if (xSize == LineTableEditorAttribute.AllocateDockingPane(37741) || xSize == LineTableEditorAttribute.AllocateDockingPane(37745) || xSize == LineTableEditorAttribute.AllocateDockingPane(37749)
					? LineTableEditorAttribute.AllocateDockingPane(37757) != 0
					: xSize == LineTableEditorAttribute.AllocateDockingPane(37753))
				{
					double xTemp = xPadding;
					xPadding = xMargin;
					xMargin = xTemp;
				}
				// The assignment goes through the property setter rather than the field, so
				// ReplacePlugin stores the new helper under RegisterDisk before drawing starts.
				ClearRegistry = new ResourceHelper(xPadding, xMargin);
				ClearRegistry.HideQueue.ShowToolbox();
				xTabs = LoadAction();
				// The same xTabs object is attached to both helpers.
				cancelToken.SelectServer[DomainList.messageAvailable] = xTabs;
				DetachOptions(cancelToken, ToolboxStream.ListImage(40825), LineTableEditorAttribute.AllocateDockingPane(37761) != 0);
				// This second helper is assigned through its setter too, which stores it under the
				// fixed key of the same 40825 group.
				SortTextFile = new ResourceHelper(xPadding, xMargin);
				SortTextFile.HideQueue.ShowToolbox();
				mSortTextFile.SelectServer[DomainList.messageAvailable] = xTabs;
				DetachOptions(mSortTextFile, ToolboxStream.ListImage(40825), LineTableEditorAttribute.AllocateDockingPane(37765) != 0);
				uriDisposed = LineTableEditorAttribute.AllocateDockingPane(37769) != 0;
			}
		}

		private void DetachOptions(ResourceHelper pTabIndex, string pPlugin, bool pTab)
		{
			ResolvePane(pTabIndex);
			// DisableBookmark is told whether the group is the 48432 one. Its returned array feeds
			// QuoteConnection.
			double[] xSize = DisableBookmark(pTabIndex, pPlugin == ToolboxStream.ListImage(48432));
			if (pTab)
			{
				QuoteConnection(pTabIndex, xSize);
			}
			// PublishTreeNode runs whether or not drawing took place.
			pTabIndex.HideQueue.PublishTreeNode();
		}

		private void QuoteConnection(ResourceHelper pTabIndex, double[] pBarSize)
		{
			// The inner box is inset by offsets taken from the bar sizes array, which must have
			// enough elements for the four indexes read here.
			FileEditor xInnerSheet = new FileEditor(
				pBarSize[LineTableEditorAttribute.AllocateDockingPane(37773)] + LineTableEditorAttribute.BuildAssembly(37777),
				pBarSize[LineTableEditorAttribute.AllocateDockingPane(37785)] + LineTableEditorAttribute.BuildAssembly(37789),
				pTabIndex.DisableFunction - pBarSize[LineTableEditorAttribute.AllocateDockingPane(37797)] - LineTableEditorAttribute.BuildAssembly(37801),
				pTabIndex.ExitNetwork - pBarSize[LineTableEditorAttribute.AllocateDockingPane(37809)] - LineTableEditorAttribute.BuildAssembly(37813));
			PartitionStack xSheet = OpenFile;
			// When OpenFile is null, no drawing happens. The inner box computed above is then
			// discarded.
			if (xSheet != null)
			{
				var xContent = pTabIndex.HideQueue.BuildSymbol.ReplaceCommand;
				// The font resource is looked up once and shared by both of the following
				// ClientEventArgs setup calls.
				int xFont = xSheet.OpenDockingPane(containerCollection, LineTableEditorAttribute.AllocateDockingPane(37821));
				ClientEventArgs.FreeOutline(xContent, xSheet.RebuildBuilder.DeleteConfig);
				ClientEventArgs.ExtractActivator(xContent, xSheet.RebuildBuilder, containerCollection, LineTableEditorAttribute.AllocateDockingPane(37825), xFont);
				ClientEventArgs.ExitMemory(xContent, xSheet.RebuildBuilder.DeleteConfig);
				ClientEventArgs.RebuildBuilder(xContent, xSheet.RebuildBuilder, containerCollection, LineTableEditorAttribute.AllocateDockingPane(37829), xFont);
				string xSpan;
				NodeEditor xTab = OpenPciture;
				// The style is shifted by a base value so that cases 0 to 5 each select one
				// drawing. Any other style draws nothing beyond the setup calls above.
				switch ((int) xTab - LineTableEditorAttribute.AllocateDockingPane(37833))
				{
					case 0:
						ClientEventArgs.InsertActivator(xContent, LineTableEditorAttribute.BuildAssembly(37837), LineTableEditorAttribute.BuildAssembly(37845), LineTableEditorAttribute.BuildAssembly(37853), LineTableEditorAttribute.BuildAssembly(37861), xInnerSheet.AllocateDockingPane, xInnerSheet.AllocateSymbol);
						ClientEventArgs.InsertActivator(xContent, xInnerSheet.PublishTreeNode / LineTableEditorAttribute.BuildAssembly(37869), LineTableEditorAttribute.BuildAssembly(37877), LineTableEditorAttribute.BuildAssembly(37885), xInnerSheet.AttachToolbar / LineTableEditorAttribute.BuildAssembly(37893), LineTableEditorAttribute.BuildAssembly(37901), LineTableEditorAttribute.BuildAssembly(37909));
						ClientEventArgs.InsertActivator(xContent, LineTableEditorAttribute.BuildAssembly(37917), LineTableEditorAttribute.BuildAssembly(37925), LineTableEditorAttribute.BuildAssembly(37933), LineTableEditorAttribute.BuildAssembly(37941), LineTableEditorAttribute.BuildAssembly(37949), LineTableEditorAttribute.BuildAssembly(37957));
						ClientEventArgs.InsertActivator(xContent, LineTableEditorAttribute.BuildAssembly(37965), LineTableEditorAttribute.BuildAssembly(37973), LineTableEditorAttribute.BuildAssembly(37981), LineTableEditorAttribute.BuildAssembly(37989), LineTableEditorAttribute.BuildAssembly(37997), LineTableEditorAttribute.BuildAssembly(38005));
						xSpan = ToolboxStream.ListImage(50800);
						IconFactory.ListImage(xContent, xSpan);
						break;
					case 1:
						ClientEventArgs.UncheckTextFile(xContent, xInnerSheet.AllocateDockingPane, xInnerSheet.DisconnectFile, xInnerSheet.PublishTreeNode, xInnerSheet.AttachToolbar, LineTableEditorAttribute.BuildAssembly(38013));
						ClientEventArgs.TestRegistry(xContent);
						break;
					case 2:
						ClientEventArgs.Reduce(xContent, LineTableEditorAttribute.BuildAssembly(38021));
						ClientEventArgs.DisposeProject(xContent, xInnerSheet.AllocateDockingPane, xInnerSheet.DisconnectFile, xInnerSheet.BuildAssembly, xInnerSheet.AllocateSymbol);
						ClientEventArgs.DisposeProject(xContent, xInnerSheet.AllocateDockingPane, xInnerSheet.AllocateSymbol, xInnerSheet.BuildAssembly, xInnerSheet.DisconnectFile);
						ClientEventArgs.FreeSolution(xContent);
						break;
					case 3:
						ClientEventArgs.SaveBuilder(xContent, xInnerSheet.AllocateDockingPane, xInnerSheet.DisconnectFile + xInnerSheet.AttachToolbar / LineTableEditorAttribute.BuildAssembly(38029));
						ClientEventArgs.DisableFunction(xContent, xInnerSheet.AllocateDockingPane + xInnerSheet.PublishTreeNode / LineTableEditorAttribute.BuildAssembly(38037), xInnerSheet.AllocateSymbol);
						ClientEventArgs.DisableFunction(xContent, xInnerSheet.BuildAssembly, xInnerSheet.DisconnectFile + xInnerSheet.AttachToolbar / LineTableEditorAttribute.BuildAssembly(38045));
						ClientEventArgs.DisableFunction(xContent, xInnerSheet.AllocateDockingPane + xInnerSheet.PublishTreeNode / LineTableEditorAttribute.BuildAssembly(38053), xInnerSheet.DisconnectFile);
						ClientEventArgs.TestRegistry(xContent);
						break;
					case 4:
						ClientEventArgs.ListPciture(xContent, xInnerSheet.AllocateDockingPane, xInnerSheet.DisconnectFile, xInnerSheet.PublishTreeNode, xInnerSheet.AttachToolbar, LineTableEditorAttribute.BuildAssembly(38061));
						ClientEventArgs.TestRegistry(xContent);
						break;
					case 5:
						ClientEventArgs.InsertActivator(xContent, LineTableEditorAttribute.BuildAssembly(38069), LineTableEditorAttribute.BuildAssembly(38077), LineTableEditorAttribute.BuildAssembly(38085), LineTableEditorAttribute.BuildAssembly(38093), xInnerSheet.AllocateDockingPane, xInnerSheet.AllocateSymbol);
						ClientEventArgs.InsertActivator(xContent, xInnerSheet.PublishTreeNode / LineTableEditorAttribute.BuildAssembly(38101), LineTableEditorAttribute.BuildAssembly(38109), LineTableEditorAttribute.BuildAssembly(38117), xInnerSheet.AttachToolbar / LineTableEditorAttribute.BuildAssembly(38125), LineTableEditorAttribute.BuildAssembly(38133), LineTableEditorAttribute.BuildAssembly(38141));
						ClientEventArgs.InsertActivator(xContent, LineTableEditorAttribute.BuildAssembly(38149), LineTableEditorAttribute.BuildAssembly(38157), LineTableEditorAttribute.BuildAssembly(38165), LineTableEditorAttribute.BuildAssembly(38173), LineTableEditorAttribute.BuildAssembly(38181), LineTableEditorAttribute.BuildAssembly(38189));
						ClientEventArgs.InsertActivator(xContent, LineTableEditorAttribute.BuildAssembly(38197), LineTableEditorAttribute.BuildAssembly(38205), LineTableEditorAttribute.BuildAssembly(38213), LineTableEditorAttribute.BuildAssembly(38221), LineTableEditorAttribute.BuildAssembly(38229), LineTableEditorAttribute.BuildAssembly(38237));
						xSpan = ToolboxStream.ListImage(52248);
						IconFactory.ListImage(xContent, xSpan);
						break;
				}
			}
		}

		internal override string IncreaseAssistant(PluginTable pTable, string pName, PartitionStack pSheet)
		{
			// A fixed prefix is added to the base result only when no table is passed.
			string xResult = base.IncreaseAssistant(pTable, pName, pSheet);
			if (pTable == null)
			{
				xResult = ToolboxStream.ListImage(52680) + xResult;
			}
			return xResult;
		}
	}
}
