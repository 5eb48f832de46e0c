using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// The blocks of text found on a page, read-only once built.
    /// </summary>
    public class SelectionSet : ReadOnlyCollection<ReferenceToken>
    {
        public SelectionSet(IList<ReferenceToken> list) : base(list)
        {
        }
    }
}
