using System.Collections.ObjectModel;
using IXVAVIK.Applications;

namespace IXVAVIK.Applications.PDFXplorer
{
	#region PcitureContext Class

	/// <summary>
	/// Represents a collection of ViewLayout objects.
	/// </summary>
	/// <seealso cref="ViewLayout"/>
	public class PcitureContext : Collection<ViewLayout>
	{
		/// <summary>
		/// Native list kept parallel to the managed items; every override below edits both at the
		/// same index.
		/// </summary>
		private ProjectCollection array;

		/// <summary>
		/// Initializes a new instance of the PcitureContext class.
		/// </summary>
		public PcitureContext()
		{
			array = new ProjectCollection();
		}

		/// <summary>
		/// Initializes a new instance of the PcitureContext class.
		/// </summary>
		internal PcitureContext( ProjectCollection array )
		{
			this.array = array;
		}

		internal IconType ListImage
		{
			get { return array; }
		}

		#region Collection<ViewLayout> Overrides

		/// <summary>
		/// The managed insert runs first, so a bad index throws before the native list is touched.
		/// </summary>
		protected override void InsertItem( int index, ViewLayout newItem )
		{
			base.InsertItem( index, newItem );
			array.RebuildPlugin( index, newItem.ListImage );
		}

		protected override void SetItem( int index, ViewLayout newItem )
		{
			base.SetItem( index, newItem );
			array[index] = newItem.ListImage;
		}

		protected override void RemoveItem( int index )
		{
			base.RemoveItem( index );
			// Removal by index keeps the two lists aligned only while no other code edits the
			// native list.
			array.SplitDomain( index );
		}

		protected override void ClearItems()
		{
			base.ClearItems();
			array.DisableEmulator();
		}

		#endregion
	}

	#endregion
}
