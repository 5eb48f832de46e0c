/*
 * Subclass of ActivityDesigner whose UnregisterActivity returns one of two values looked up from
 * LineTableEditorAttribute, chosen by activeColor.LoadDirectory.ListWindow.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
	internal class BookmarkDesigner: ActivityDesigner
	{
		
		internal BookmarkDesigner(IconAttribute activeUri, ClientStream firstNames): base(activeUri, firstNames)	{
		}

		protected override int UnregisterActivity()
		{
			return activeColor.LoadDirectory.ListWindow ? 
				LineTableEditorAttribute.AllocateDockingPane(77581): 
				LineTableEditorAttribute.AllocateDockingPane(77577);
		}
	}
}
