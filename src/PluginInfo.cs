using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// The matches a text search found on a page, read-only once built.
    /// </summary>
    public class PluginInfo : ReadOnlyCollection<PluginType>
    {
        public PluginInfo(IList<PluginType> list) : base(list)
        {
        }
    }
}
