/*
 * Keeps a list of MemorySerializer items in step with a backing ProjectCollection of their
 * dictionaries. The internal constructor builds items from the even positions of a loaded array.
 * The insert, set, remove and clear overrides repeat each list change on that array.
 */
using IXVAVIK.Applications.PDFXplorer;

namespace IXVAVIK.Applications.PDFXplorer
{
	public class OutlineInfo : System.Collections.ObjectModel.Collection<MemorySerializer>
	{

		#region Private fields

		private ProjectCollection slots;

		#endregion

		#region Constructor

		public OutlineInfo() : base()
		{
			this.slots = new ProjectCollection();
		}

		internal OutlineInfo(ProjectCollection array)
		{
			this.slots = array;
			// Steps by two and wraps only dictionaries at even positions; with six entries,
			// indices 0, 2 and 4 are checked.
			for (int index = 0; index < array.LoadDirectory; index += 2)
			{
				PaneScope dictionary = array[index] as PaneScope;
				if (dictionary != null)
				{
					MemorySerializer item = new MemorySerializer(dictionary);
					// Appends at the current item count, so skipped pairs leave no gap.
					base.InsertItem(base.Count, item);
				}
			}
		}

		#endregion

		#region Internal properties

		internal ProjectCollection ListImage
		{
			get
			{
				return this.slots;
			}
		}

		#endregion

		#region Protected methods

		protected override void InsertItem(int index, MemorySerializer newViewport)
		{
			base.InsertItem(index, newViewport);
			// The dictionary is inserted into slots at the list index only when PrintServer
			// returns the marker LineTableEditorAttribute gives for 32992; SetItem tests the same
			// marker.
			if (this.slots.PrintServer(newViewport.FormatNetwork) == LineTableEditorAttribute.AllocateDockingPane(32992))
				this.slots.RebuildPlugin(index, newViewport.FormatNetwork);
		}

		protected override void SetItem(int index, MemorySerializer viewport)
		{
			// The position is looked up before base.SetItem runs, because afterwards base[index]
			// already holds the new item.
			int pos = this.slots.PrintServer(base[index].FormatNetwork);
			base.SetItem(index, viewport);
			if (pos != LineTableEditorAttribute.AllocateDockingPane(32992))
				this.slots[pos] = viewport.FormatNetwork;
		}

		protected override void RemoveItem(int index)
		{
			MemorySerializer viewport = base[index];
			base.RemoveItem(index);
			// Removes the dictionary from slots by reference, not by index.
			this.slots.UnregisterPane(viewport.FormatNetwork);
		}

		protected override void ClearItems()
		{
			base.ClearItems();
			this.slots.DisableEmulator();
		}

        #endregion

    }
}
