/*
 * Shared single-byte table like the other ProcessInfo singletons. It has its own resource string
 * and an identity byte table, so byte i maps to the character at position i.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
	/// <seealso cref="ProcessDesigner"/>
	/// <seealso cref="ActivatorManager"/>
	internal class ProcessDesigner : ProcessInfo
	{
		private static ProcessDesigner instance = new ProcessDesigner();

		internal ProcessDesigner()
		{
			namesAvailable = ToolboxStream.ListImage(646848);
			for (int i = LineTableEditorAttribute.AllocateDockingPane(2650697); i < fontCollection.Length; i += LineTableEditorAttribute.AllocateDockingPane(2650701))
			{
				fontCollection[i] = (byte) i;
			}
		}

		internal static ProcessDesigner EnableVector
		{
			get
			{
				return instance;
			}
		}
	}
}
