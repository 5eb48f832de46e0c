using System.Collections.ObjectModel;

namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// Represents a collection of TreeNodeSerializer objects.
	/// </summary>
	public class ViewTable : Collection<TreeNodeSerializer>
	{
		/// <summary>
		/// Native array that mirrors the managed stage list.
		/// </summary>
		private ProjectCollection activeUri;

		internal ViewTable( ProjectCollection activeUri )
		{
			this.activeUri = activeUri;

			// Each entry may be stored inline or as a reference, so a failed direct cast falls
			// back to resolving the reference.
			for ( int index = LineTableEditorAttribute.AllocateDockingPane(35089); index < activeUri.LoadDirectory; index += LineTableEditorAttribute.AllocateDockingPane(35093) )
			{
				XmlFile activeUribuildPrefix = activeUri[index] as XmlFile;
				if ( activeUribuildPrefix == null )
				{
					PaneScope firstNamesactiveUri = activeUri.EditMethod(index) as PaneScope;
						if ( firstNamesactiveUri != null ) activeUribuildPrefix = firstNamesactiveUri.RebuildDeployment();
				}

				if ( activeUribuildPrefix != null )
				{
					TreeNodeSerializer serverCommand = TreeNodeSerializer.Reduce( activeUribuildPrefix );
					// The base insert is called so loading does not write the stages back into the
					// native array.
					base.InsertItem( Count, serverCommand );
				}
			}
		}

		#region Collection<TreeNodeSerializer> Overrides

		protected override void InsertItem( int index, TreeNodeSerializer newItem )
		{
			base.InsertItem( index, newItem );
			// A stage is added to the native array only when it is not already there, so it is not
			// stored twice.
			if ( activeUri.PrintServer( newItem.FormatTreeNode ) == LineTableEditorAttribute.AllocateDockingPane(35085) )
				activeUri.RebuildPlugin( index, newItem.FormatTreeNode );
		}

		protected override void SetItem( int index, TreeNodeSerializer newItem )
		{
			base.SetItem( index, newItem );
			activeUri[index] = newItem.FormatTreeNode;
		}

		protected override void RemoveItem( int index )
		{
			// The item is saved first because the native array removes it by identity, not by
			// index.
			TreeNodeSerializer removedItem = this[index];
			base.RemoveItem( index );
			activeUri.UnregisterPane( removedItem.FormatTreeNode );
		}

		protected override void ClearItems()
		{
			base.ClearItems();
			activeUri.DisableEmulator();
		}

		#endregion
	}
}
