using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// The items of a page's content as the parser built them, read-only once built.
    /// </summary>
    public class QueueStack : ReadOnlyCollection<PaneTree>
    {
        public QueueStack(IList<PaneTree> list) : base(list)
        {
        }
    }
}
