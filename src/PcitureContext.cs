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
		private ProjectCollection activeUri;

		/// <summary>
		/// Initializes a new instance of the PcitureContext class.
		/// </summary>
		public PcitureContext()
		{
			activeUri = new ProjectCollection();
		}

		/// <summary>
		/// Initializes a new instance of the PcitureContext class.
		/// </summary>
		internal PcitureContext( ProjectCollection activeUri )
		{
			this.activeUri = activeUri;
		}

		internal IconType ListImage
		{
			get { return activeUri; }
		}

		#region Collection<ViewLayout> Overrides

		/// <summary>
		/// The managed insert runs first, so a bad index throws before the native list is touched.
		/// </summary>
		protected override void InsertItem( int index, ViewLayout newItem )
		{
			base.InsertItem( index, newItem );
			activeUri.RebuildPlugin( index, newItem.ListImage );
		}

		protected override void SetItem( int index, ViewLayout newItem )
		{
			base.SetItem( index, newItem );
			activeUri[index] = newItem.ListImage;
		}

		protected override void RemoveItem( int index )
		{
			base.RemoveItem( index );
			// Removal by index keeps the two lists aligned only while no other code edits the
			// native list.
			activeUri.SplitDomain( index );
		}

		protected override void ClearItems()
		{
			base.ClearItems();
			activeUri.DisableEmulator();
		}

		#endregion
	}

	#endregion
}
