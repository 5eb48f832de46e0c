/*
 * Loads a document's option set from a file, a stream or an existing MenuItemSet and exposes typed
 * views over its catalog entries. Every constructor ends in ReplaceOptions. ReplaceOptions stores
 * the document, makes an 8-byte random token and a 32-byte buffer that starts with it, installs a
 * default DialogStream, and then runs EditVector and QuoteEmulator to build the PackageResolver,
 * FunctionSite and ActionType wrappers. Property setters write straight into the catalog
 * dictionaries. SearchToolbox pushes the collected captions back into the catalog just before
 * SaveBuilder hands the token, the buffer and a random number to the document's writer.
 */
using System;
using System.IO;
using System.Security.Cryptography;

using IXVAVIK.Applications.PDFXplorer;

namespace IXVAVIK.Applications.PDFXplorer
{
	public partial class ComponentOptions : AddinDesigner
	{
		#region Private fields

		/// <summary>
		/// Wrapper over the catalog built in QuoteEmulator; EditMenuItem, TestStub, ExitTextFile
		/// and GenerateLine read and write through it, and ShowServer reads through it.
		/// </summary>
		private FunctionSite sessionMap;
		/// <summary>
		/// Parent dictionary under uriCount, read back through the resolver's idID link in
		/// EditVector; ClearRegistry links each replacement resolver back to it.
		/// </summary>
		private PaneScope propStoreHandle;
		private PackageResolver lastKeywords;
		private DialogStream namesAvailable;
		/// <summary>
		/// Built from the same catalog as sessionMap; SearchToolbox rewrites its two-slots-per-item
		/// array before each save.
		/// </summary>
		private ActionType captionCount;

		#endregion

		#region Options constructors

		/// <summary>
		/// Starts from a new MenuItemSet instead of reading one from a file or stream.
		/// </summary>
		public ComponentOptions() : base()
		{
			this.firstNames = new MenuItemSet();
			this.ReplaceOptions(this.firstNames);
		}

		public ComponentOptions(string path)
		{
			// Read-only open of an existing file; no other writer may share it while it loads.
			FileStream file = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);
			try
			{
				this.firstNames = new MenuItemSet(file, null, null);
				this.ReplaceOptions(this.firstNames);
				// Closed here on success; the finally block still disposes the stream when
				// MenuItemSet or ReplaceOptions throws.
				file.Close();
			}
			finally
			{
				if (file != null)
					((IDisposable)file).Dispose();
			}
		}

		public ComponentOptions(string path, string firstNames)
		{
			// Unlike the single-argument overload, FileShare.ReadWrite lets other handles keep the
			// file open for writing while it loads.
			FileStream file = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
			try
			{
				// The firstNames parameter shadows the field and is passed as MenuItemSet's second
				// argument; the overloads without it pass null there.
				this.firstNames = new MenuItemSet(file, firstNames, null);
				this.ReplaceOptions(this.firstNames);
				file.Close();
			}
			finally
			{
				if (file != null)
					((IDisposable)file).Dispose();
			}
		}

		public ComponentOptions(Stream stream) : this(stream, (string)null)
		{}

		public ComponentOptions(Stream stream, string firstNames)
		{
			// The caller's stream is neither closed nor disposed here, so it stays usable and
			// owned by the caller.
			this.firstNames = new MenuItemSet(stream, firstNames, null);
			this.ReplaceOptions(this.firstNames);
		}

		internal ComponentOptions(MenuItemSet document)
		{
			// The field is not set first because ReplaceOptions assigns firstNames itself before
			// anything reads it.
			this.ReplaceOptions(document);
		}

		#endregion

		#region Protected methods

		protected override void ReplaceOptions(MenuItemSet document)
		{
            this.firstNames = document;
			base.ReplaceOptions(document);

			// Eight bytes from the platform's cryptographic generator form this instance's token,
			// which is passed to OpenConnection on every save.
			RandomNumberGenerator a = RandomNumberGenerator.Create();
			this.sessionToken = new byte[8];
			a.GetBytes(this.sessionToken);
			// The 32-byte buffer begins with the same 8 token bytes, and bytes 8 to 31 keep the
			// default value of a new array.
			this.outputAvailable = new byte[32];
			Buffer.BlockCopy(this.sessionToken, 0, this.outputAvailable, 0, 8);

            // The default DialogStream is assigned through the UnregisterActivity setter, so its
            // pane entries are written into the outputInstance dictionary at once.
            DialogStream b = new DialogStream();
            b.FormatNetwork = 1;
            b.BuildAssembly = StubContext.High;
            this.UnregisterActivity = b;
            
			document.OrderEditor[DomainList.currentOptions] = DomainList.outputLength;
			document.OrderEditor[DomainList.syncObjectCount] = null;
			// EditVector must run while SearchToolbox is still set, because its fallback branch
			// reads the first SaveDevice entry from firstNames.SearchToolbox.
			this.EditVector();
			this.QuoteEmulator();

			// Cleared only after EditVector has used it; moving this line earlier would make that
			// fallback branch dereference null.
			this.firstNames.SearchToolbox = null;
		}

		/// <summary>
		/// Finds or creates the uriCount dictionary. It then either builds a new child entry linked
		/// back to that dictionary or wraps an existing entry, and records the results in
		/// lastKeywords and propStoreHandle.
		/// </summary>
		private void EditVector()
		{
			PaneScope a = this.firstNames.OrderEditor[DomainList.uriCount] as PaneScope;
			if (a == null)
			{
				a = new XmlFile();
                a[DomainList.dataInstance] = DomainList.uriCount;
                this.firstNames.OrderEditor[DomainList.uriCount] = a;
			}

            // The branch depends only on whether the integer read here, which defaults to 0 when
            // absent, equals 8.
            int b = a.PrintQueue(ToolboxStream.ListImage(26653), 0);
			if (b == 8)
			{
                // New layout: the parent gets a value of 2 and an empty ProjectCollection. The
                // child y gets its type, a two-number array, an empty dictionary and a back-link
                // to the parent under idID, and is then added to that collection.
                a[DomainList.propStorePosition] = new ContextHelper(2);
				ProjectCollection x = new ProjectCollection();
				a[DomainList.pathInstance] = x;

				XmlFile y = new XmlFile();
                y[DomainList.dataInstance] = DomainList.activeNames;
                y[DomainList.handlerHandle] = new ProjectCollection(new double[] {-80, -37});
                y[DomainList.parentSyncObject] = new PaneScope();
                y[DomainList.idID] = a;
				x.ConnectFunction(y);
                
				this.lastKeywords = new PackageResolver(y, 2, false, false);
			}
			else
			{
				// Otherwise the resolver wraps the first SaveDevice entry of the document's
				// SearchToolbox, with the third argument true instead of false.
				this.lastKeywords = new PackageResolver(this.firstNames.SearchToolbox.SaveDevice[0], 2, true, false);
			}
			// The parent is read back through the wrapped entry's idID link; for a child built
			// above, that link was set to a.
			this.propStoreHandle = this.lastKeywords.EditComponent[DomainList.idID] as PaneScope;
		}

		/// <summary>
		/// Reads the document-level record and the named item pairs from the catalog.
		/// </summary>
		private void QuoteEmulator()
		{
			// Called from ReplaceOptions, so both wrappers are rebuilt over the catalog of each
			// newly assigned document.
			this.sessionMap = new FunctionSite(this.firstNames.OrderEditor);
			this.captionCount = new ActionType(this.firstNames.OrderEditor);
		}

		#endregion

		#region Properties

		/// <summary>
		/// Swaps the resolver inside the parent's pathInstance collection, removing the old entry
		/// by reference before the new one is inserted.
		/// </summary>
		public PackageResolver ClearRegistry
		{
			get
			{
				return this.lastKeywords;
			}
			set
			{
				if (value == null)
					throw new ArgumentNullException(ToolboxStream.ListImage(48656));

                // Relies on propStoreHandle, set by EditVector, holding a ProjectCollection under
                // pathInstance.
                ProjectCollection a = this.propStoreHandle[DomainList.pathInstance] as ProjectCollection;
				a.UnregisterPane(this.lastKeywords.EditComponent);
				this.lastKeywords = value;
                // The new value goes in at index 0, where the old first entry was removed, and its
                // idID is pointed back at the shared parent.
                a.RebuildPlugin(0, this.lastKeywords.EditComponent);
                this.lastKeywords.EditComponent[DomainList.idID] = this.propStoreHandle;
			}
		}

		/// <summary>
		/// Maps the stored string to a level; a missing entry returns the empty default, which
		/// matches no string and, like any unknown value, leaves High.
		/// </summary>
		public StubContext TogglePackage
		{
			get
			{
				StubContext a = StubContext.High;
				string b = this.ExitNetwork.OrderEditor.RebuildXmlFile(ToolboxStream.ListImage(48705), "");
				if (b == ToolboxStream.ListImage(27285))
					a = StubContext.Off;
				else if (b == ToolboxStream.ListImage(27294))
					a = StubContext.Minimal;
				else if (b == ToolboxStream.ListImage(27303))
					a = StubContext.Low;
				else if (b == ToolboxStream.ListImage(27312))
					a = StubContext.Normal;
				else if (b == ToolboxStream.ListImage(5128))
					a = StubContext.High;
				else if (b == ToolboxStream.ListImage(27321))
					a = StubContext.Verbose;
				else if (b == ToolboxStream.ListImage(27330))
					a = StubContext.Debug;
				else if (b == ToolboxStream.ListImage(27339))
					a = StubContext.Diagnostic;
				return a;
			}
			set
			{
				// All is rejected because it has no string below. Every other level maps to the
				// same string the getter compares against, and High's string is the starting
				// value.
				if (value == StubContext.All)
					throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(27348), ToolboxStream.ListImage(27369));

				string a = ToolboxStream.ListImage(5128);
				
				switch(value)
				{
					case StubContext.Off:
                        a = ToolboxStream.ListImage(27285);
						break;
					case StubContext.Minimal:
                        a = ToolboxStream.ListImage(27294);
						break;
					case StubContext.Low:
                        a = ToolboxStream.ListImage(27303);
						break;
					case StubContext.Normal:
                        a = ToolboxStream.ListImage(27312);
						break;
					case StubContext.High:
                        a = ToolboxStream.ListImage(5128);
						break;
					case StubContext.Verbose:
                        a = ToolboxStream.ListImage(27321);
						break;
					case StubContext.Debug:
                        a = ToolboxStream.ListImage(27330);
						break;
					case StubContext.Diagnostic:
                        a = ToolboxStream.ListImage(27339);
						break;
				}
				// Written as a StubToken into the same catalog dictionary the getter reads from.
				this.ExitNetwork.OrderEditor[DomainList.handlerCollection] = new StubToken(a);
			}
		}
                
		public DialogStream UnregisterActivity
		{
			get
			{
				return this.namesAvailable;
			}
			set
			{
                // The reference check makes assigning the current instance again a no-op, so no
                // catalog entries are rewritten.
                if (this.namesAvailable != value)
                {
                    this.namesAvailable = value;
                    if (this.namesAvailable != null)
                    {
                        PaneScope e = this.ExitNetwork.OrderEditor[DomainList.outputInstance] as PaneScope;
                        if (e == null)
                        {
                            e = new PaneScope();
                            this.ExitNetwork.OrderEditor[DomainList.outputInstance] = e;
                        }

                        // When no generatorCount dictionary exists, the stream's whole pane is
                        // stored. Otherwise only previousQuery and windowCache are copied in, so
                        // that dictionary keeps its other entries.
                        PaneScope m = e[DomainList.generatorCount] as PaneScope;
                        if (m == null)
                        {
                            e[DomainList.generatorCount] = this.namesAvailable.AllocateDockingPane;
                        }
                        else
                        {
                            m[DomainList.previousQuery] = this.namesAvailable.AllocateDockingPane[DomainList.previousQuery];
                            m[DomainList.windowCache] = this.namesAvailable.AllocateDockingPane[DomainList.windowCache];
                        }
                    }
                    else
                    {
                        // Assigning null only clears those two entries and leaves the
                        // outputInstance and generatorCount dictionaries in place.
                        PaneScope @as = this.ExitNetwork.OrderEditor[DomainList.outputInstance] as PaneScope;
                        if (@as != null)
                        {
                            PaneScope bt = @as[DomainList.generatorCount] as PaneScope;
                            if (bt != null)
                            {
                                bt[DomainList.previousQuery] = null;
                                bt[DomainList.windowCache] = null;
                            }
                        }
                    }
                }
				
			}
		}

		#endregion

		public ActionType SortTextFile
		{
			get
			{
				return this.captionCount;
			}
		}

		/// <summary>
		/// EditMenuItem, TestStub, ExitTextFile and GenerateLine pass straight through to the
		/// FunctionSite built in QuoteEmulator.
		/// </summary>
		public XmlFileList EditMenuItem
		{
			get
			{
				return this.sessionMap.AllocateSymbol;
			}
			set
			{
				this.sessionMap.AllocateSymbol = value;
			}
		}

		public ComponentService TestStub
		{
			get
			{
				return this.sessionMap.ShowToolbox;
			}
			set
			{
				this.sessionMap.ShowToolbox = value;
			}
		}

		public NetworkAttribute ExitTextFile
		{
			get
			{
				return this.sessionMap.PublishTreeNode;
			}
			set
			{
				this.sessionMap.PublishTreeNode = value;
			}
		}

		public ToolboxSet GenerateLine
		{
			get
			{
				return this.sessionMap.AttachToolbar;
			}
			set
			{
				this.sessionMap.AttachToolbar = value;
			}
		}

		/// <summary>
		/// Read-only, through CloseReference, the same object SearchToolbox updates before saving.
		/// </summary>
		public ComponentType ShowServer
		{
			get
			{
				return this.sessionMap.CloseReference.OrderStream;
			}

		}

		/// <summary>
		/// Runs from SaveBuilder before every save. It updates CloseReference, then rebuilds each
		/// caption from captionCount and stores the item array under nextCancel in the catalog.
		/// </summary>
		protected override void SearchToolbox()
		{
			if (this.sessionMap.CloseReference != null)
			{
				// EnablePage receives a zero counter by reference, and its updated value is not
				// used afterwards.
				int b = 0;
				this.sessionMap.CloseReference.EnablePage(ref b);
			}
			
			if (this.captionCount != null && this.captionCount.Count > 0)
			{
                PaneScope m = this.ExitNetwork.OrderEditor[DomainList.nextCancel] as PaneScope;
				if (m == null)
				{
					m = new PaneScope();
                    this.ExitNetwork.OrderEditor[DomainList.nextCancel] = m;
				}

                PaneScope x = m[DomainList.dataPosition] as PaneScope;
				if (x == null)
				{
					x = new XmlFile();
                    m[DomainList.dataPosition] = x;
				}
				// The array holds two slots per item, so bs steps by two and item bs/2 owns slots
				// bs and bs+1; with three items the length is 6 and bs takes 0, 2 and 4.
				for (int bs = 0; bs < this.captionCount.ListImage.LoadDirectory; bs += 2)
				{
					string bt = "";
					if (this.captionCount[bs / 2].BuildSymbol != null)
					{
						// When the item has a BuildSymbol, its AllocateSymbol text is wrapped in
						// two fixed strings and placed before the item's own text.
						bt = ToolboxStream.ListImage(4837) + this.captionCount[bs / 2].BuildSymbol.AllocateSymbol.ToString() + ToolboxStream.ListImage(4821);
					}

					SelectionResolver bu = new SelectionResolver(bt + this.captionCount[bs / 2].ShowToolbox);
					this.captionCount[bs / 2].BuildAssembly = bu;
					// The same SelectionResolver goes on the item and into its even slot, so both
					// views hold one object.
					this.captionCount.ListImage[bs] = bu;
					// When the odd slot is the pane of the current ShowToolbox entry, that caption
					// is also stored under outputMap in sessionMap's dictionary.
					if (this.sessionMap != null && this.sessionMap.ShowToolbox != null && this.captionCount.ListImage[bs + 1] == this.sessionMap.ShowToolbox.FormatNetwork.AllocateDockingPane)
					{
						this.sessionMap.BuildAssembly[DomainList.outputMap] = bu;
					}
				}
                

				this.captionCount.FormatNetwork();
				// The array is stored only after FormatNetwork has run on the collection.
				x[DomainList.nextCancel] = this.captionCount.ListImage;
			}
		}

		public override void SaveBuilder(Stream stream, ImageList handler, bool useXrefStream)
		{
			// The Random is taken before SearchToolbox runs, and one value from it goes to
			// OpenConnection with the token and the 32-byte buffer made in ReplaceOptions.
			Random a = this.firstNames.SelectServer();
			this.SearchToolbox();
			this.firstNames.OpenConnection(stream, this.sessionToken, this.outputAvailable, handler, useXrefStream, a.Next());
		}
	}
}
