using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// The segments of one path record, read-only once built.
    /// </summary>
    public class DatabaseType : ReadOnlyCollection<PartitionHelper>
    {
        public DatabaseType(IList<PartitionHelper> list) : base(list)
        {
        }
    }
}
