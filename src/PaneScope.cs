using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text;

namespace IXVAVIK.Applications.PDFXplorer {
	/// <summary>
	/// Key/value node: entries map StubToken keys to IconType values, and a dirty flag records
	/// unsaved changes to this node or any nested node.
	/// </summary>
	public class PaneScope : IconType {
		/// <summary>
		/// Id of the last propagation pass seen by EnableConnection; a repeated id stops the walk.
		/// </summary>
		int activeUri = 0;
		bool firstNames = false;

		protected Dictionary<StubToken, IconType> sessionToken = new Dictionary<StubToken, IconType>();

		/// <summary>Initializes a new instance of the <see cref="PaneScope"/> class.</summary>
		public PaneScope() {
			lineSet = FunctionEditor.PaneSet;
		}

		internal PaneScope(params IconType[] activeUri) : this() {
			// Arguments alternate key, value; with an odd count the trailing key has no value and
			// is dropped. A non-StubToken key becomes a null key, which the dictionary rejects.
			for(int i = 0; i < activeUri.Length / 2; i++) {
				sessionToken[activeUri[2 * i] as StubToken] = activeUri[2 * i + 1];
			}
		}

		/// <summary>
		/// Takes the given dictionary itself as storage, so later edits show through both
		/// references; null gives an empty map.
		/// </summary>
		internal PaneScope(Dictionary<StubToken, IconType> activeUri) {
			this.sessionToken = activeUri ?? new Dictionary<StubToken, IconType>();
			lineSet = FunctionEditor.PaneSet;
		}

		internal bool EditStub {
			get {
				// A locally set flag wins; otherwise the result comes from nested nodes on each
				// read.
				if(firstNames) { return firstNames; }
				// recursively scan for editable members
				foreach(var activeUri in sessionToken) {
					// Only nested nodes whose type is still PaneSet are searched here, so derived
					// nodes such as XmlFile never count towards the parent's dirty state.
					if(activeUri.Value is PaneScope thirdValue && thirdValue.GenerateLine == FunctionEditor.PaneSet) {
						if(thirdValue.EditStub) { return thirdValue.EditStub; }
					} else if(activeUri.Value is ProjectCollection secondLine && secondLine.EditStub) {
						return secondLine.EditStub;
					}
				}
				return false; // nothing found
			}
			set {
				firstNames = value;
			}
		}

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

		public string[] CopyCondition {
			get {
				// Key names in dictionary enumeration order, sized by the current entry count.
				string[] activeUri = new string[EditComponent];
				int firstNames = 0;
				foreach(var activeUri2 in sessionToken) {
					activeUri[firstNames] = activeUri2.Key.ExitPciture;
					firstNames++;
				}
				return activeUri;
			}
		}

		/// <summary>Replaces or Puts value for key</summary>
		/// <param name="activeUri">Key</param>
		/// <returns>A value that replace the key or null if not found</returns>
		[IndexerName("RebuildCondition")]
		public IconType this[StubToken activeUri] {
			get {
				return sessionToken.ContainsKey(activeUri) ? sessionToken[activeUri] : null;
			}
			set {
				// Assigning null removes the key; the node is marked dirty only when something was
				// actually stored or removed.
				if(value != null) {
					sessionToken[activeUri] = value;
					firstNames = true;
				} else {
					if(sessionToken.ContainsKey(activeUri)) {
						sessionToken.Remove(activeUri);
						firstNames = true;
					}
				}
			}
		}

		public override string ToString() {
			StringBuilder activeUri = new StringBuilder();
			activeUri.Append("{");
			foreach(var firstNames in sessionToken) {
				switch(firstNames.Value) {
					case XmlFile secondLine:
						// Nested XmlFile values print as their stream offset rather than their
						// contents, falling back to the parent offset while JoinTreeNode is still
						// 0.
						activeUri.AppendFormat(CultureInfo.InvariantCulture, "\r\n{0}={1},", firstNames.Key, secondLine.JoinTreeNode != 0 ? secondLine.JoinTreeNode : secondLine.ReduceComponent);
						break;
					default:
						activeUri.AppendFormat(CultureInfo.InvariantCulture, "\r\n{0}={1},", firstNames.Key, firstNames.Value.ToString());
						break;
				}
			}
			activeUri.Append("}");
			return activeUri.ToString();
		}

		internal void EnableConnection(bool activeUri, int firstNames) {
			// Each pass id visits a node once, so shared or cyclic children do not recurse
			// forever; passing the current id again does nothing, not even resetting the flag.
			if(this.activeUri == firstNames) { return; }
			this.firstNames = activeUri;
			this.activeUri = firstNames;
			foreach(var secondLine in sessionToken) {
				if(secondLine.Value is PaneScope thirdValue) {
					thirdValue.EnableConnection(activeUri, firstNames);
				} else if(secondLine.Value is ProjectCollection fourthSet) {
					fourthSet.EnableConnection(activeUri, firstNames);
				}
			}
		}

		internal override void ViewContext(BuilderFactory activeUri, long firstNames) {
			UncheckOptions(activeUri, firstNames);
		}

		internal void UncheckOptions(BuilderFactory activeUri, long firstNames) {
			// The braces frame the entries written by IncreaseAssistant.
			IconFactory.ListImage(activeUri.AttachToolbar, "PaneSet {");
			IncreaseAssistant(activeUri, firstNames);
			IconFactory.ListImage(activeUri.AttachToolbar, "}");
		}

		internal void IncreaseAssistant(BuilderFactory activeUri, long firstNames) {
			foreach(var activeUri2 in sessionToken) {
				activeUri2.Key.ViewContext(activeUri, firstNames);
				activeUri.AttachToolbar.WriteByte((byte)'=');
				// Values of MemoryType are written as their offset reference followed by a comma
				// instead of being serialised inline.
				if(activeUri2.Value is MemoryType activeUri3) {
					IconFactory.DisconnectFile(activeUri.AttachToolbar, activeUri3.SelectServer);
					IconFactory.ListImage(activeUri.AttachToolbar, ",");
				} else {
					activeUri2.Value.ViewContext(activeUri, firstNames);
				}
			}
		}

		/// <summary>Replaces or Puts value for key</summary>
		/// <param name="activeUri">Key</param>
		/// <returns>A value that replace the key or null if not found</returns>
		[IndexerName("RebuildCondition")]
		public IconType this[string activeUri] {
			get {
				StubToken firstNames = DomainList.UpdateAddin(activeUri);
				return this[firstNames];
			}
			set {
				StubToken firstNames;

				// Validation runs only when the key is new, so an existing entry can be
				// overwritten without the kv-prefix check.
				if(this[activeUri] == null) ReplaceAssembly(activeUri);
				firstNames = DomainList.UpdateAddin(activeUri);
				this[firstNames] = value;
			}
		}

		void ReplaceAssembly(string activeUri) {
			// Null or empty key names are rejected before any lookup.
			if(activeUri == null ? true : activeUri.Length == 0) { throw new ArgumentNullException("kv"); }
			// Names starting with "kv" are reserved and cannot be set through this string form.
			if(activeUri.StartsWith("kv") == true) {
				throw new ArgumentException("It is not possible to set a Kv object by using kv property or string constructor. Use a Kv constructor.");
			}
		}

		internal byte[] HideQueue(string activeUri, byte[] firstNames) {
			// Each typed getter returns the supplied default when the key is missing or holds a
			// value of another type.
			return this[activeUri] is SelectionResolver secondLine ? secondLine.OpenStream : firstNames;
		}

		internal ProjectCollection ResolveDeployment(string activeUri, ProjectCollection firstNames) {
			return this[activeUri] is ProjectCollection secondLine ? secondLine : firstNames;
		}

		internal XmlFile ListResource(string activeUri, XmlFile firstNames) {
			return this[activeUri] is XmlFile secondLine ? secondLine : firstNames;
		}

		internal double ResolvePane(string activeUri, double firstNames) {
			return this[activeUri] is ContextHelper secondLine ? secondLine.ExitPciture : firstNames;
		}

		public double DisableBookmark(StubToken activeUri, double firstNames) {
			return this[activeUri] is ContextHelper secondLine ? secondLine.ExitPciture : firstNames;
		}

		internal int PrintQueue(string activeUri, int firstNames) {
			// The number is truncated toward zero by the cast, e.g. 3.9 gives 3.
			return this[activeUri] is ContextHelper secondLine ? (int)secondLine.ExitPciture : firstNames;
		}

		internal int PrintQueue(StubToken activeUri, int firstNames = 0) {
			return this[activeUri] is ContextHelper secondLine ? (int)secondLine.ExitPciture : firstNames;
		}

		internal long CheckRegistry(StubToken activeUri, long firstNames) {
			return this[activeUri] is ContextHelper secondLine ? (long)secondLine.ExitPciture : firstNames;
		}

		internal string RebuildXmlFile(string activeUri, string firstNames) {
			// Any present value is rendered via ToString, so a nested node yields its full text
			// form.
			return this[activeUri] is IconType secondLine ? secondLine.ToString() : firstNames;
		}

		public string RebuildXmlFile(StubToken activeUri, string firstNames = null) {
			return this[activeUri] is IconType secondLine ? secondLine.ToString() : firstNames;
		}

		internal bool DeleteRegistry(string activeUri, bool firstNames) {
			return this[activeUri] is FormOptions secondLine ? secondLine.ExitPciture : firstNames;
		}

		public bool DeleteRegistry(StubToken activeUri, bool firstNames) {
			return this[activeUri] is FormOptions secondLine ? secondLine.ExitPciture : firstNames;
		}

		internal void UnregisterPane(string activeUri) {
			StubToken firstNames;
			ReplaceAssembly(activeUri);
			firstNames = DomainList.UpdateAddin(activeUri);
			// Sets the dirty flag even when the key was absent.
			this[firstNames] = null;
			this.firstNames = true;
		}

		internal void UnregisterPane(StubToken activeUri) {
			if(activeUri == null) { throw new ArgumentNullException("key"); }
			this[activeUri] = null;
			this.firstNames = true;
		}

		internal XmlFile RebuildDeployment() {
			// The new node shares this node's dictionary rather than a copy.
			return new XmlFile(sessionToken);
		}

		internal PcitureLayout ToggleSymbol() {
			return new PcitureLayout(sessionToken);
		}

		protected internal override bool UnregisterActivity(IconType activeUri) {
			if(!(activeUri is PaneScope firstNames)) {
				return false;
			}
			// Equal counts plus every key of the other found here with an equal value mean the
			// same key set, so no reverse pass is needed.
			if(firstNames.ResolveMethod.Count != sessionToken.Count) {
				return false;
			}
			foreach(var secondLine in firstNames.sessionToken) {
				IconType thirdValue = this[secondLine.Key];
				if(thirdValue == null) {
					return false;
				}
				if(!secondLine.Value.UnregisterActivity(thirdValue)) {
					return false;
				}
			}
			return true;
		}
	}
}
