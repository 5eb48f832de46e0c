/*
 * Holds five integer fields and three arrays, one bool and two int, with no behaviour of their
 * own; the arrays are sized by LineTableEditorAttribute.AllocateDockingPane at creation, and the
 * integers start at zero.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Summary description for PageTree.
    /// </summary>
    class PageTree
    {
        internal int firstNames;
        internal int categoryAvailable;
        internal int lastSyncObject;
        internal int userDataSet;
        internal int parentColor;

        internal bool[] activeUri = new bool[LineTableEditorAttribute.AllocateDockingPane(1856862)];
        internal int[] sessionToken = new int[LineTableEditorAttribute.AllocateDockingPane(1856866)];
        internal int[] outputAvailable = new int[LineTableEditorAttribute.AllocateDockingPane(1856870)];
    }
}
