/*
 * A FileSite whose widths come from an int array indexed directly by code, with a constant
 * returned for codes outside the accepted range.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    internal class StubResolver : FileSite
    {

        private int[] widths;

        internal StubResolver(string name, double firstNames, double sessionToken, double outputAvailable, double categoryAvailable, double lastSyncObject, double userDataSet, double parentColor, double urlAvailable, double childContainer, double[] boundingBox) : base(name, firstNames, sessionToken, outputAvailable, categoryAvailable, lastSyncObject, userDataSet, parentColor, urlAvailable, childContainer, boundingBox)
        {
            // The initial array has a constant length and holds zeros until it is replaced or
            // written.
            this.widths = new int[LineTableEditorAttribute.AllocateDockingPane(1406835)];
        }

        internal int[] ReduceVector
        {
            get
            {
                return this.widths;
            }
            set
            {
                this.widths = value;
            }
        }

        internal override int CopyIcon(int activeUri)
        {
            int result = LineTableEditorAttribute.AllocateDockingPane(1406823);
            // Codes below the first threshold are accepted or rejected by a fixed flag. All other
            // codes must be below the array length, which is read on each call, so assigning a new
            // ReduceVector array changes the bound.
            bool inRange = (activeUri < LineTableEditorAttribute.AllocateDockingPane(1406827)) ? (LineTableEditorAttribute.AllocateDockingPane(1406831) != 0) : (activeUri < this.widths.Length);
            if (inRange)
            {
                result = this.widths[activeUri];
            }
            return result;
        }
    }
}
