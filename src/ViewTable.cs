/*
 * Keeps a list of TreeNodeSerializer objects in step with a ProjectCollection. The constructor
 * builds items from the collection's entries, and each override applies the same change to the
 * collection.
 */
using System.Collections.ObjectModel;

namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// Represents a collection of TreeNodeSerializer objects.
	/// </summary>
	public class ViewTable : Collection<TreeNodeSerializer>
	{
		private ProjectCollection array;

		internal ViewTable( ProjectCollection array )
		{
			this.array = array;

			for ( int index = LineTableEditorAttribute.AllocateDockingPane(35089); index < array.LoadDirectory; index += LineTableEditorAttribute.AllocateDockingPane(35093) )
			{
				// An entry is used directly when it is an XmlFile; otherwise EditMethod and
				// RebuildDeployment are used when EditMethod yields a PaneScope.
				XmlFile stage = array[index] as XmlFile;
				if ( stage == null )
				{
					PaneScope reference = array.EditMethod(index) as PaneScope;
						if ( reference != null ) stage = reference.RebuildDeployment();
				}

				if ( stage != null )
				{
					TreeNodeSerializer item = TreeNodeSerializer.Reduce( stage );
					// Calling base.InsertItem skips the override, so entries already in array are
					// not added to it again.
					base.InsertItem( Count, item );
				}
			}
		}

		#region Collection<TreeNodeSerializer> Overrides

		protected override void InsertItem( int index, TreeNodeSerializer newItem )
		{
			base.InsertItem( index, newItem );
			// The dictionary is added to array only when PrintServer returns a particular value.
			if ( array.PrintServer( newItem.FormatTreeNode ) == LineTableEditorAttribute.AllocateDockingPane(35085) )
				array.RebuildPlugin( index, newItem.FormatTreeNode );
		}

		protected override void SetItem( int index, TreeNodeSerializer newItem )
		{
			base.SetItem( index, newItem );
			array[index] = newItem.FormatTreeNode;
		}

		protected override void RemoveItem( int index )
		{
			// The item is read before removal because array drops it by its dictionary, not by
			// index.
			TreeNodeSerializer removedItem = this[index];
			base.RemoveItem( index );
			array.UnregisterPane( removedItem.FormatTreeNode );
		}

		protected override void ClearItems()
		{
			base.ClearItems();
			array.DisableEmulator();
		}

		#endregion
	}
}
