/*
 * A plain holder for four doubles, exposed as read-write properties with no checks.
 * AddinCollection keeps one as managerCount and reads its values as OpenDialog, TestStream,
 * ExitToolbar and DisconnectDomain.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    public class TextFileScope

    {

        #region Constructor

        public TextFileScope()
        { }

        #endregion Constructor

        #region FieldGroups

        /// <summary>
        /// activeUri is private, unlike the other three fields, so subclasses reach it only through
        /// FormatNetwork.
        /// </summary>
        private double
          activeUri;
        protected double
          firstNames;
        protected double
         sessionToken;
        protected double
          outputAvailable;

        #endregion FieldGroups


        #region Methods

        #region Getters

        public double FormatNetwork
        {
            get
            {
                return activeUri;
            }
            set
            {
                activeUri = value;
            }
        }

        public double BuildAssembly
        {
            get
            {
                return firstNames;
            }
            set
            {
                firstNames = value;
            }
        }

        public double AllocateSymbol
        {
            get
            {
                return sessionToken;
            }
            set
            {
                sessionToken = value;
            }
        }

        public double ShowToolbox
        {
            get
            {
                return outputAvailable;
            }
            set
            {
                outputAvailable = value;
            }
        }

        #endregion Getters

        #endregion Methods
    }
}
