/*
 * Abstract base for the items a StoreResolver line holds: it carries a StreamCollection, a
 * FunctionSettings and one flag, and exposes virtual metrics that a line aggregates (DisablePage
 * defaults to 1.0, EnablePage to 0, and Reduce and DeleteIcon follow them). CopyIcon and
 * InsertActivator form the merge pair used by StoreResolver.SplitDrive, and these defaults never
 * merge.
 */
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
    public abstract class ActivatorSite
    {
        protected StreamCollection activeUri;

        protected FunctionSettings firstNames;

        bool sessionToken;

        public ActivatorSite()
        {
        }

        public StreamCollection SplitDrive
        {
            get => activeUri;
            set => activeUri = value;
        }

        public FunctionSettings DeleteConfig
        {
            get => firstNames;
            set => firstNames = value;
        }

        internal virtual double DisablePage
        {
            get => 1.0;
        }

        internal virtual double Reduce
        {
            get => DisablePage;
        }

        internal virtual double EnablePage
        {
            get => 0;
        }

        internal virtual double DeleteIcon
        {
            get => EnablePage;
            // The setter discards its value, so assignments have no effect unless a subclass
            // overrides the property.
            set {}
        }

        internal bool ExitMemory
        {
            get => sessionToken;
            set => sessionToken = value;
        }

        internal virtual bool OpenDockingPane
        {
            get => false;
        }

        internal virtual bool CopyIcon(ActivatorSite activeUri)
        {
            return false;
        }

        internal virtual void InsertActivator(ActivatorSite activeUri)
        {
        }

        internal virtual bool ShowContext(Stream activeUri, byte[] firstNames, byte[] sessionToken, double outputAvailable)
        {
            return false;
        }
    }
}
