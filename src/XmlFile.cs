using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;


namespace IXVAVIK.Applications.PDFXplorer {
	/// <summary>It is class for serialization of the xml structure</summary>
	public class XmlFile : PaneScope, MemoryType {
		long parentColor = 0;
		long urlAvailable = 0;
		/// <summary>
		/// -1 marks the parent offset as unset; SaveDevice then reserves a fresh slot.
		/// </summary>
		long childContainer = -1;
		long addressHandle = 0;
		long namesAvailable = 0;
		protected int fontCollection = 0;
		protected int messageID = 0;
		protected int generatorMap = 0;

		/// <summary>Initializes a new instance of the <see cref="XmlFile"/> class.</summary>
		public XmlFile() {
			lineSet = FunctionEditor.XmlFile;
		}

		internal XmlFile(Dictionary<StubToken, IconType> activeUri) : base(activeUri) {
			lineSet = FunctionEditor.XmlFile;
		}

		internal XmlFile(params IconType[] activeUri) : base(activeUri) {
			lineSet = FunctionEditor.XmlFile;
		}

		/// <summary>Converts a Kv to a nkv to be used in xml</summary>
		/// <param name="activeUri">Key</param>
		public XmlFile(PaneScope activeUri) : base() {
			lineSet = FunctionEditor.XmlFile;
			string[] firstNames = activeUri.CopyCondition;
			foreach(string secondLine in firstNames) {
				this[secondLine] = activeUri[secondLine];
			}
			// A converted copy starts dirty so it is written on the next save.
			EditStub = true;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public long SelectServer {
			get {
				return parentColor;
			}
			// The setter ignores the value; the offset changes only through JoinTreeNode or
			// SortFile.
			set {

			}
		}

		internal long JoinTreeNode {
			get {
				return parentColor;
			}
			set {
				parentColor = value;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public long AllocateMemory {
			get {
				return urlAvailable;
			}
			internal set {
				urlAvailable = value;
			}
		}

		/// <summary>Parent offset in Nkv format</summary>
		/// <remarks>Or -1 if not initialized</remarks>
		public long ReduceComponent {
			get {
				return childContainer;
			}
			set {
				childContainer = value;
			}
		}

		/// <summary>References offset in Nkv format</summary>
		public long ExtractReference {
			get {
				return addressHandle;
			}
			internal set {
				addressHandle = value;
			}
		}

		/// <summary>Names offset in Nkv format</summary>
		public long RebuildStore {
			get {
				return namesAvailable;
			}
			internal set {
				namesAvailable = value;
			}
		}

		internal override void UncheckTextFile() {
			ResolveMethod.Clear();
		}

		internal virtual long SaveDevice(BuilderFactory activeUri, long firstNames) {
			// Offsets are assigned once per stream id; later calls in the same pass return the
			// position unchanged.
			if(activeUri.PublishTreeNode != messageID) { // new(changed) stream
				messageID = activeUri.PublishTreeNode;
				if(activeUri.BuildSymbol) {
					JoinTreeNode = firstNames;
					// Reserves 8 bytes for the entry when BuildSymbol is set and 4 otherwise; e.g.
					// from position 100 the next free position is 108 or 104.
					firstNames += 8; // count
				} else {
					if(ReduceComponent == -1) {
						JoinTreeNode = firstNames;
						firstNames += 4; // count
					} else {
						// An already known parent offset is reused and nothing is reserved.
						JoinTreeNode = ReduceComponent;
					}
				}
			}
			return firstNames;
		}

		public bool DisposeProject(object activeUri) {
			BuilderFactory corpus = activeUri as BuilderFactory;
			// True only on the first call for a given stream id, recording that id for later
			// calls.
			bool referencePtive = fontCollection != corpus.PublishTreeNode;
			fontCollection = corpus.PublishTreeNode;
			return referencePtive;
		}

		internal bool RegisterContext(int activeUri) {
			return this.fontCollection == activeUri;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public long ListPciture(object activeUri, long firstNames) {
			return SaveDevice(activeUri as BuilderFactory, firstNames);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public long SortFile(object activeUri, long firstNames) {
			BuilderFactory port = activeUri as BuilderFactory;
			messageID = port.PublishTreeNode;
			parentColor = firstNames;
			// Reserves one long (8 bytes) after the recorded offset.
			return firstNames + sizeof(long);
		}

		internal override void ViewContext(BuilderFactory activeUri, long firstNames) {
			// Writes once per stream id, and only if dirty, not in BuildSymbol mode, or if its
			// offset differs from the parent offset.
			if((EditStub || !activeUri.BuildSymbol || ReduceComponent != JoinTreeNode) && activeUri.PublishTreeNode != generatorMap) {
				OpenConnection(activeUri, firstNames);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void RegisterToolbar(object activeUri, long firstNames) {
			ViewContext(activeUri as BuilderFactory, firstNames);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenConnection(object activeUri, long firstNames) {
			BuilderFactory port = activeUri as BuilderFactory;
			generatorMap = port.PublishTreeNode;
			// Records where this block starts so references to its offset can be resolved.
			port.FormatTreeNode[parentColor] = port.AttachToolbar.Position;
			IconFactory.DisconnectFile(port.AttachToolbar, parentColor);
			port.AttachToolbar.Write(uriInstance, 0, categoryInstance);
			// Entries are written with this node's own offset as context, not the caller's.
			base.ViewContext(port, parentColor);
			port.AttachToolbar.Write(uriDisposed, 0, activeColor);
		}

		protected internal override bool UnregisterActivity(IconType activeUri) {
			if(!(activeUri is XmlFile firstNames)) { return false; }
			return base.UnregisterActivity(activeUri);
		}
	}
	/// <summary>Xml File that contains Templates</summary>
	internal class DeviceService : XmlFile {
		ProcessSite activeFilter;

		long nodeToken = 0;
		long valuesEnabled = 0;
		long namesID = 0;

		internal DeviceService(ProcessSite activeUri) {
			this.activeFilter = activeUri;
		}

		internal DeviceService(PaneScope activeUri) {
			string[] firstNames = activeUri.CopyCondition;
			foreach(string secondLine in firstNames) {
				// Each value is copied via TogglePackage, then the sessionInitialized entry is
				// replaced by a text form of its stream bytes.
				this[secondLine] = activeUri[secondLine].TogglePackage();
			}
			SelectionResolver thirdValue = activeUri[DomainList.sessionInitialized] as SelectionResolver;
			if(thirdValue != null) {
				string selectIcon;
				selectIcon = ConfigOptions.BuildAssembly(thirdValue.OpenStream);
				this[DomainList.sessionInitialized] = (IconType)new ProcessHelper(selectIcon);
			}
		}

		internal long RegisterDisk {
			get {
				return nodeToken;
			}
			set {
				nodeToken = value;
			}
		}

		internal long NavigatePlugin {
			get {
				return valuesEnabled;
			}
			set {
				valuesEnabled = value;
			}
		}

		internal long OpenPciture {
			get {
				return namesID;
			}
			set {
				namesID = value;
			}
		}

		internal override void ViewContext(BuilderFactory activeUri, long firstNames) {
			OpenConnection(activeUri, firstNames);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenConnection(object activeUri, long firstNames) {

			// With a ProcessSite, the data block is sized by its count and zero-filled before writing;
			// otherwise the copied data is kept.
			BuilderFactory corpus = activeUri as BuilderFactory;
			string selectIcon;
			if(activeFilter != null) {
				int num = activeFilter.ShowToolbox();
				selectIcon = ConfigOptions.BuildAssembly(new byte[num]);
				this[DomainList.sessionInitialized] = (IconType)new ProcessHelper(selectIcon);
			}
			this[DomainList.generatorHandle] = (IconType)new ProcessHelper("true");
			corpus.FormatTreeNode[JoinTreeNode] = corpus.AttachToolbar.Position;
			IconFactory.DisconnectFile(corpus.AttachToolbar, JoinTreeNode);
			IconFactory.ListImage(corpus.AttachToolbar, "DAT");
			IconFactory.ListImage(corpus.AttachToolbar, "{");
			foreach(KeyValuePair<StubToken, IconType> secondLine in ResolveMethod) {
				if(secondLine.Value is XmlFile thirdValue) {
					// Nested XmlFile values are written as offset references, not inline.
					IconFactory.ListImage(corpus.AttachToolbar, secondLine.Key.ExitPciture + "=");
					IconFactory.DisconnectFile(corpus.AttachToolbar, thirdValue.JoinTreeNode);
					IconFactory.ListImage(corpus.AttachToolbar, ",");
					continue;
				}
				IconFactory.ListImage(corpus.AttachToolbar, secondLine.Key.ExitPciture + "=");
				if(secondLine.Key.Equals(DomainList.generatorHandle)) {
					// Records the stream positions of the written values so they can be found
					// again in the output.
					namesID = corpus.AttachToolbar.Position;
				}
				if(secondLine.Key.Equals(DomainList.sessionInitialized)) {
					nodeToken = corpus.AttachToolbar.Position;
				}
				secondLine.Value.ViewContext(corpus, firstNames);
				if(secondLine.Key.Equals(DomainList.sessionInitialized)) {
					// Together with nodeToken this brackets the bytes written for the
					// sessionInitialized value.
					valuesEnabled = corpus.AttachToolbar.Position;
				}
			}
			IconFactory.ListImage(corpus.AttachToolbar, "}");
			IconFactory.ListImage(corpus.AttachToolbar, "DATEND");
		}
	}
}
