/*
 * Encoding that ignores mappings and whose encode and decode members return null or constants.
 * DeploymentList and XmlFileDictionary build on it and replace what they need.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
	internal class TreeNodeDesigner : ActivatorManager
	{
		public TreeNodeDesigner()
		{
		}

		/// <summary>
		/// The flag is kept for TestRegistry.
		/// </summary>
		internal TreeNodeDesigner(bool activeUri)
		{
			this.addressHandle = activeUri;
		}
		internal override void CopyIcon(int activeUri, string firstNames)
		{
			// do nothing
		}

		internal override int Reduce(char activeUri)
		{
			return LineTableEditorAttribute.AllocateDockingPane(2650705);
		}
		
		internal override char[] EnablePage(int activeUri)
		{
			return null;
		}

		internal override byte[] DeleteIcon(string activeUri)
		{
			return null;
		}

		internal override int DeleteIcon(string activeUri, byte[] firstNames, int sessionToken)
		{
			// Reports a constant count without writing to the array.
			return LineTableEditorAttribute.AllocateDockingPane(2650709);
		}

		internal override string OpenDockingPane(byte[] bytes, int offset, int count)
		{
			return null;
		}
	}
}
