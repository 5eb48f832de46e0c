using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// The matches of one text search on a page, read-only once built.
    /// </summary>
    public class PluginLoader : ReadOnlyCollection<StreamInvoker>
    {
        public PluginLoader(IList<StreamInvoker> list) : base(list)
        {
        }
    }
}
