using System.Runtime.CompilerServices;
using System.Xml.Schema;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Event arguments that reference shared entries and carry a page number.
    /// </summary>
    public class MethodCollection : AspectEventArgs
    {
        #region Local Fields
        private PaneScope dictionary;
        private PackageResolver page;
        private EmulatorHelper outputAvailable;
        #endregion

        #region Constructors
        /// <summary> Constructs a new instance of this class. </summary>
        public MethodCollection()
        {
            dictionary = new XmlFile();
            dictionary[DomainList.dataInstance] = DomainList.fontList;
        }

        /// <summary> Constructs a new instance of this class with the specified underlying instance. </summary>
        ///
        /// <param name="dictionary"> The underlying instance. </param>
        /// <param name="factory"> The factory holding the shared entries. </param>
        internal MethodCollection(PaneScope dictionary, MethodFactory factory)
        {
            this.dictionary = dictionary;
            if (dictionary[DomainList.lockSet] is PaneScope editBody)
            {
                // A return of -1 means the shared entry was not found, so no resolver is attached.
                int index = factory.SaveDevice.DisconnectFile(editBody);
                if (index != -1)
                {
                    page = factory.SaveDevice[index];
                }
            }
        }
        #endregion

        #region Properties
        /// <summary> Gets the underlying instance. </summary>
        public IconType Reduce { get { return dictionary; } }

        public PackageResolver DeleteIcon
        {
            get { return page; }
            set
            {
                page = value;
                // Assigning null removes the stored reference along with the resolver.
                dictionary[DomainList.lockSet] = page?.EditComponent;
            }
        }

        public EmulatorHelper OpenDockingPane
        {
            get { return outputAvailable; }
            set
            {
                outputAvailable = value;
                dictionary[DomainList.parentSession] = outputAvailable?.EditComponent;
            }
        }

        public int EnablePage
        {
            // A missing entry reads as 0.
            get { return dictionary.PrintQueue(DomainList.valuesSet, 0); }
            set { dictionary[DomainList.valuesSet] = new ContextHelper(value); }
        }
        #endregion
    }
}
