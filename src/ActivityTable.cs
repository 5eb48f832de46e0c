/*
 * Base for handlers that keeps a ConfigManager for subclasses to set and read through
 * BuildAssembly; each of its three virtual hooks returns false unless overridden.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    internal class ActivityTable
    {
        protected ConfigManager manager;

        public ActivityTable()
        {
        }

        internal ConfigManager BuildAssembly { get => manager; }

        internal virtual bool FormatNetwork(ConditionLayout note)
        {
            return false;
        }

        internal virtual bool AllocateDockingPane(StreamType stack)
        {
            return false;
        }

        internal virtual bool DisconnectFile(int check)
        {
            return false;
        }
    }
}
