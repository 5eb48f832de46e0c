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
        private PaneScope firstNames;
        private PackageResolver sessionToken;
        private EmulatorHelper outputAvailable;
        #endregion

        #region Constructors
        /// <summary> Constructs a new instance of this class. </summary>
        public MethodCollection()
        {
            firstNames = new XmlFile();
            firstNames[DomainList.dataInstance] = DomainList.fontList;
        }

        /// <summary> Constructs a new instance of this class with the specified underlying instance. </summary>
        ///
        /// <param name="activeUri"> The underlying instance. </param>
        /// <param name="firstNames"> The factory holding the shared entries. </param>
        internal MethodCollection(PaneScope activeUri, MethodFactory firstNames)
        {
            this.firstNames = activeUri;
            if (activeUri[DomainList.lockSet] is PaneScope editBody)
            {
                // A return of -1 means the shared entry was not found, so no resolver is attached.
                int deleteImage = firstNames.SaveDevice.DisconnectFile(editBody);
                if (deleteImage != -1)
                {
                    sessionToken = firstNames.SaveDevice[deleteImage];
                }
            }
        }
        #endregion

        #region Properties
        /// <summary> Gets the underlying instance. </summary>
        public IconType Reduce { get { return firstNames; } }

        public PackageResolver DeleteIcon
        {
            get { return sessionToken; }
            set
            {
                sessionToken = value;
                // Assigning null removes the stored reference along with the resolver.
                firstNames[DomainList.lockSet] = sessionToken?.EditComponent;
            }
        }

        public EmulatorHelper OpenDockingPane
        {
            get { return outputAvailable; }
            set
            {
                outputAvailable = value;
                firstNames[DomainList.parentSession] = outputAvailable?.EditComponent;
            }
        }

        public int EnablePage
        {
            // A missing entry reads as 0.
            get { return firstNames.PrintQueue(DomainList.valuesSet, 0); }
            set { firstNames[DomainList.valuesSet] = new ContextHelper(value); }
        }
        #endregion
    }
}
