/*
 * Abstract base for the font loaders; it turns character codes into glyph indexes and builds and
 * caches the glyphs. The static FreeDevice probes a stream, or else a name, to decide which
 * subclass to build. LoadClient picks one of the tables in ExtractReference and stores it in
 * childLog, so it should run before RegisterContext or FormatServer, which both read that table.
 * ReplacePage hands out glyphs by code, building each one once through the subclass's RebuildStore
 * and keeping it in a dictionary. The many plain properties pass values straight to and from their
 * fields.
 */
using System.Collections.Generic;

namespace IXVAVIK.Applications.PDFXplorer
{
	internal abstract partial class FormLoader
	{
		/// <summary>
		/// Overwritten by every ReplacePage call, cache hit or not, and read back through
		/// DetachDomain.
		/// </summary>
		private DeviceContext valuesEnabled;

		protected DockingPaneResolver namesID;

		private int containerCollection;

		private int rootPath;

		private int queryDisposed;

		private int uriInstance;

		private int categoryInstance;

		private string uriDisposed;

		private string activeColor;

		private int childValues;

		/// <summary>
		/// The table chosen by LoadClient, or one set through NavigatePlugin. While it is null,
		/// RegisterContext gives only its default result.
		/// </summary>
		protected AssemblyDictionary childLog;

		protected string[] firstMessage;

		protected ToolbarLayout previousOptions;

		protected ushort lastValues;

		protected short lineSet;

		protected short sessionMap;

		protected short propStoreHandle;

		protected short lastKeywords;

		protected short captionCount;

		protected short cancelToken;

		protected short urlHandle;

		/// <summary>
		/// Glyph cache keyed by code. An entry, once added, is returned for that code from then on.
		/// </summary>
		private Dictionary<int, Client> messageEnabled;

		internal FormLoader()
		{
			this.messageEnabled = new Dictionary<int, Client>();
		}

		internal DeviceContext DetachDomain => this.valuesEnabled;

		internal DockingPaneResolver ReplaceMenu => this.namesID;

		internal int ToggleStore
		{
			get
			{
				return this.containerCollection;
			}
			set
			{
				this.containerCollection = value;
			}
		}

		internal int ProcessPackage
		{
			get
			{
				return this.rootPath;
			}
			set
			{
				this.rootPath = value;
			}
		}

		internal int ProcessStub
		{
			get
			{
				return this.queryDisposed;
			}
			set
			{
				this.queryDisposed = value;
			}
		}

		internal int RebuildToolbox
		{
			get
			{
				return this.uriInstance;
			}
			set
			{
				this.uriInstance = value;
			}
		}

		internal int ShowPath
		{
			get
			{
				return this.categoryInstance;
			}
			set
			{
				this.categoryInstance = value;
			}
		}

		internal string AllocateAspect
		{
			get
			{
				return this.uriDisposed;
			}
			set
			{
				this.uriDisposed = value;
			}
		}

		internal string QuoteMenu
		{
			get
			{
				return this.activeColor;
			}
			set
			{
				this.activeColor = value;
			}
		}

		internal int LoadControl
		{
			get
			{
				return this.childValues;
			}
			set
			{
				this.childValues = value;
			}
		}

		/// <summary>
		/// The character map tables of the font, as each kind of font reads them.
		/// </summary>
		internal abstract AssemblyDictionary[] ExtractReference { get; }

		/// <summary>
		/// Builds the glyph for a code; ReplacePage caches what it returns.
		/// </summary>
		protected abstract Client RebuildStore(int activeUri, double firstNames, StreamService sessionToken);

		internal virtual AssemblyDictionary NavigatePlugin
		{
			get
			{
				return this.childLog;
			}
			set
			{
				this.childLog = value;
			}
		}

		internal virtual string[] OpenPciture
		{
			get
			{
				return this.firstMessage;
			}
			set
			{
				this.firstMessage = value;
			}
		}

		internal ToolbarLayout DisconnectForm
		{
			get
			{
				return this.previousOptions;
			}
			set
			{
				this.previousOptions = value;
			}
		}

		internal ushort AttachAssistant
		{
			get
			{
				return this.lastValues;
			}
			set
			{
				this.lastValues = value;
			}
		}

		internal short BatchBuildDevice
		{
			get
			{
				return this.lineSet;
			}
			set
			{
				this.lineSet = value;
			}
		}

		internal short InsertContext
		{
			get
			{
				return this.sessionMap;
			}
			set
			{
				this.sessionMap = value;
			}
		}

		internal short ExitResource
		{
			get
			{
				return this.propStoreHandle;
			}
			set
			{
				this.propStoreHandle = value;
			}
		}

		internal short BatchBuildPackage
		{
			get
			{
				return this.lastKeywords;
			}
			set
			{
				this.lastKeywords = value;
			}
		}

		internal short DisposeCommand
		{
			get
			{
				return this.captionCount;
			}
			set
			{
				this.captionCount = value;
			}
		}

		internal short BuildPage
		{
			get
			{
				return this.cancelToken;
			}
			set
			{
				this.cancelToken = value;
			}
		}

		internal short DisableOutline
		{
			get
			{
				return this.urlHandle;
			}
			set
			{
				this.urlHandle = value;
			}
		}

		/// <summary>
		/// Default for subclasses that do not override: the argument is ignored and a fixed value
		/// is returned.
		/// </summary>
		internal virtual int RegisterDisk(string activeUri)
		{
			return LineTableEditorAttribute.AllocateDockingPane(128895);
		}

		/// <summary>
		/// Looks a code up, then retries in two ways. If the first result equals one marker value,
		/// the code is shifted by a fixed offset and looked up again. Then, if the result is still
		/// zero and the code is one particular value, or if the result is nonzero and a fixed flag
		/// allows it, a lookup of a fixed code replaces the result.
		/// </summary>
		internal int FormatServer(int code)
		{
			int result = this.RegisterContext(code);
			if (result == LineTableEditorAttribute.AllocateDockingPane(128899))
			{
				result = this.RegisterContext(LineTableEditorAttribute.AllocateDockingPane(128903) + code);
			}
			// When the result is nonzero, the outcome does not depend on the code at all; only the
			// constant decides.
			bool flag = (result != 0) ? (LineTableEditorAttribute.AllocateDockingPane(128911) != 0) : (code == LineTableEditorAttribute.AllocateDockingPane(128907));
			if (flag)
			{
				result = this.RegisterContext(LineTableEditorAttribute.AllocateDockingPane(128915));
			}
			return result;
		}

		/// <summary>
		/// Maps a code to a glyph index through the selected table's CloseDomain dictionary. It
		/// returns a fixed default when no table is selected or no key matches.
		/// </summary>
		internal virtual int RegisterContext(int activeUri)
		{
			int result = LineTableEditorAttribute.AllocateDockingPane(128919);
			bool flag = this.childLog != null;
			if (flag)
			{
				// The key is the code truncated to 16 bits, so codes above 65535 wrap around. For
				// example, 65601 is looked up as 65.
				bool flag2 = this.childLog.CloseDomain.ContainsKey((ushort)activeUri);
				if (flag2)
				{
					result = this.childLog.CloseDomain[(ushort)activeUri];
				}
				else
				{
					// On a direct miss, two particular codes each get one fallback key tried in
					// its place. Any other code keeps the default.
					flag2 = (activeUri == LineTableEditorAttribute.AllocateDockingPane(128923));
					if (flag2)
					{
						flag2 = this.childLog.CloseDomain.ContainsKey(LineTableEditorAttribute.AllocateDockingPane(128927));
						if (flag2)
						{
							result = this.childLog.CloseDomain[LineTableEditorAttribute.AllocateDockingPane(128931)];
						}
					}
					else
					{
						flag2 = (activeUri == LineTableEditorAttribute.AllocateDockingPane(128935));
						if (flag2)
						{
							flag2 = this.childLog.CloseDomain.ContainsKey(LineTableEditorAttribute.AllocateDockingPane(128939));
							if (flag2)
							{
								result = this.childLog.CloseDomain[LineTableEditorAttribute.AllocateDockingPane(128943)];
							}
						}
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Returns the cached glyph for a code, or builds one with RebuildStore and caches it. On a
		/// cache hit, sessionToken and outputAvailable go unused, so later calls with different
		/// values get the glyph built by the first call. The context is still recorded on every
		/// call.
		/// </summary>
		internal Client ReplacePage(int code, DeviceContext context, double sessionToken, StreamService outputAvailable)
		{
			this.valuesEnabled = context;
			bool flag = this.messageEnabled.ContainsKey(code);
			Client result;
			if (flag)
			{
				result = this.messageEnabled[code];
			}
			else
			{
				Client client = this.RebuildStore(code, sessionToken, outputAvailable);
				this.messageEnabled[code] = client;
				result = client;
			}
			return result;
		}

		/// <summary>
		/// Default for subclasses that do not override: the argument is ignored and a fixed value
		/// is returned.
		/// </summary>
		internal virtual int EditVector(int activeUri)
		{
			return LineTableEditorAttribute.AllocateDockingPane(128947);
		}

		/// <summary>
		/// Chooses childLog from the tables in two passes. The first pass accepts a table only when
		/// its Encoding matches and its ClonePlugin/SplitFunction pair passes the platform checks.
		/// The second pass drops the pair checks. In both passes, the first accepted table whose
		/// CloseDomain holds more than a threshold number of entries wins, and the method returns
		/// at once. If none qualifies, childLog keeps its previous value.
		/// </summary>
		internal void LoadClient()
		{
			bool flag = this.ExtractReference != null;
			if (flag)
			{
				bool flag2;
				for (int i = this.ExtractReference.Length - LineTableEditorAttribute.AllocateDockingPane(128951); (i < LineTableEditorAttribute.AllocateDockingPane(128991) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(128995); i -= LineTableEditorAttribute.AllocateDockingPane(128987))
				{
					flag2 = (this.ExtractReference[i] == null) ? (LineTableEditorAttribute.AllocateDockingPane(128959) != 0) : ((int)this.ExtractReference[i].Encoding == LineTableEditorAttribute.AllocateDockingPane(128955));
					if (flag2)
					{
						bool flag3;
						// Either one particular ClonePlugin/SplitFunction pair is accepted, or a
						// ClonePlugin of zero with one particular SplitFunction value.
						flag2 = (this.ExtractReference[i].ClonePlugin == LineTableEditorAttribute.AllocateDockingPane(128963) && this.ExtractReference[i].SplitFunction == LineTableEditorAttribute.AllocateDockingPane(128967));
						if (flag2)
						{
							flag3 = LineTableEditorAttribute.AllocateDockingPane(128979) != 0;
						}
						else if (this.ExtractReference[i].ClonePlugin == 0)
						{
							flag3 = this.ExtractReference[i].SplitFunction == LineTableEditorAttribute.AllocateDockingPane(128971);
						}
						else
						{
							flag3 = LineTableEditorAttribute.AllocateDockingPane(128975) != 0;
						}
						if (flag3)
						{
							bool flag4 = this.ExtractReference[i].CloseDomain.Count > LineTableEditorAttribute.AllocateDockingPane(128983);
							if (flag4)
							{
								this.childLog = this.ExtractReference[i];
								return;
							}
						}
					}
				}
				// Fallback pass, reached only when the stricter pass found nothing.
				for (int j = this.ExtractReference.Length - LineTableEditorAttribute.AllocateDockingPane(128999); (j < LineTableEditorAttribute.AllocateDockingPane(129019) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(129023); j -= LineTableEditorAttribute.AllocateDockingPane(129015))
				{
					flag2 = (this.ExtractReference[j] == null) ? (LineTableEditorAttribute.AllocateDockingPane(129007) != 0) : ((int)this.ExtractReference[j].Encoding == LineTableEditorAttribute.AllocateDockingPane(129003));
					if (flag2)
					{
						bool flag3 = this.ExtractReference[j].CloseDomain.Count > LineTableEditorAttribute.AllocateDockingPane(129011);
						if (flag3)
						{
							this.childLog = this.ExtractReference[j];
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// Builds the loader that fits a font. A stream is read from its current position by the
		/// first reader whose header check accepts it: the outline-table reader (whose compact
		/// outline data, when it holds some, goes on to the compact reader), the text-header reader,
		/// and else the compact reader. Without a stream the font is built from its name: a font
		/// without a name is one of its own glyph procedures, any other name a built-in font.
		/// </summary>
		internal static FormLoader FreeDevice(System.IO.Stream stream, string firstNames, string name, int prefixSize, bool categoryAvailable, bool lastSyncObject)
		{
			if (stream == null)
			{
				if (string.IsNullOrEmpty(name))
				{
					return new ConfigInvoker();
				}
				SelectionProvider builtIn = new SelectionProvider();
				builtIn.GenerateLine(name);
				return builtIn;
			}
			// Each probe reads from the stream, so the start position is saved and restored before
			// the next probe and before the chosen reader runs.
			long start = stream.Position;
			bool wrapped = false;
			if (SolutionEventArgs.BuildControl(stream))
			{
				stream.Position = start;
				SolutionEventArgs outlines = new SolutionEventArgs();
				// A null result means the font has no compact outline data, and the outline-table
				// loader is complete on its own.
				byte[] compactData = outlines.GenerateLine(stream, prefixSize);
				if (compactData == null)
				{
					return outlines;
				}
				// As PageManager.JoinMenuItem does, compact data taken out of the outline-table
				// font is read with the flag set.
				stream = new System.IO.MemoryStream(compactData);
				// The compact data now sits in a new memory stream, so reading starts at its
				// beginning.
				start = 0;
				wrapped = true;
			}
			else
			{
				stream.Position = start;
				if (SelectionEventArgs.EditContext(stream))
				{
					stream.Position = start;
					SelectionEventArgs textFont = new SelectionEventArgs();
					textFont.GenerateLine(stream);
					return textFont;
				}
			}
			// Reached when the text-header probe fails, or with the compact data taken out of an
			// outline-table font. The wrapped flag tells the two cases apart.
			stream.Position = start;
			DatabaseProvider compact = new DatabaseProvider();
			compact.GenerateLine(stream, wrapped);
			return compact;
		}
	}
}
