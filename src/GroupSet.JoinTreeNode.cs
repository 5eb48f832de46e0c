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
		/// Gives the item the new pixel rectangle (left, top, right, bottom in view coordinates)
		/// and its container the matching layout bounds
		/// </summary>
		private void TestStub(ActivityDesigner activeUri, int firstNames, int sessionToken, int outputAvailable, int categoryAvailable)
		{
			activeUri.CheckRegistry = firstNames - activeColor.CheckRegistry;
			activeUri.RebuildXmlFile = sessionToken - activeColor.RebuildXmlFile;
			activeUri.DeleteRegistry = outputAvailable - firstNames;
			activeUri.RebuildDeployment = categoryAvailable - sessionToken;
			ProcessLayout semanticBounds = activeUri.RebuildStore.LoadDirectory.DeleteRegistry;
			ProcessLayout semanticBounds2 = activeColor.EditMenuItem(new Rectangle(activeUri.RegisterDisk, activeUri.NavigatePlugin, activeUri.DeleteRegistry, activeUri.RebuildDeployment));
			activeUri.RebuildStore.LoadDirectory.DeleteRegistry = semanticBounds2;
			activeUri.RebuildStore.RebuildBuilder(semanticBounds, semanticBounds2);
		}
	}
}
