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
        private PaneScope dictionary;
        #endregion

        #region Constructors
        /// <summary> Constructs a new instance of this class. </summary>
        public ConnectionResolver()
        {
            dictionary = new PaneScope();
        }

        /// <summary> Constructs a new instance of this class with the specified underlying instance. </summary>
        ///
        /// <param name="dictionary"> The underlying instance. </param>
        internal ConnectionResolver(PaneScope dictionary)
        {
            this.dictionary = dictionary;
        }
        #endregion

        #region Properties
        /// <summary> Gets the underlying instance. </summary>
        internal PaneScope ListImage { get { return dictionary; } }

        public bool AllocateDockingPane
        {
            get { return dictionary.DeleteRegistry(DomainList.userDataCache, false); }
            set { dictionary[DomainList.userDataCache] = new FormOptions(value); }
        }

        public bool DisconnectFile
        {
            get { return dictionary.DeleteRegistry(DomainList.activeId, false); }
            set { dictionary[DomainList.activeId] = new FormOptions(value); }
        }

        public bool FormatNetwork
        {
            get { return dictionary.DeleteRegistry(DomainList.childData, false); }
            set { dictionary[DomainList.childData] = new FormOptions(value); }
        }
        #endregion
    }
}
