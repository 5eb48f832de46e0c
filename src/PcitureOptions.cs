using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// The laid-out lines of a text block, read-only once built.
    /// </summary>
    public class PcitureOptions : ReadOnlyCollection<SolutionAttribute>
    {
        public PcitureOptions(IList<SolutionAttribute> list) : base(list)
        {
        }
    }
}
