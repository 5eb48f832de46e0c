/*
 * Holds option entries as pairs of display text and value, and keeps a list of them that copies
 * each insert, replace and remove into a ProjectCollection stored under DomainList.@lock in the
 * owner's TestRegistry. ClientQueue is the entry. XmlFileProvider is the list; its ProjectLayout
 * owner creates it, and a flag the owner can switch gates the copying. Each copied entry is a
 * ProjectCollection holding the value first and the display text second. The index-based calls
 * only reach the matching stored entry while list positions and stored positions stay aligned.
 */
using System;


namespace IXVAVIK.Applications.PDFXplorer
{
	#region ClientQueue

	/// <summary>
	/// A single option entry with its display text and value.
	/// </summary>
	public class ClientQueue
    {
		/// <summary>
		/// Holds an empty string instead of null: both the constructor and the DisconnectFile
		/// setter turn a null text into one.
		/// </summary>
		private string displayText;
        private string optionValue;

        /// <summary>
        /// Initialises a new <see cref="ClientQueue"/> instance.
        /// </summary>
        public ClientQueue(string text, string value)
        {
            // Only the value is required here; the constructor rejects null but accepts an empty
            // string, which the FormatNetwork setter would refuse.
            if (value == null)
            {
                throw new ArgumentNullException(ToolboxStream.ListImage(50064));
            }
            this.displayText = text == null ? "" : text;
            this.optionValue = value;
        }

		/// <summary>
		/// Forwards to the constructor, so a null value throws the same way.
		/// </summary>
		internal static ClientQueue AllocateDockingPane(string text, string value)
		{
			return new ClientQueue(text, value);
		}

		#region Common

		public string DisconnectFile
        {
            get { return displayText; }
            set { displayText = value == null ? "" : value; }
        }

        /// <summary>
        /// The value identifies the entry: XmlFileProvider.DisconnectFile and ProjectLayout.Resolve
        /// find entries by exact string equality on it.
        /// </summary>
        public string FormatNetwork
        {
            get { return optionValue; }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    throw new ArgumentNullException(ToolboxStream.ListImage(13204),
                        ToolboxStream.ListImage(55819));
                }
                optionValue = value;
            }
        }

		#endregion
    }

	#endregion


	/// <summary>
	/// Collection of option entries kept in step with the owner's data.
	/// </summary>
	public class XmlFileProvider : System.Collections.ObjectModel.Collection<ClientQueue>
    {
		/// <summary>
		/// The owning layout whose TestRegistry receives the copied entries.
		/// </summary>
		private ProjectLayout owner;
		/// <summary>
		/// Together with a flag value from LineTableEditorAttribute, decides whether insert,
		/// replace and remove are copied into the stored options; ClearItems does not consult it.
		/// </summary>
		private bool syncEnabled;

		#region Initialisation and private members

		/// <summary>
		/// Initialises a new <see cref="XmlFileProvider"/> instance.
		/// </summary>
		internal XmlFileProvider(ProjectLayout owner)
		{
			this.owner = owner;
		}

		#endregion

		#region Common

		internal bool AllocateDockingPane
        {
            get { return syncEnabled; }
            set { syncEnabled = value; }
        }

		#endregion
		/// <summary>
		/// Builds a two-element ProjectCollection (value, then display text) and inserts it at the
		/// same index in the stored options before the list entry is added, so both sequences shift
		/// together.
		/// </summary>
		protected override void InsertItem(int index, ClientQueue newItem)
        {
            if (syncEnabled == (LineTableEditorAttribute.AllocateDockingPane(41941) != 0))
            {
                ProjectCollection options = owner.TestRegistry[DomainList.@lock] as ProjectCollection;

                ProjectCollection entry = new ProjectCollection();
				entry.ConnectFunction(
                        new SelectionResolver(newItem.FormatNetwork));
				entry.ConnectFunction(
                        new SelectionResolver(newItem.DisconnectFile));

                // The list index is reused as the stored index, so the stored collection must
                // already match the list's length and order.
                options.RebuildPlugin(index, entry);
            }
            base.InsertItem(index, newItem);
        }

        protected override void SetItem(int index, ClientQueue newItem)
        {
            if (syncEnabled == (LineTableEditorAttribute.AllocateDockingPane(41945) != 0))
            {
                ProjectCollection options = owner.TestRegistry[DomainList.@lock] as ProjectCollection;

                ProjectCollection entry = new ProjectCollection();

                entry.ConnectFunction(
                    new SelectionResolver(newItem.FormatNetwork));
                entry.ConnectFunction(
                    new SelectionResolver(newItem.DisconnectFile));
                

                // Replaces the stored entry in place, using the same value-then-text layout as
                // InsertItem.
                options[index] = entry;
            }
            base.SetItem(index, newItem);
        }

        protected override void RemoveItem(int index)
        {
            if (syncEnabled == (LineTableEditorAttribute.AllocateDockingPane(41949) != 0))
            {
                ProjectCollection options = owner.TestRegistry[DomainList.@lock] as ProjectCollection;

                // Removes the stored entry at the same position before the list entry, keeping the
                // two aligned.
                options.SplitDomain(index);
            }
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            // Empties the stored options on every clear, whatever syncEnabled holds;
            // ProjectLayout.EnableTemplate swaps in a fresh collection before calling Clear so the
            // options it is loading are not wiped.
            ProjectCollection options = owner.TestRegistry[DomainList.@lock] as ProjectCollection;
            options.DisableEmulator();
 
            base.ClearItems();
        }

        /// <summary>
        /// Linear search from a start index for the first entry whose value equals the argument. It
        /// returns that index or, with no match, a value from LineTableEditorAttribute that callers
        /// compare their results against.
        /// </summary>
        internal int DisconnectFile(string value)
        {
            for (int i = LineTableEditorAttribute.AllocateDockingPane(41953);
                        i < this.Count;
                        i += LineTableEditorAttribute.AllocateDockingPane(41957)
            )
            {
                if (this[i].FormatNetwork == value)
                {
                    return i;
                }
            }
            return LineTableEditorAttribute.AllocateDockingPane(41961);
        }
    }
}
