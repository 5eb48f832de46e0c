/*
 * Holds the output of rendering one page: the page bitmaps, a slot list with two entries per
 * context entry (even slot the first layer, odd slot an optional second), and the page content set
 * after a full render. PublishTreeNode cancels by appending a Cancelled node to the end of each
 * bitmap chain.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace IXVAVIK.Applications.PDFXplorer
{
	internal class SelectionDesigner
	{
		FormLayout pageBitmaps;
		List<FormLayout> contextBitmaps;
		FunctionService pageContent;
		/// <summary>
		/// volatile so a read through ShowToolbox on another thread sees the worker's write.
		/// </summary>
		volatile bool cancelled;
		internal SelectionDesigner(FormLayout pageBitmaps, int contextCount)
		{
			this.pageBitmaps = pageBitmaps;
			this.contextBitmaps = new List<FormLayout>(contextCount * 2);
		}

		internal FormLayout FormatNetwork
		{ get { return pageBitmaps; } }

		internal List<FormLayout> BuildAssembly
		{ get { return contextBitmaps; } }

		internal FunctionService AllocateSymbol
		{
			get { return pageContent; }
			set { pageContent = value; }
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool ShowToolbox
		{ get { return cancelled; } }

		internal void PublishTreeNode()
		{
			cancelled = true;

			// Walks valuesEnabled to the last node, then links the Cancelled node after it.
			BitmapList bitmapList = this.pageBitmaps.AllocateDockingPane;
			while (bitmapList.valuesEnabled != null)
				bitmapList = bitmapList.valuesEnabled;

			bitmapList.valuesEnabled = new BitmapList(ConnectionCollection.Cancelled);

			// Visits every slot, including the optional second layers in the odd slots; null
			// slots are skipped.
			for (int i = 0; i < this.contextBitmaps.Count; i++)
			{
				if (contextBitmaps[i] != null)
				{
					bitmapList = contextBitmaps[i].AllocateDockingPane;
					while (bitmapList.valuesEnabled != null)
						bitmapList = bitmapList.valuesEnabled;

					bitmapList.valuesEnabled = new BitmapList(ConnectionCollection.Cancelled);
				}
			}
		}
	}
}
