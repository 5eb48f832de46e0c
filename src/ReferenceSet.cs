/*
 * Holds a shared integer array that the static constructor sizes, fills and stores once.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
	internal static class ReferenceSet
	{
		internal static readonly int[] activeUri;

		static ReferenceSet()
		{
			int[] array = new int[LineTableEditorAttribute.AllocateDockingPane(1862772)];
			LineTableEditorAttribute.AllocateSymbol(array, 1862776);
			// The field is set only after AllocateSymbol has filled the array.
			activeUri = array;
		}
	}
}
