using System.Runtime.CompilerServices;
using System.Xml.Schema;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Three boolean viewer flags; each reads false when its entry is absent.
    /// </summary>
    public class ConnectionResolver
    {
        #region Local Fields
        private PaneScope activeUri;
        #endregion

        #region Constructors
        /// <summary> Constructs a new instance of this class. </summary>
        public ConnectionResolver()
        {
            activeUri = new PaneScope();
        }

        /// <summary> Constructs a new instance of this class with the specified underlying instance. </summary>
        ///
        /// <param name="activeUri"> The underlying instance. </param>
        internal ConnectionResolver(PaneScope activeUri)
        {
            this.activeUri = activeUri;
        }
        #endregion

        #region Properties
        /// <summary> Gets the underlying instance. </summary>
        internal PaneScope ListImage { get { return activeUri; } }

        public bool AllocateDockingPane
        {
            get { return activeUri.DeleteRegistry(DomainList.userDataCache, false); }
            set { activeUri[DomainList.userDataCache] = new FormOptions(value); }
        }

        public bool DisconnectFile
        {
            get { return activeUri.DeleteRegistry(DomainList.activeId, false); }
            set { activeUri[DomainList.activeId] = new FormOptions(value); }
        }

        public bool FormatNetwork
        {
            get { return activeUri.DeleteRegistry(DomainList.childData, false); }
            set { activeUri[DomainList.childData] = new FormOptions(value); }
        }
        #endregion
    }
}
