/*
 * Read-only view over a list of colour spaces; ReadOnlyCollection wraps the given list, so later
 * changes to that list show through.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace IXVAVIK.Applications.PDFXplorer
{
    public class OptionsScope : ReadOnlyCollection<DockingPaneInfo>
    {
        internal OptionsScope(IList<DockingPaneInfo> list)
            : base(list)
        {
        }
    }
}
