/*
 * Stores a mutable pair of doubles, exposed as AllocateDockingPane for the first and
 * DisconnectFile for the second.
 */
namespace IXVAVIK.Applications.PDFXplorer {
    internal class DiskSite {
        double x;
        double y;

        /// <summary>
        /// The parameterless constructor leaves both values at zero.
        /// </summary>
        internal DiskSite() { }
        internal DiskSite(double x, double y) {
            this.x = x;
            this.y = y;
        }
        internal double AllocateDockingPane { get { return x; } set { x = value; } }
        internal double DisconnectFile { get { return y; } set { y = value; } }
    }
}
