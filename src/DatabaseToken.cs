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
        private PaneScope dictionary;
        private PackageResolver resolver;
        #endregion

        #region Constructors
        /// <summary> Constructs a new instance of this class. </summary>
        public DatabaseToken()
        {
            dictionary = new XmlFile();
            dictionary[DomainList.dataInstance] = DomainList.nameLength;
        }

        /// <summary> Constructs a new instance of this class with the specified underlying instance. </summary>
        ///
        /// <param name="dictionary"> The underlying instance. </param>
        internal DatabaseToken(PaneScope dictionary) { this.dictionary = dictionary; }
        #endregion

        #region Properties
        /// <summary> Gets the underlying instance. </summary>
        public IconType Reduce { get { return dictionary; } }

        public PackageResolver DeleteIcon
        {
            get { return resolver; }
            set
            {
                resolver = value;
                // Assigning null removes the stored reference along with the resolver.
                dictionary[DomainList.lockSet] = resolver != null ? resolver.EditComponent : null;
            }
        }

        public XmlFile OpenDockingPane
        {
            // Yields null when the entry is absent or has another type.
            get { return dictionary[DomainList.optionsLength] as XmlFile; }
            set { dictionary[DomainList.optionsLength] = value; }
        }
        #endregion
    }
}
