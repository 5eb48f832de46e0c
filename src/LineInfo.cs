/*
 * An ActivityDesigner subclass whose UnregisterActivity returns one of two looked-up values,
 * chosen by activeColor.LoadDirectory.ListWindow.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
	internal class LineInfo : ActivityDesigner
	{	
		internal LineInfo(ActivatorLayout activeUri, ClientStream firstNames) : base(activeUri, firstNames)
		{
		}

		protected override int UnregisterActivity()
		{
			return activeColor.LoadDirectory.ListWindow ?
				LineTableEditorAttribute.AllocateDockingPane(77605) :
				LineTableEditorAttribute.AllocateDockingPane(77601);
		}
	}
}
