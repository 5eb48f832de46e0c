/*
 * A read-only view over a GroupOptions list. Changes made to the wrapped list remain visible
 * through it.
 */
namespace IXVAVIK.Applications.PDFXplorer {
    public class MemoryEventArgs : System.Collections.ObjectModel.ReadOnlyCollection<GroupOptions> {
        internal MemoryEventArgs(System.Collections.Generic.IList<GroupOptions> list) : 
                base(list) {
        }
    }
}
