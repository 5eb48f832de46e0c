/*
 * Ordered ActivatorSite list that only code in this assembly can create.
 */
using System.Collections.ObjectModel;

namespace IXVAVIK.Applications.PDFXplorer
{
    public class ActivityLayout : Collection<ActivatorSite>
    {
        internal ActivityLayout()
        {
        }
    }
}
