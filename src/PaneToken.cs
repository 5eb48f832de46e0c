/*
 * Keeps three parts as fields: an ActivityCollection, a MenuItem and an optional EmulatorHelper.
 * Each part is mirrored into the shared LoadClient dictionary. The dictionary-based constructor
 * rebuilds the fields from existing entries and uses a default for missing timer data. Setters
 * that find a part missing create it and register it under its key. Changing PrintCondition sets
 * uriDisposed and calls UncheckOptions, which redraws the EmulatorHelper into a new ResourceHelper
 * or clears it.
 */
using System;


namespace IXVAVIK.Applications.PDFXplorer
{

	public class PaneToken : GroupList
	{
		/// <summary>
		/// Mirrored under namesSet.
		/// </summary>
		private ActivityCollection timerCount;
		/// <summary>
		/// Mirrored under generatorCollection. It can be null after loading from a dictionary with
		/// no menu data.
		/// </summary>
		private MenuItem managerCount;
		/// <summary>
		/// Its SelectServer, not the helper itself, is mirrored under timerPosition inside the
		/// wrapperAvailable dictionary. Null when there is none.
		/// </summary>
		private EmulatorHelper nameAvailable;

		/// <summary>
		/// A new object starts with timer and menu parts already registered in LoadClient, and with
		/// no EmulatorHelper.
		/// </summary>
		public PaneToken()
		{
			nameAvailable = null;
			LoadClient[DomainList.cancelMap] = DomainList.lineLength;
			queryDisposed = (ProcessSerializer)LineTableEditorAttribute.AllocateDockingPane(2660566);
			managerCount = new MenuItem();
			LoadClient[DomainList.generatorCollection] = managerCount.DisconnectFile;
			timerCount = new ActivityCollection();
			LoadClient[DomainList.namesSet] = timerCount.DisconnectFile;
		}
		/// <summary>
		/// Loads from an existing dictionary. A missing menu entry leaves managerCount null, but a
		/// missing timer entry is replaced with a default.
		/// </summary>
		internal PaneToken(PaneScope dictionary) : base(dictionary, LineTableEditorAttribute.AllocateDockingPane(2660570) != 0)
		{

			queryDisposed = (ProcessSerializer)LineTableEditorAttribute.AllocateDockingPane(2660574);
			// An entry that is missing or is not a PaneScope counts as absent.
			PaneScope timers = LoadClient[DomainList.namesSet] as PaneScope;
			if (timers != null)
			{
				timerCount = new ActivityCollection(timers);
			}
			else
			{
				// Default to empty timers.
				timerCount = new ActivityCollection();
				LoadClient[DomainList.namesSet] = timerCount.DisconnectFile;
			}

			// Load menu.
			PaneScope menus = LoadClient[DomainList.generatorCollection] as PaneScope;
			if (menus != null)
			{
				managerCount = new MenuItem(menus);
			}

			PaneScope profilingContexts = LoadClient[DomainList.wrapperAvailable] as PaneScope;
			if (profilingContexts != null)
			{
				// Both the outer dictionary and its timerPosition entry must have the expected
				// types; otherwise nameAvailable stays null.
				PcitureLayout profilingContextObject = profilingContexts[DomainList.timerPosition] as PcitureLayout;
				if (profilingContextObject != null)
				{
					nameAvailable = new EmulatorHelper(profilingContextObject);
				}
			}
			// A cancelToken from the loaded data sets uriDisposed, which decides which branch
			// UncheckOptions takes.
			if (cancelToken != null)
			{
				uriDisposed = LineTableEditorAttribute.AllocateDockingPane(2660578) != 0;
			}
		}
		public ActivityCollection DetachOutline
		{
			get
			{
				return timerCount;
			}
			internal set
			{
				timerCount = value;
				// Assigning null also stores null under the key.
				LoadClient[DomainList.namesSet] = timerCount?.DisconnectFile;
			}
		}

		public MenuItem HideStub
		{
			get
			{
				return managerCount;
			}
			internal set
			{
				managerCount = value;
				LoadClient[DomainList.generatorCollection] = managerCount?.DisconnectFile;
			}
		}

		public byte[] TestLine
		{
			get
			{
				byte[] icon = null;
				// When the menu, its list or the entry at the fixed position is missing, the
				// getter returns null instead of bytes.
				if (managerCount != null && managerCount.BuildAssembly != null && managerCount.BuildAssembly.Count > LineTableEditorAttribute.AllocateDockingPane(2660434) && managerCount.BuildAssembly[LineTableEditorAttribute.AllocateDockingPane(2660438)].ListImage.BuildAssembly != null)
				{
					icon = managerCount.BuildAssembly[LineTableEditorAttribute.AllocateDockingPane(2660446)].ListImage.BuildAssembly.DisconnectFile.AllocateDockingPane;

				}

				return icon;
			}
			set
			{
				if (value == null)
				{
					// Null is rejected before anything changes.
					throw new System.ArgumentNullException(ToolboxStream.ListImage(659517), ToolboxStream.ListImage(659542));
				}
				// A missing menu is created and registered first, so the entry below has a place
				// to go.
				if (managerCount == null)
				{
					managerCount = new MenuItem();
					LoadClient[DomainList.generatorCollection] = managerCount.DisconnectFile;
				}

				SymbolSettings icon = new SymbolSettings(ToolboxStream.ListImage(659609), value);

				// An absent or empty list gets a new ReferenceContext holding the entry. Otherwise
				// the entry at a fixed position is replaced with a new SymbolSettings built from
				// the same name and bytes.
				if (managerCount.BuildAssembly == null || managerCount.BuildAssembly.Count == LineTableEditorAttribute.AllocateDockingPane(2660450))
				{
					managerCount.BuildAssembly = new ReferenceContext();
					managerCount.BuildAssembly.Add(icon);
				}
				else
				{
					managerCount.BuildAssembly[LineTableEditorAttribute.AllocateDockingPane(2660458)] = new SymbolSettings(ToolboxStream.ListImage(659609), value);
				}

				// Each set adds another EditorResolver holding an AssistantContext. It then points
				// the nested item at fixed positions to the stored entry.
				managerCount.FormatNetwork.Add(new EditorResolver());
				managerCount.FormatNetwork[LineTableEditorAttribute.AllocateDockingPane(2660462)].FormatNetwork.Add(new AssistantContext());
				managerCount.FormatNetwork[LineTableEditorAttribute.AllocateDockingPane(2660466)].FormatNetwork[LineTableEditorAttribute.AllocateDockingPane(2660470)].AllocateSymbol = managerCount.BuildAssembly[LineTableEditorAttribute.AllocateDockingPane(2660474)];
			}
		}
		public string JoinCondition
		{
			get
			{
				// An empty string, not null, is returned when there is no entry.
				string icon = "";
				if (managerCount != null && managerCount.BuildAssembly != null && managerCount.BuildAssembly.Count > LineTableEditorAttribute.AllocateDockingPane(2660478) && managerCount.BuildAssembly[LineTableEditorAttribute.AllocateDockingPane(2660482)].ListImage != null && managerCount.BuildAssembly[LineTableEditorAttribute.AllocateDockingPane(2660486)].ListImage.BuildAssembly != null)
				{
					icon = managerCount.BuildAssembly[LineTableEditorAttribute.AllocateDockingPane(2660494)].ListImage.DisconnectFile;
				}

				return icon;
			}
			set
			{
				// Null and empty strings are both rejected with ArgumentNullException.
				if (string.IsNullOrEmpty(value))
				{
					throw new System.ArgumentNullException(ToolboxStream.ListImage(659628), ToolboxStream.ListImage(659647));
				}

				// Path.GetFileName keeps only the last path segment; for example,
				// "docs/report.pdf" becomes "report.pdf". That name goes into both fields. The
				// menu and its list entry must already exist, for example after TestLine was set.
				managerCount.BuildAssembly[LineTableEditorAttribute.AllocateDockingPane(2660498)].ListImage.DisconnectFile = System.IO.Path.GetFileName(value);
				managerCount.BuildAssembly[LineTableEditorAttribute.AllocateDockingPane(2660502)].AllocateDockingPane = System.IO.Path.GetFileName(value);
			}
		}

		public MenuItemDictionary SearchNetwork
		{
			get
			{
				// A constant cast to MenuItemDictionary is returned when there is no timer data.
				MenuItemDictionary icon = (MenuItemDictionary)LineTableEditorAttribute.AllocateDockingPane(2660506);
				if (timerCount != null && timerCount.FormatNetwork != null)
				{
					icon = timerCount.FormatNetwork.DisconnectFile;
				}
				return icon;
			}
			set
			{
				// Creates and registers the timer part on demand, so the assignment below has a
				// target.
				if (timerCount == null)
				{
					timerCount = new ActivityCollection();
					LoadClient[DomainList.namesSet] = timerCount.DisconnectFile;
				}
				timerCount.FormatNetwork.DisconnectFile = value;
			}
		}

		public EditorInfo HideDrive
		{
			get
			{
				// Same pattern as SearchNetwork: a constant fallback when there is no timer part.
				EditorInfo icon = (EditorInfo)LineTableEditorAttribute.AllocateDockingPane(2660514);
				if (timerCount != null)
				{
					icon = timerCount.BuildAssembly.AllocateDockingPane;
				}
				return icon;
			}
			set
			{
				if (timerCount == null)
				{
					timerCount = new ActivityCollection();
					LoadClient[DomainList.namesSet] = timerCount.DisconnectFile;
				}
				timerCount.BuildAssembly.AllocateDockingPane = value;
			}
		}
		public EmulatorHelper PrintCondition
		{
			get
			{
				return nameAvailable;
			}
			set
			{
				// Assigning the same instance does nothing, and no rebuild runs.
				if (nameAvailable != value)
				{
					nameAvailable = value;
					if (nameAvailable != null)
					{
						// The wrapperAvailable dictionary is created on demand. The stored
						// SelectServer is what the loading constructor reads back.
						PaneScope profilingContexts = LoadClient[DomainList.wrapperAvailable] as PaneScope;
						if (profilingContexts == null)
						{
							profilingContexts = new PaneScope();
							LoadClient[DomainList.wrapperAvailable] = profilingContexts;
						}
						profilingContexts[DomainList.timerPosition] = nameAvailable.SelectServer;
					}
					else
					{
						PaneScope profilingContexts = LoadClient[DomainList.wrapperAvailable] as PaneScope;
						if (profilingContexts != null)
						{
							profilingContexts[DomainList.timerPosition] = null;

							// After the slot is cleared, the whole dictionary is removed from
							// LoadClient when its EditComponent equals a fixed value.
							if (profilingContexts.EditComponent == LineTableEditorAttribute.AllocateDockingPane(2660522))
							{
								LoadClient[DomainList.wrapperAvailable] = null;
							}
						}
					}

					// uriDisposed is set from a fixed flag before the call, which decides the
					// branch UncheckOptions takes.
					uriDisposed = LineTableEditorAttribute.AllocateDockingPane(2660526) != 0;
					UncheckOptions(LineTableEditorAttribute.AllocateDockingPane(2660530) != 0);
				}
			}
		}
		/// <summary>
		/// When uriDisposed is set, it redraws the EmulatorHelper into a new ResourceHelper stored
		/// as RebuildDeployment, or clears RebuildDeployment when there is no helper. Otherwise it
		/// stores LoadAction's result under messageAvailable in cancelToken's SelectServer, which
		/// needs cancelToken to be non-null.
		/// </summary>
		internal override void UncheckOptions(bool activeUri)
		{
			if (uriDisposed)
			{
				if (nameAvailable != null)
				{
					// The size comes from ReplaceAssembly if present, else from DeleteRegistry,
					// else from these constants.
					double x = LineTableEditorAttribute.BuildAssembly(2660534);
					double y = LineTableEditorAttribute.BuildAssembly(2660542);
					if (ReplaceAssembly != null)
					{
						x = ReplaceAssembly.PublishTreeNode;
						y = ReplaceAssembly.AttachToolbar;
					}
					else
					{
						if (DeleteRegistry != null)
						{
							x = DeleteRegistry.AllocateSymbol;
							y = DeleteRegistry.ShowToolbox;
						}
					}
					ResourceHelper viewAttributes = new ResourceHelper(x, y);
					// The helper is drawn with the new ResourceHelper's own DisableFunction and
					// ExitNetwork values, sized as chosen above.
					viewAttributes.HideQueue.ViewContext(nameAvailable, LineTableEditorAttribute.BuildAssembly(2660550), LineTableEditorAttribute.BuildAssembly(2660558), viewAttributes.DisableFunction, viewAttributes.ExitNetwork);
					RebuildDeployment = viewAttributes;
				}
				else
				{
					RebuildDeployment = null;
				}
			}
			else
			{
				ProjectCollection restrictedImports = LoadAction();
				cancelToken.SelectServer[DomainList.messageAvailable] = restrictedImports;
			}
		}
	}

}
