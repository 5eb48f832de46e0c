/*
 * UnregisterActivity picks its value in two steps: DisableEmulator chooses between two looked-up
 * values, and ListWindow, when true, replaces that choice with a third.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
	internal class LineLoader : ActivityDesigner
	{	
		internal LineLoader(ControlOptions activeUri, ClientStream firstNames) : base(activeUri, firstNames)
		{
		}

		protected override int UnregisterActivity()
		{
			int context;
			if (activeColor.DisableEmulator)
				context = LineTableEditorAttribute.AllocateDockingPane(77593);
			else
				context = LineTableEditorAttribute.AllocateDockingPane(77589);
			return activeColor.LoadDirectory.ListWindow ? 
				LineTableEditorAttribute.AllocateDockingPane(77597) : 
				context;
		}
	}
}
