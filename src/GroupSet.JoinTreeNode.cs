using System.Drawing;

namespace IXVAVIK.Applications.PDFXplorer
{
	internal partial class GroupSet
	{
		/// <summary>
		/// Initialize step of a resize of the current item: keeps its old bounds in captionCount
		/// on the first step of the drag. Returns false when there is no current item.
		/// </summary>
		private bool JoinTreeNode()
		{
			if (namesID == null)
				return false;
			if (captionCount == null)
				captionCount = new ProcessLayout(namesID.RebuildStore.ExitMemory);
			return true;
		}
		/// <summary>
		/// Initialize step of an operation on all selected items: keeps the old bounds of each in
		/// propStoreHandle on the first step, and marks each free to move along both axes (the
		/// flags the operations read from QuoteEmulator). Returns false when nothing is selected.
		/// </summary>
		private bool ToggleSymbol()
		{
			if (lastValues.Count == 0)
				return false;
			if (propStoreHandle == null)
			{
				propStoreHandle = new System.Collections.Generic.Dictionary<ActivityDesigner, ProcessLayout>();
				foreach (ActivityDesigner node in lastValues)
				{
					propStoreHandle[node] = new ProcessLayout(node.RebuildStore.ExitMemory);
					node.QuoteEmulator = new bool[] { true, true };
				}
			}
			return true;
		}
		/// <summary>
		/// Initialize step of a size fitting of the selected items: keeps the old bounds of each in
		/// lastKeywords and marks which of the two axes the fitting changes. Returns false when
		/// nothing is selected.
		/// </summary>
		private bool AllocateMemory(bool activeUri, bool firstNames)
		{
			if (lastValues.Count == 0)
				return false;
			lastKeywords = new System.Collections.Generic.Dictionary<ActivityDesigner, ProcessLayout>();
			foreach (ActivityDesigner node in lastValues)
			{
				lastKeywords[node] = new ProcessLayout(node.RebuildStore.ExitMemory);
				node.QuoteEmulator = new bool[] { activeUri, firstNames };
			}
			return true;
		}
		/// <summary>
		/// Gives the item the new pixel rectangle (left, top, right, bottom in view coordinates)
		/// and its container the matching layout bounds
		/// </summary>
		private void TestStub(ActivityDesigner item, int left, int top, int right, int bottom)
		{
			item.CheckRegistry = left - activeColor.CheckRegistry;
			item.RebuildXmlFile = top - activeColor.RebuildXmlFile;
			item.DeleteRegistry = right - left;
			item.RebuildDeployment = bottom - top;
			ProcessLayout semanticBounds = item.RebuildStore.LoadDirectory.DeleteRegistry;
			ProcessLayout semanticBounds2 = activeColor.EditMenuItem(new Rectangle(item.RegisterDisk, item.NavigatePlugin, item.DeleteRegistry, item.RebuildDeployment));
			item.RebuildStore.LoadDirectory.DeleteRegistry = semanticBounds2;
			item.RebuildStore.RebuildBuilder(semanticBounds, semanticBounds2);
		}
	}
}
