/*
 * Holds two int arrays and two short arrays with no behaviour of their own; each array is
 * allocated when the object is built, with a size returned by
 * LineTableEditorAttribute.AllocateDockingPane.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Summary description for EditorService.
    /// </summary>
    class EditorService
    {
        internal int[] activeUri = new int[LineTableEditorAttribute.AllocateDockingPane(1856874)];
        internal short[] firstNames = new short[LineTableEditorAttribute.AllocateDockingPane(1856878)];
        internal short[] sessionToken = new short[LineTableEditorAttribute.AllocateDockingPane(1856882)];
        internal int[] outputAvailable = new int[LineTableEditorAttribute.AllocateDockingPane(1856886)];
    }
}
