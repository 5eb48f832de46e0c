/*
 * Default single-byte encoding that the factories fall back to. Its character string and
 * FreeSolution name come from stored resources, and its identity byte table maps byte i to the
 * character at position i.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
	/// <seealso cref="ResourceService"/>
	/// <seealso cref="ActivatorManager"/>
	internal class ResourceService : ProcessInfo
	{
		private static ResourceService defaultInstance = new ResourceService();

		internal ResourceService()
		{
			namesAvailable = ToolboxStream.ListImage(647362);
			for (int i = LineTableEditorAttribute.AllocateDockingPane(2650809); i < fontCollection.Length; i += LineTableEditorAttribute.AllocateDockingPane(2650813))
			{
				fontCollection[i] = (byte) i;
			}
			childContainer = ToolboxStream.ListImage(373235);
		}

		internal static ResourceService EnableVector
		{
			get
			{
				return defaultInstance;
			}
		}
	}
}
