/*
 * Keeps a Collection of AssemblyContext items and a ProjectCollection aligned by index. Each
 * insert, replace, remove and clear on the list is repeated on the backing collection at the same
 * index.
 */
#region Using Directives

using System.Collections.ObjectModel;

#endregion

namespace IXVAVIK.Applications.PDFXplorer
{
	public class CommandList : Collection<AssemblyContext>
    {
        #region CommandList Construction

        public CommandList()
		{
            this.embeddedFiles = new ProjectCollection();
		}
		
		/// <summary>
		/// Loads existing entries through base.InsertItem, so the override does not add them to
		/// embeddedFiles a second time. An entry that is not a PcitureLayout becomes a wrapper
		/// around null.
		/// </summary>
		internal CommandList(ProjectCollection embeddedFiles)
        {
            this.embeddedFiles = embeddedFiles;
			for(int i=0; i<embeddedFiles.LoadDirectory; ++i)
            {
                base.InsertItem(i, new AssemblyContext(embeddedFiles[i] as PcitureLayout));
            }
		}

		#endregion

		#region CommandList Properties

		internal ProjectCollection ListImage
		{
			get { return this.embeddedFiles; }
		}
		#endregion

		#region CommandList Overrides

		protected override void InsertItem(int index, AssemblyContext newItem)
		{
			// Only an item not already in the list, by default equality, is added. A repeated
			// insert is ignored silently on both sides, while SetItem makes no such check.
			if (this.IndexOf(newItem) == -1)
			{
				base.InsertItem(index, newItem);
                this.embeddedFiles.RebuildPlugin(index, newItem.ListImage);
			}
		}

		protected override void SetItem(int index, AssemblyContext newItem)
		{
			base.SetItem (index, newItem);
			this.embeddedFiles[index] = newItem.ListImage;
		}

		protected override void RemoveItem(int index)
		{
			base.RemoveItem (index);
            this.embeddedFiles.SplitDomain(index);
		}

		protected override void ClearItems()
		{
			base.ClearItems ();
            this.embeddedFiles.DisableEmulator();
		}
		#endregion

		#region CommandList Fields

		private ProjectCollection embeddedFiles = null;

		#endregion
	}
}
