/*
 * An OutlineScope that can be built only inside the assembly, from a PaneScope, and adds no
 * members of its own.
 */
namespace IXVAVIK.Applications.PDFXplorer {
    public class AssemblySet : OutlineScope {
        
        internal AssemblySet(PaneScope page) : 
                base(page) {
        }
    }
}
