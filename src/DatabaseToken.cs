using System.Runtime.CompilerServices;
using System.Xml.Schema;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Event arguments that reference a shared entry and carry an optional nested dictionary.
    /// </summary>
    public class DatabaseToken : AspectEventArgs
    {
        #region Local Fields
        private PaneScope categoryAvailable;
        private PackageResolver sessionToken;
        #endregion

        #region Constructors
        /// <summary> Constructs a new instance of this class. </summary>
        public DatabaseToken()
        {
            categoryAvailable = new XmlFile();
            categoryAvailable[DomainList.dataInstance] = DomainList.nameLength;
        }

        /// <summary> Constructs a new instance of this class with the specified underlying instance. </summary>
        ///
        /// <param name="activeUri"> The underlying instance. </param>
        internal DatabaseToken(PaneScope activeUri) { categoryAvailable = activeUri; }
        #endregion

        #region Properties
        /// <summary> Gets the underlying instance. </summary>
        public IconType Reduce { get { return categoryAvailable; } }

        public PackageResolver DeleteIcon
        {
            get { return sessionToken; }
            set
            {
                sessionToken = value;
                // Assigning null removes the stored reference along with the resolver.
                categoryAvailable[DomainList.lockSet] = sessionToken != null ? sessionToken.EditComponent : null;
            }
        }

        public XmlFile OpenDockingPane
        {
            // Yields null when the entry is absent or has another type.
            get { return categoryAvailable[DomainList.optionsLength] as XmlFile; }
            set { categoryAvailable[DomainList.optionsLength] = value; }
        }
        #endregion
    }
}
