/*
 * Models an entry whose behaviour depends on the FileLoader variant held in standardFont. Variants
 * whose integer value falls below a threshold are served from DatabaseLayout tables indexed by
 * that value. The remaining variants get a VectorAttribute in rootPath, to which the metric
 * getters, SplitDrive and ResolveSelection forward. SaveBuilder rebuilds the dependent state: it
 * sets or clears rootPath, builds the XmlFile stored in messageID, replaces namesAvailable, and
 * ends by calling DisableFunction to refresh fontCollection. The FreeSolution and TestRegistry
 * setters map the current variant to a sibling variant and apply it through UncheckOptions, which
 * calls SaveBuilder.
 */
using IXVAVIK.Applications.PDFXplorer;

namespace IXVAVIK.Applications.PDFXplorer
{
	public class BookmarkEditor : PluginTable
    {

		/// <summary>
		/// Null for table-backed variants; when set, the metric getters, SplitDrive and
		/// ResolveSelection read from it instead of from DatabaseLayout.
		/// </summary>
		private VectorAttribute rootPath;

		/// <summary>
		/// The variant selector; its integer value indexes the DatabaseLayout tables and decides in
		/// SaveBuilder whether rootPath is created.
		/// </summary>
		private FileLoader standardFont;

		/// <summary>
		/// Restores a variant from a PaneScope by comparing the string read through RebuildXmlFile
		/// with each candidate in turn; the first match picks the variant. If nothing matches,
		/// standardFont keeps its default zero value. SaveBuilder is not called here, so rootPath
		/// stays null, DisableFunction builds fontCollection from the tables, and messageID keeps
		/// the passed PaneScope rather than a rebuilt XmlFile.
		/// </summary>
		internal BookmarkEditor(PaneScope dictionary)
        {
			this.messageID = dictionary;
			string text = dictionary.RebuildXmlFile(ToolboxStream.ListImage(432286), null);
			if (text == ToolboxStream.ListImage(371394))
            {
				this.standardFont = (FileLoader)LineTableEditorAttribute.AllocateDockingPane(1407075);
			}
			else
			{
				if (text == ToolboxStream.ListImage(433390))
				{
					this.standardFont = (FileLoader)LineTableEditorAttribute.AllocateDockingPane(1407079);
				}
				else
				{
					if (text == ToolboxStream.ListImage(433421))
					{
						this.standardFont = (FileLoader)LineTableEditorAttribute.AllocateDockingPane(1407083);
					}
					else
					{
						if (text == ToolboxStream.ListImage(433458))
						{
							this.standardFont = (FileLoader)LineTableEditorAttribute.AllocateDockingPane(1407087);
						}
						else
						{
							if (text == ToolboxStream.ListImage(433503))
							{
								this.standardFont = (FileLoader)LineTableEditorAttribute.AllocateDockingPane(1407091);
							}
							else
							{
								if (text == ToolboxStream.ListImage(433528))
								{
									this.standardFont = (FileLoader)LineTableEditorAttribute.AllocateDockingPane(1407095);
								}
								else
								{
									if (text == ToolboxStream.ListImage(433551))
									{
										this.standardFont = (FileLoader)LineTableEditorAttribute.AllocateDockingPane(1407099);
									}
									else
									{
										if (text == ToolboxStream.ListImage(433578))
										{
											this.standardFont = (FileLoader)LineTableEditorAttribute.AllocateDockingPane(1407103);
										}
										else
										{
											if (text == ToolboxStream.ListImage(371456))
											{
												this.standardFont = (FileLoader)LineTableEditorAttribute.AllocateDockingPane(1407107);
											}
											else
											{
												if (text == ToolboxStream.ListImage(433613))
												{
													this.standardFont = (FileLoader)LineTableEditorAttribute.AllocateDockingPane(1407111);
												}
												else
												{
													if (text == ToolboxStream.ListImage(433640))
													{
														this.standardFont = (FileLoader)LineTableEditorAttribute.AllocateDockingPane(1407115);
													}
													else
													{
														if (text == ToolboxStream.ListImage(433673))
														{
															this.standardFont = (FileLoader)LineTableEditorAttribute.AllocateDockingPane(1407119);
														}
														else
														{
															if (text == ToolboxStream.ListImage(373268))
															{
																this.standardFont = (FileLoader)LineTableEditorAttribute.AllocateDockingPane(1407123);
															}
															else
															{
																if (text == ToolboxStream.ListImage(381700))
																{
																	this.standardFont = (FileLoader)LineTableEditorAttribute.AllocateDockingPane(1407127);
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			// Runs only after the variant is chosen, because DisableFunction indexes the tables by
			// standardFont.
			this.DisableFunction();
		}

		/// <summary>
		/// Chains to the two-argument constructor with a fixed variant and a fixed double value.
		/// </summary>
		public BookmarkEditor() : this((FileLoader)LineTableEditorAttribute.AllocateDockingPane(1407131), LineTableEditorAttribute.BuildAssembly(1407135))
        {
        }

		/// <summary>
		/// ViewTreeNode and standardFont are both read by SaveBuilder, so they are set before it
		/// runs; setting them afterwards would leave rootPath and messageID built for the wrong
		/// variant or value.
		/// </summary>
		public BookmarkEditor(FileLoader standardFont, double firstNames) : base()
		{
			this.ViewTreeNode = firstNames;
			this.standardFont = standardFont;
			this.TestPciture = LineTableEditorAttribute.AllocateDockingPane(1407143) != 0;
			this.InsertIcon = LineTableEditorAttribute.AllocateDockingPane(1407147) != 0;
			this.messageID = this.SaveBuilder();
		}

		/// <summary>
		/// Copies through the overridden TestRegistry and FreeSolution setters, which may remap
		/// standardFont and rebuild through UncheckOptions. The final SaveBuilder call rebuilds
		/// with the resulting variant whether or not those setters already did.
		/// </summary>
		public BookmarkEditor(BookmarkEditor source) : base()
		{
			this.ViewTreeNode = source.ViewTreeNode;
			this.standardFont = source.UncheckOptions;
			this.TestRegistry = source.TestRegistry;
			this.FreeSolution = source.FreeSolution;
			this.TestPciture = source.TestPciture;
			this.InsertIcon = source.InsertIcon;
			this.messageID = this.SaveBuilder();
		}

		/// <summary>
		/// The setter assigns and rebuilds only when the 0/1 result of the equality test matches
		/// the constant. The variant changes made by the FreeSolution and TestRegistry setters pass
		/// through here, so SaveBuilder follows them.
		/// </summary>
		public FileLoader UncheckOptions
        {
			get
            {
				return this.standardFont;
			}
			set
            {
				if ((this.standardFont == value ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1406839))
				{
					this.standardFont = value;
					this.messageID = this.SaveBuilder();
				}
			}
		}

		/// <summary>
		/// The getter does not read the base value; it derives the flag from the variant, giving
		/// one constant for the eight listed variants and another for all others.
		/// </summary>
		public override bool FreeSolution
        {
			get
			{
				bool result = LineTableEditorAttribute.AllocateDockingPane(1406843) != 0;
				switch (this.standardFont)
				{
					case FileLoader.activeUri:
					case FileLoader.sessionToken:
					case FileLoader.categoryAvailable:
					case FileLoader.userDataSet:
					case FileLoader.urlAvailable:
					case FileLoader.addressHandle:
					case FileLoader.fontCollection:
					case FileLoader.messageID:
						result = LineTableEditorAttribute.AllocateDockingPane(1406847) != 0;
						break;
				}
				return result;
			}
			// Calls the base setter first, then picks a sibling variant. The six variants in the
			// getter's group, other than fontCollection and messageID, switch when value is true.
			// The other six named here switch when the 0/1 value equals a constant.
			// fontCollection, messageID and any unnamed variant keep the current one.
			set
            {
				base.FreeSolution = value;
				FileLoader fileLoader = this.standardFont;
				switch (this.standardFont)
				{
					case FileLoader.activeUri:
						if (value)
						{
							fileLoader = (FileLoader)LineTableEditorAttribute.AllocateDockingPane(1406851);
						}
						break;
					case FileLoader.firstNames:
						if ((value ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1406855))
						{
							fileLoader = (FileLoader)LineTableEditorAttribute.AllocateDockingPane(1406859);
						}
						break;
					case FileLoader.sessionToken:
						if (value)
						{
							fileLoader = (FileLoader)LineTableEditorAttribute.AllocateDockingPane(1406863);
						}
						break;
					case FileLoader.outputAvailable:
						if ((value ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1406867))
						{
							fileLoader = (FileLoader)LineTableEditorAttribute.AllocateDockingPane(1406871);
						}
						break;
					case FileLoader.urlAvailable:
						if (value)
						{
							fileLoader = (FileLoader)LineTableEditorAttribute.AllocateDockingPane(1406875);
						}
						break;
					case FileLoader.childContainer:
						if ((value ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1406879))
						{
							fileLoader = (FileLoader)LineTableEditorAttribute.AllocateDockingPane(1406883);
						}
						break;
					case FileLoader.addressHandle:
						if (value)
						{
							fileLoader = (FileLoader)LineTableEditorAttribute.AllocateDockingPane(1406887);
						}
						break;
					case FileLoader.namesAvailable:
						if ((value ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1406891))
						{
							fileLoader = (FileLoader)LineTableEditorAttribute.AllocateDockingPane(1406895);
						}
						break;
					case FileLoader.categoryAvailable:
						if (value)
						{
							fileLoader = (FileLoader)LineTableEditorAttribute.AllocateDockingPane(1406899);
						}
						break;
					case FileLoader.lastSyncObject:
						if ((value ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1406903))
						{
							fileLoader = (FileLoader)LineTableEditorAttribute.AllocateDockingPane(1406907);
						}
						break;
					case FileLoader.userDataSet:
						if (value)
						{
							fileLoader = (FileLoader)LineTableEditorAttribute.AllocateDockingPane(1406911);
						}
						break;
					case FileLoader.parentColor:
						if ((value ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1406915))
						{
							fileLoader = (FileLoader)LineTableEditorAttribute.AllocateDockingPane(1406919);
						}
						break;
					case FileLoader.fontCollection:
					case FileLoader.messageID:
						fileLoader = this.standardFont;
						break;
				}
				// The new variant is applied through UncheckOptions so that SaveBuilder rebuilds
				// the dependent state.
				if ((fileLoader == this.standardFont ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1406923))
				{
					this.UncheckOptions = fileLoader;
				}
			}
		}

		/// <summary>
		/// Derived from the variant in the same way as FreeSolution, but the eight listed cases
		/// form a different group.
		/// </summary>
		public override bool TestRegistry
        {
			get
            {
				bool result = LineTableEditorAttribute.AllocateDockingPane(1406927) != 0;
				switch (this.standardFont)
				{
					case FileLoader.activeUri:
					case FileLoader.firstNames:
					case FileLoader.categoryAvailable:
					case FileLoader.lastSyncObject:
					case FileLoader.urlAvailable:
					case FileLoader.childContainer:
					case FileLoader.fontCollection:
					case FileLoader.messageID:
						result = LineTableEditorAttribute.AllocateDockingPane(1406931) != 0;
						break;
				}
				return result;
			}
			// Mirrors the FreeSolution setter. Variants in the getter's group, other than
			// fontCollection and messageID, switch when value is true; the other six named here
			// switch when the 0/1 value equals a constant.
			set
            {
				base.TestRegistry = value;
				FileLoader fileLoader = this.standardFont;
				switch (this.standardFont)
				{
					case FileLoader.activeUri:
						if (value)
						{
							fileLoader = (FileLoader)LineTableEditorAttribute.AllocateDockingPane(1406935);
						}
						break;
					case FileLoader.firstNames:
						if (value)
						{
							fileLoader = (FileLoader)LineTableEditorAttribute.AllocateDockingPane(1406939);
						}
						break;
					case FileLoader.sessionToken:
						if ((value ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1406943))
						{
							fileLoader = (FileLoader)LineTableEditorAttribute.AllocateDockingPane(1406947);
						}
						break;
					case FileLoader.outputAvailable:
						if ((value ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1406951))
						{
							fileLoader = (FileLoader)LineTableEditorAttribute.AllocateDockingPane(1406955);
						}
						break;
					case FileLoader.urlAvailable:
						if (value)
						{
							fileLoader = (FileLoader)LineTableEditorAttribute.AllocateDockingPane(1406959);
						}
						break;
					case FileLoader.childContainer:
						if (value)
						{
							fileLoader = (FileLoader)LineTableEditorAttribute.AllocateDockingPane(1406963);
						}
						break;
					case FileLoader.addressHandle:
						if ((value ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1406967))
						{
							fileLoader = (FileLoader)LineTableEditorAttribute.AllocateDockingPane(1406971);
						}
						break;
					case FileLoader.namesAvailable:
						if ((value ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1406975))
						{
							fileLoader = (FileLoader)LineTableEditorAttribute.AllocateDockingPane(1406979);
						}
						break;
					case FileLoader.categoryAvailable:
						if (value)
						{
							fileLoader = (FileLoader)LineTableEditorAttribute.AllocateDockingPane(1406983);
						}
						break;
					case FileLoader.lastSyncObject:
						if (value)
						{
							fileLoader = (FileLoader)LineTableEditorAttribute.AllocateDockingPane(1406987);
						}
						break;
					case FileLoader.userDataSet:
						if ((value ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1406991))
						{
							fileLoader = (FileLoader)LineTableEditorAttribute.AllocateDockingPane(1406995);
						}
						break;
					case FileLoader.parentColor:
						if ((value ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1406999))
						{
							fileLoader = (FileLoader)LineTableEditorAttribute.AllocateDockingPane(1407003);
						}
						break;
					case FileLoader.fontCollection:
					case FileLoader.messageID:
						fileLoader = this.standardFont;
						break;
				}
				if ((fileLoader == this.standardFont ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1407007))
				{
					this.UncheckOptions = fileLoader;
				}
			}
		}

		/// <summary>
		/// For table variants the character is encoded by DeleteIcon, and one byte is chosen from
		/// the result by a constant index. That byte then indexes the variant's row of
		/// activeFilter; for example, a byte of 65 yields activeFilter[variant][65]. The encoded
		/// bytes must reach that index, or indexing throws.
		/// </summary>
		public override double SplitDrive(char character)
        {
			if (this.rootPath == null)
			{
				byte[] array = ResourceService.EnableVector.DeleteIcon(character.ToString());
				return DatabaseLayout.activeFilter[(int)this.standardFont][(int)array[LineTableEditorAttribute.AllocateDockingPane(1407011)]];
			}
			return this.rootPath.SearchToolbox(character);
		}

		internal override double DeleteConfig
        {
			get
			{
				if (this.rootPath == null)
				{
					// Scales the table entry by ViewTreeNode and divides by a constant: with
					// ViewTreeNode 12 and a table entry of 500, the result is 6000 divided by that
					// constant.
					return this.ViewTreeNode * DatabaseLayout.namesID[(int)this.standardFont] / LineTableEditorAttribute.BuildAssembly(1407015);
				}
				return this.rootPath.DeleteConfig;
			}
		}

		internal override double ExitMemory
        {
			get
			{
				if (this.rootPath == null)
				{
					// Table variants report ViewTreeNode directly.
					return this.ViewTreeNode;
				}
				return this.rootPath.ExitMemory;
			}
		}

		internal override bool FreeOutline
        {
			get
            {
				if (this.rootPath == null)
				{
					return LineTableEditorAttribute.AllocateDockingPane(1407023) != 0;
				}
				return this.rootPath.FreeOutline;
			}
		}

		/// <summary>
		/// Called by the two public constructors and by UncheckOptions; its return value becomes
		/// messageID.
		/// </summary>
		private XmlFile SaveBuilder()
        {
			XmlFile result = null;
			int num = (int)this.standardFont;
			// Compares the enum's integer value, so the declaration order of FileLoader decides
			// which branch a variant takes.
			if (num < LineTableEditorAttribute.AllocateDockingPane(1407027))
			{
				this.rootPath = null;
				result = new XmlFile();
				result[DomainList.dataInstance] = (IconType)DomainList.windowAvailable;
				result[DomainList.cancelMap] = (IconType)DomainList.dataDisposed;
				// The syncObjectToken entry is added only for variants below a second threshold.
				if (num < LineTableEditorAttribute.AllocateDockingPane(1407031))
				{
					result[DomainList.syncObjectToken] = (IconType)DomainList.messageToken;
				}
				// Wraps this variant's name string from DatabaseLayout.activeUri in a StubToken.
				result[DomainList.firstAddress] = new StubToken(DatabaseLayout.activeUri[num]);
				this.namesAvailable = new ResourceService();
			}
			else
			{
				// rootPath is set here and cleared in the table branch, so switching back to a table
				// variant stops delegating to the old backing object.
				this.rootPath = new VectorAttribute(this.standardFont, this.ViewTreeNode);
				// The as cast yields null when BatchBuildToolbox is not an XmlFile, and that null
				// is then returned and stored in messageID.
				result = (this.rootPath.BatchBuildToolbox as XmlFile);
				this.namesAvailable = new ConnectionStream(LineTableEditorAttribute.AllocateDockingPane(1407035) != 0);
			}
			// Runs after rootPath is set or cleared, since DisableFunction branches on it.
			this.DisableFunction();
			return result;
		}

		/// <summary>
		/// Refreshes fontCollection. Table variants get a new FileSite assembled from per-variant
		/// DatabaseLayout entries and constants; other variants reuse rootPath.EnableTemplate.
		/// </summary>
		private void DisableFunction()
        {
			if (this.rootPath == null)
			{
				int num = (int)this.standardFont;
				// Drops a prefix of constant length from the variant's activeUri string; Substring
				// throws if the string is shorter than that offset.
				string standardFont = DatabaseLayout.activeUri[num].Substring(LineTableEditorAttribute.AllocateDockingPane(1407039));
				double[] addressHandle = DatabaseLayout.queryDisposed[num];
				double firstNames = DatabaseLayout.nodeToken[num];
				double sessionToken = DatabaseLayout.valuesEnabled[num];
				double outputAvailable = LineTableEditorAttribute.BuildAssembly(1407043);
				double categoryAvailable = DatabaseLayout.namesID[num];
				double lastSyncObject = DatabaseLayout.containerCollection[num];
				double userDataSet = LineTableEditorAttribute.BuildAssembly(1407051);
				double parentColor = LineTableEditorAttribute.BuildAssembly(1407059);
				double urlAvailable = DatabaseLayout.rootPath[num];
				double childContainer = LineTableEditorAttribute.BuildAssembly(1407067);
				// queryDisposed[num] is passed as the bounding array, from which FileSite reads
				// four entries.
				this.fontCollection = new FileSite(standardFont, firstNames, sessionToken, outputAvailable, categoryAvailable, lastSyncObject, userDataSet, parentColor, urlAvailable, childContainer, addressHandle);
				return;
			}
			this.fontCollection = this.rootPath.EnableTemplate;
		}

		/// <summary>
		/// Table variants use the PluginTable implementation; other variants hand all four
		/// arguments to rootPath unchanged.
		/// </summary>
		internal override byte[] ResolveSelection(ActivatorManager standardFont, string firstNames, double[] sessionToken, bool outputAvailable)
        {
			byte[] result = null;
			if (this.rootPath == null)
			{
				return base.ResolveSelection(standardFont, firstNames, sessionToken, outputAvailable);
			}
			result = this.rootPath.ResolveSelection(standardFont, firstNames, sessionToken, outputAvailable);
			return result;
		}
	}
}
