/*
 * Gives a PaneScope the offsets it needs to be written as a separate block in a BuilderFactory
 * stream, and holds the stream ids that ensure each step runs once per stream. SaveDevice or
 * SortFile assigns the block's slot in JoinTreeNode. ViewContext then writes the body through
 * OpenConnection, and embedding PaneScopes refer to the block only by that slot. DeviceService
 * always rewrites its block. It wraps the entries in "DAT{" and "}DATEND" and records the stream
 * positions around two of its values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;


namespace IXVAVIK.Applications.PDFXplorer {
	/// <summary>It is class for serialization of the xml structure</summary>
	public class XmlFile : PaneScope, MemoryType {
		/// <summary>
		/// Slot of this block, shared by SelectServer and JoinTreeNode.
		/// </summary>
		long blockOffset = 0;
		long urlAvailable = 0;
		/// <summary>
		/// -1 means no parent offset has been set; SaveDevice then reserves a new slot.
		/// </summary>
		long parentOffset = -1;
		long referencesOffset = 0;
		long namesOffset = 0;
		/// <summary>
		/// Stream id last seen by DisposeProject.
		/// </summary>
		protected int fontCollection = 0;
		/// <summary>
		/// Stream id for which SaveDevice or SortFile last assigned the slot.
		/// </summary>
		protected int messageID = 0;
		/// <summary>
		/// Stream id in which the body was last written.
		/// </summary>
		protected int generatorMap = 0;

		/// <summary>Initializes a new instance of the <see cref="XmlFile"/> class.</summary>
		public XmlFile() {
			lineSet = FunctionEditor.XmlFile;
		}

		internal XmlFile(Dictionary<StubToken, IconType> entries) : base(entries) {
			lineSet = FunctionEditor.XmlFile;
		}

		internal XmlFile(params IconType[] items) : base(items) {
			lineSet = FunctionEditor.XmlFile;
		}

		/// <summary>Converts a Kv to a nkv to be used in xml</summary>
		/// <param name="source">Key</param>
		public XmlFile(PaneScope source) : base() {
			lineSet = FunctionEditor.XmlFile;
			// Copies by name through the string indexer, so values are shared, not cloned, and any
			// key name starting with "kv" throws.
			string[] keys = source.CopyCondition;
			foreach(string key in keys) {
				this[key] = source[key];
			}
			// Marks the copy dirty so that ViewContext writes it even when the offsets match.
			EditStub = true;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public long SelectServer {
			get {
				return blockOffset;
			}
			// Assignments have no effect; the slot changes only through JoinTreeNode or SortFile.
			set {

			}
		}

		internal long JoinTreeNode {
			get {
				return blockOffset;
			}
			set {
				blockOffset = value;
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
				return parentOffset;
			}
			set {
				parentOffset = value;
			}
		}

		/// <summary>References offset in Nkv format</summary>
		public long ExtractReference {
			get {
				return referencesOffset;
			}
			internal set {
				referencesOffset = value;
			}
		}

		/// <summary>Names offset in Nkv format</summary>
		public long RebuildStore {
			get {
				return namesOffset;
			}
			internal set {
				namesOffset = value;
			}
		}

		/// <summary>
		/// Removes every entry from the shared dictionary.
		/// </summary>
		internal override void UncheckTextFile() {
			ResolveMethod.Clear();
		}

		internal virtual long SaveDevice(BuilderFactory writer, long firstNames) {
			// Offsets are assigned once per stream id; later calls in the same pass return the
			// firstNames unchanged.
			if(writer.PublishTreeNode != messageID) { // new(changed) stream
				messageID = writer.PublishTreeNode;
				if(writer.BuildSymbol) {
					JoinTreeNode = firstNames;
					// Reserves 8 bytes for the entry when BuildSymbol is set and 4 otherwise; e.g.
					// from firstNames 100 the next free firstNames is 108 or 104.
					firstNames += 8; // count
				} else {
					// Without BuildSymbol, an existing parent offset is reused and no space is
					// reserved.
					if(ReduceComponent == -1) {
						JoinTreeNode = firstNames;
						firstNames += 4; // count
					} else {
						JoinTreeNode = ReduceComponent;
					}
				}
			}
			return firstNames;
		}

		/// <summary>
		/// Returns true only for the first call with a given stream id, and records that id for
		/// RegisterContext.
		/// </summary>
		public bool DisposeProject(object activeUri) {
			BuilderFactory writer = activeUri as BuilderFactory;
			bool isNew = fontCollection != writer.PublishTreeNode;
			fontCollection = writer.PublishTreeNode;
			return isNew;
		}

		internal bool RegisterContext(int streamId) {
			return this.fontCollection == streamId;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public long ListPciture(object activeUri, long firstNames) {
			return SaveDevice(activeUri as BuilderFactory, firstNames);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public long SortFile(object activeUri, long firstNames) {
			// Assigns the slot without SaveDevice's checks and marks the stream as handled; from
			// firstNames 200 the slot is 200 and 208 is returned.
			BuilderFactory writer = activeUri as BuilderFactory;
			messageID = writer.PublishTreeNode;
			blockOffset = firstNames;
			return firstNames + sizeof(long);
		}

		internal override void ViewContext(BuilderFactory context, long objectNumber) {
			// Writes when the block is dirty, not in BuildSymbol mode, or its parent offset
			// differs from its slot, and then only once per stream id.
			if((EditStub || !context.BuildSymbol || ReduceComponent != JoinTreeNode) && context.PublishTreeNode != generatorMap) {
				OpenConnection(context, objectNumber);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void RegisterToolbar(object activeUri, long firstNames) {
			ViewContext(activeUri as BuilderFactory, firstNames);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenConnection(object activeUri, long firstNames) {
			BuilderFactory writer = activeUri as BuilderFactory;
			// Recording the stream id first means a repeat call to ViewContext in the same stream
			// is skipped; the body starts at the position stored under this slot in
			// FormatTreeNode.
			generatorMap = writer.PublishTreeNode;
			writer.FormatTreeNode[blockOffset] = writer.AttachToolbar.Position;
			IconFactory.DisconnectFile(writer.AttachToolbar, blockOffset);
			writer.AttachToolbar.Write(uriInstance, 0, categoryInstance);
			base.ViewContext(writer, blockOffset);
			writer.AttachToolbar.Write(uriDisposed, 0, activeColor);
		}

		/// <summary>
		/// Any other type of object is unequal; the entries are then compared as in PaneScope.
		/// </summary>
		protected internal override bool UnregisterActivity(IconType other) {
			if(!(other is XmlFile firstNames)) { return false; }
			return base.UnregisterActivity(other);
		}
	}
	/// <summary>Xml File that contains Templates</summary>
	internal class DeviceService : XmlFile {
		/// <summary>
		/// When set, supplies the size of the zero-filled data block.
		/// </summary>
		ProcessSite site;

		/// <summary>
		/// Stream positions set during OpenConnection; they stay 0 until the block is written.
		/// </summary>
		long dataStart = 0;
		long dataEnd = 0;
		long namesID = 0;

		internal DeviceService(ProcessSite site) {
			this.site = site;
		}

		/// <summary>
		/// Each value is copied through TogglePackage. A SelectionResolver under sessionInitialized
		/// is replaced by a ProcessHelper holding the BuildAssembly text of its bytes.
		/// </summary>
		internal DeviceService(PaneScope source) {
			string[] keys = source.CopyCondition;
			foreach(string key in keys) {
				this[key] = source[key].TogglePackage();
			}
			SelectionResolver data = source[DomainList.sessionInitialized] as SelectionResolver;
			if(data != null) {
				string text;
				text = ConfigOptions.BuildAssembly(data.OpenStream);
				this[DomainList.sessionInitialized] = (IconType)new ProcessHelper(text);
			}
		}

		internal long RegisterDisk {
			get {
				return dataStart;
			}
			set {
				dataStart = value;
			}
		}

		internal long NavigatePlugin {
			get {
				return dataEnd;
			}
			set {
				dataEnd = value;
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

		/// <summary>
		/// Skips the dirty and once-per-stream checks of XmlFile, so each call writes the block
		/// again.
		/// </summary>
		internal override void ViewContext(BuilderFactory context, long objectNumber) {
			OpenConnection(context, objectNumber);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenConnection(object activeUri, long firstNames) {

			// With a ProcessSite, the data block is sized by its count and zero-filled before writing;
			// otherwise the copied data is kept.
			BuilderFactory writer = activeUri as BuilderFactory;
			string text;
			if(site != null) {
				int count = site.ShowToolbox();
				text = ConfigOptions.BuildAssembly(new byte[count]);
				this[DomainList.sessionInitialized] = (IconType)new ProcessHelper(text);
			}
			// Setting entries through the indexer also marks this block dirty.
			this[DomainList.generatorHandle] = (IconType)new ProcessHelper("true");
			// The body starts at the position stored under this slot in FormatTreeNode.
			writer.FormatTreeNode[JoinTreeNode] = writer.AttachToolbar.Position;
			IconFactory.DisconnectFile(writer.AttachToolbar, JoinTreeNode);
			IconFactory.ListImage(writer.AttachToolbar, "DAT");
			IconFactory.ListImage(writer.AttachToolbar, "{");
			foreach(KeyValuePair<StubToken, IconType> entry in ResolveMethod) {
				// Nested XmlFile values are written as a reference to their slot, followed by a
				// comma.
				if(entry.Value is XmlFile child) {
					IconFactory.ListImage(writer.AttachToolbar, entry.Key.ExitPciture + "=");
					IconFactory.DisconnectFile(writer.AttachToolbar, child.JoinTreeNode);
					IconFactory.ListImage(writer.AttachToolbar, ",");
					continue;
				}
				IconFactory.ListImage(writer.AttachToolbar, entry.Key.ExitPciture + "=");
				// namesID is the position just after the generatorHandle key, where its value
				// begins.
				if(entry.Key.Equals(DomainList.generatorHandle)) {
					namesID = writer.AttachToolbar.Position;
				}
				if(entry.Key.Equals(DomainList.sessionInitialized)) {
					dataStart = writer.AttachToolbar.Position;
				}
				entry.Value.ViewContext(writer, firstNames);
				if(entry.Key.Equals(DomainList.sessionInitialized)) {
					// Together with dataStart this brackets the bytes written for the
					// sessionInitialized value.
					dataEnd = writer.AttachToolbar.Position;
				}
			}
			IconFactory.ListImage(writer.AttachToolbar, "}");
			IconFactory.ListImage(writer.AttachToolbar, "DATEND");
		}
	}
}
