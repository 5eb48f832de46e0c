/*
 * An ActivityDesigner subclass whose UnregisterActivity returns one fixed value looked up from
 * LineTableEditorAttribute.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
	internal class FileProvider : ActivityDesigner
	{
		internal FileProvider(DiskResolver activeUri, ClientStream firstNames) : base(activeUri, firstNames)
		{
		}

		protected override int UnregisterActivity()
		{
			return LineTableEditorAttribute.AllocateDockingPane(77585);
		}
	}
}
