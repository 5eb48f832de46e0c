/*
 * Provides one shared single-byte table. Its characters come from a stored resource, and its byte
 * table maps each position to its own index, so code i decodes to the character at position i.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
	/// <seealso cref="DeploymentService"/>
	/// <seealso cref="ActivatorManager"/>
	internal class DeploymentService : ProcessInfo
	{
		private static DeploymentService instance = new DeploymentService();

		internal DeploymentService()
		{
			namesAvailable = ToolboxStream.ListImage(646334);
			
			for (int i = LineTableEditorAttribute.AllocateDockingPane(2650473); i < fontCollection.Length; i += LineTableEditorAttribute.AllocateDockingPane(2650477))
			{
				fontCollection[i] = (byte) i;
			}
		}

		internal static DeploymentService EnableVector
		{
			get
			{
				return instance;
			}
		}
	}
}
