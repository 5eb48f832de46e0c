/*
 * Wraps either a new dictionary, tagged with a type entry and linked to a fresh PcitureContext
 * under managerDisposed, or an existing dictionary as given.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    public class NodeOptions : StoreDesigner
    {
        private PcitureContext sessionToken;

        /// <summary>
        /// Initializes a new instance of the <see cref="NodeOptions"/> class.
        /// </summary>
        public NodeOptions()
            : base()
        {
            OpenConnection[DomainList.lastLine] = DomainList.activeId;
            sessionToken = new PcitureContext();
            OpenConnection[DomainList.managerDisposed] = sessionToken.ListImage;
        }

        /// <summary>
        /// Creates no PcitureContext, so ViewContext returns null for these.
        /// </summary>
        internal NodeOptions(PaneScope activeUri)
            : base(activeUri)
        {
        }

        public PcitureContext ViewContext
        {
            get { return sessionToken; }
        }
    }
}
