/*
 * Keeps a dictionary from StubToken keys to IconType values, with a dirty flag that the indexers
 * set and that EditStub reports across nested PaneScope and ProjectCollection values. Lookups take
 * a key or a name that DomainList.UpdateAddin turns into a key. The typed getters return the
 * caller's default when an entry is missing or holds another type. EnableConnection pushes one
 * dirty state down the tree once per pass id. UncheckOptions writes the entries between "PaneSet
 * {" and "}", writing MemoryType values only as references.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text;

namespace IXVAVIK.Applications.PDFXplorer {
	public class PaneScope : IconType {
		/// <summary>
		/// Id of the last EnableConnection pass that reached this node; it starts at 0, so a pass
		/// with id 0 never reaches a fresh node.
		/// </summary>
		int lastPassId = 0;
		/// <summary>
		/// Local dirty flag only; EditStub also reports dirty children.
		/// </summary>
		bool isDirty = false;

		protected Dictionary<StubToken, IconType> sessionToken = new Dictionary<StubToken, IconType>();

		/// <summary>Initializes a new instance of the <see cref="PaneScope"/> class.</summary>
		public PaneScope() {
			lineSet = FunctionEditor.PaneSet;
		}

		/// <summary>
		/// Takes alternating key and value items, so (k1, v1, k2, v2) gives two entries. A trailing
		/// odd item is ignored because Length / 2 rounds down. An item in a key slot that is not a
		/// StubToken becomes a null key, which the dictionary rejects.
		/// </summary>
		internal PaneScope(params IconType[] items) : this() {
			for(int i = 0; i < items.Length / 2; i++) {
				sessionToken[items[2 * i] as StubToken] = items[2 * i + 1];
			}
		}

		/// <summary>
		/// Keeps the given dictionary instance itself, so the caller and this object see each
		/// other's changes; null gives an empty dictionary.
		/// </summary>
		internal PaneScope(Dictionary<StubToken, IconType> entries) {
			this.sessionToken = entries ?? new Dictionary<StubToken, IconType>();
			lineSet = FunctionEditor.PaneSet;
		}

		/// <summary>
		/// True if this node is dirty or any nested value reports dirty. Only nested PaneScope
		/// values whose GenerateLine is PaneSet, and ProjectCollection values, are searched.
		/// </summary>
		internal bool EditStub {
			get {
				if(isDirty) { return isDirty; }
				// recursively scan for editable members
				foreach(var entry in sessionToken) {
					if(entry.Value is PaneScope node && node.GenerateLine == FunctionEditor.PaneSet) {
						if(node.EditStub) { return node.EditStub; }
					} else if(entry.Value is ProjectCollection collection && collection.EditStub) {
						return collection.EditStub;
					}
				}
				return false; // nothing found
			}
			// Sets only this node's flag; nested values keep their own.
			set {
				isDirty = value;
			}
		}

		/// <summary>
		/// Returns the live dictionary, and changes made through it do not set the dirty flag.
		/// </summary>
		internal Dictionary<StubToken, IconType> ResolveMethod {
			get {
				return sessionToken;
			}
		}

		public int EditComponent {
			get {
				return sessionToken.Count;
			}
		}

		/// <summary>
		/// Key names in dictionary enumeration order; they are the names the string indexer
		/// accepts.
		/// </summary>
		public string[] CopyCondition {
			get {
				string[] names = new string[EditComponent];
				int index = 0;
				foreach(var entry in sessionToken) {
					names[index] = entry.Key.ExitPciture;
					index++;
				}
				return names;
			}
		}

		/// <summary>Replaces or Puts value for key</summary>
		/// <param name="key">Key</param>
		/// <returns>A value that replace the key or null if not found</returns>
		[IndexerName("RebuildCondition")]
		public IconType this[StubToken key] {
			// A missing key gives null rather than an exception.
			get {
				return sessionToken.ContainsKey(key) ? sessionToken[key] : null;
			}
			// Storing null removes the key, and the node is marked dirty only if the key was
			// there, so removing an absent key leaves the flag alone.
			set {
				if(value != null) {
					sessionToken[key] = value;
					isDirty = true;
				} else {
					if(sessionToken.ContainsKey(key)) {
						sessionToken.Remove(key);
						isDirty = true;
					}
				}
			}
		}

		public override string ToString() {
			StringBuilder builder = new StringBuilder();
			builder.Append("{");
			foreach(var entry in sessionToken) {
				switch(entry.Value) {
					case XmlFile file:
						// XmlFile values print as an offset: JoinTreeNode when it is non-zero,
						// else ReduceComponent. For example, JoinTreeNode 0 and ReduceComponent -1
						// print "-1".
						builder.AppendFormat(CultureInfo.InvariantCulture, "\r\n{0}={1},", entry.Key, file.JoinTreeNode != 0 ? file.JoinTreeNode : file.ReduceComponent);
						break;
					default:
						builder.AppendFormat(CultureInfo.InvariantCulture, "\r\n{0}={1},", entry.Key, entry.Value.ToString());
						break;
				}
			}
			builder.Append("}");
			return builder.ToString();
		}

		internal void EnableConnection(bool dirty, int passId) {
			// The pass id guard stops a node from being visited twice in the same pass when it is
			// reached along more than one path.
			if(this.lastPassId == passId) { return; }
			this.isDirty = dirty;
			this.lastPassId = passId;
			foreach(var entry in sessionToken) {
				if(entry.Value is PaneScope node) {
					node.EnableConnection(dirty, passId);
				} else if(entry.Value is ProjectCollection collection) {
					collection.EnableConnection(dirty, passId);
				}
			}
		}

		internal override void ViewContext(BuilderFactory context, long objectNumber) {
			UncheckOptions(context, objectNumber);
		}

		internal void UncheckOptions(BuilderFactory writer, long firstNames) {
			IconFactory.ListImage(writer.AttachToolbar, "PaneSet {");
			IncreaseAssistant(writer, firstNames);
			IconFactory.ListImage(writer.AttachToolbar, "}");
		}

		/// <summary>
		/// Each entry is written as its key, then '=', then its value. For MemoryType values, only
		/// the SelectServer offset and a comma are written.
		/// </summary>
		internal void IncreaseAssistant(BuilderFactory writer, long firstNames) {
			foreach(var entry in sessionToken) {
				entry.Key.ViewContext(writer, firstNames);
				writer.AttachToolbar.WriteByte((byte)'=');
				if(entry.Value is MemoryType reference) {
					IconFactory.DisconnectFile(writer.AttachToolbar, reference.SelectServer);
					IconFactory.ListImage(writer.AttachToolbar, ",");
				} else {
					entry.Value.ViewContext(writer, firstNames);
				}
			}
		}

		/// <summary>Replaces or Puts value for key</summary>
		/// <param name="name">Key</param>
		/// <returns>A value that replace the key or null if not found</returns>
		[IndexerName("RebuildCondition")]
		public IconType this[string name] {
			get {
				StubToken key = DomainList.UpdateAddin(name);
				return this[key];
			}
			set {
				StubToken key;

				// Name checks run only when the name has no value yet; replacing an existing entry
				// skips them.
				if(this[name] == null) ReplaceAssembly(name);
				key = DomainList.UpdateAddin(name);
				this[key] = value;
			}
		}

		/// <summary>
		/// Throws for a null or empty name, and for any name starting with "kv".
		/// </summary>
		void ReplaceAssembly(string name) {
			if(name == null ? true : name.Length == 0) { throw new ArgumentNullException("kv"); }
			if(name.StartsWith("kv") == true) {
				throw new ArgumentException("It is not possible to set a Kv object by using kv property or string constructor. Use a Kv constructor.");
			}
		}

		/// <summary>
		/// This and the typed getters below return the default when the entry is missing or is not
		/// the expected type.
		/// </summary>
		internal byte[] HideQueue(string name, byte[] defaultValue) {
			return this[name] is SelectionResolver value ? value.OpenStream : defaultValue;
		}

		internal ProjectCollection ResolveDeployment(string name, ProjectCollection defaultValue) {
			return this[name] is ProjectCollection value ? value : defaultValue;
		}

		internal XmlFile ListResource(string name, XmlFile defaultValue) {
			return this[name] is XmlFile value ? value : defaultValue;
		}

		internal double ResolvePane(string name, double defaultValue) {
			return this[name] is ContextHelper value ? value.ExitPciture : defaultValue;
		}

		public double DisableBookmark(StubToken key, double defaultValue) {
			return this[key] is ContextHelper value ? value.ExitPciture : defaultValue;
		}

		/// <summary>
		/// The int and long casts drop any fractional part of the stored number.
		/// </summary>
		internal int PrintQueue(string name, int defaultValue) {
			return this[name] is ContextHelper value ? (int)value.ExitPciture : defaultValue;
		}

		internal int PrintQueue(StubToken key, int defaultValue = 0) {
			return this[key] is ContextHelper value ? (int)value.ExitPciture : defaultValue;
		}

		internal long CheckRegistry(StubToken key, long defaultValue) {
			return this[key] is ContextHelper value ? (long)value.ExitPciture : defaultValue;
		}

		/// <summary>
		/// A missing entry fails the IconType test, so the default is returned.
		/// </summary>
		internal string RebuildXmlFile(string name, string defaultValue) {
			return this[name] is IconType value ? value.ToString() : defaultValue;
		}

		public string RebuildXmlFile(StubToken key, string defaultValue = null) {
			return this[key] is IconType value ? value.ToString() : defaultValue;
		}

		internal bool DeleteRegistry(string name, bool defaultValue) {
			return this[name] is FormOptions value ? value.ExitPciture : defaultValue;
		}

		public bool DeleteRegistry(StubToken key, bool defaultValue) {
			return this[key] is FormOptions value ? value.ExitPciture : defaultValue;
		}

		/// <summary>
		/// Unlike the indexer setter, this checks the name even when it has no entry, and marks the
		/// node dirty even if nothing was removed.
		/// </summary>
		internal void UnregisterPane(string name) {
			StubToken key;
			ReplaceAssembly(name);
			key = DomainList.UpdateAddin(name);
			this[key] = null;
			this.isDirty = true;
		}

		internal void UnregisterPane(StubToken key) {
			if(key == null) { throw new ArgumentNullException("key"); }
			this[key] = null;
			this.isDirty = true;
		}

		/// <summary>
		/// The XmlFile gets this same dictionary instance, so later changes through either object
		/// show in both.
		/// </summary>
		internal XmlFile RebuildDeployment() {
			return new XmlFile(sessionToken);
		}

		internal PcitureLayout ToggleSymbol() {
			return new PcitureLayout(sessionToken);
		}

		/// <summary>
		/// Equal when the other object is a PaneScope with the same count, and every key in it maps
		/// here to a non-null value that its own value accepts through UnregisterActivity.
		/// </summary>
		protected internal override bool UnregisterActivity(IconType activeUri) {
			if(!(activeUri is PaneScope other)) {
				return false;
			}
			if(other.ResolveMethod.Count != sessionToken.Count) {
				return false;
			}
			foreach(var entry in other.sessionToken) {
				IconType value = this[entry.Key];
				if(value == null) {
					return false;
				}
				if(!entry.Value.UnregisterActivity(value)) {
					return false;
				}
			}
			return true;
		}
	}
}
