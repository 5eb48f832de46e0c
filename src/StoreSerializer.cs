/*
 * Holds four integers behind read-write properties, and offers two ways to copy all four from
 * another instance. The property names differ from the fields they wrap: FormatNetwork maps to
 * activeUri, BuildAssembly to firstNames, AllocateSymbol to sessionToken, and ShowToolbox to
 * outputAvailable.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    internal class StoreSerializer
    {
        /// <summary>
        /// Fields start at zero, so a parameterless instance reads 0 from every property.
        /// </summary>
        private int activeUri;
        private int firstNames;
        private int sessionToken;
        private int outputAvailable;

        /// <summary>
        /// Constructor for StoreSerializer.
        /// </summary>
        internal StoreSerializer()
        {

        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="activeUri">StoreSerializer</param>
        internal StoreSerializer(StoreSerializer activeUri)
        {
            // The parameter shares the field's name, so this. marks the target, and a null
            // argument throws NullReferenceException.
            this.activeUri = activeUri.activeUri;
            this.firstNames = activeUri.firstNames;
            this.sessionToken = activeUri.sessionToken;
            this.outputAvailable = activeUri.outputAvailable;
        }

        internal int FormatNetwork
        {
            get { return (this.activeUri); }
            set { this.activeUri = value; }
        }

        internal int BuildAssembly
        {
            get { return (this.firstNames); }
            set { this.firstNames = value; }
        }

        internal int AllocateSymbol
        {
            get { return (this.sessionToken); }
            set { this.sessionToken = value; }
        }

        internal int ShowToolbox
        {
            get { return (this.outputAvailable); }
            set { this.outputAvailable = value; }
        }

        /// <summary>
        /// Sets vallues from another instance.
        /// </summary>
        /// <param name="activeUri">An instance of StoreSerializer.</param>
        internal void PublishTreeNode(StoreSerializer activeUri)
        {
            // This is the same field-by-field copy as the copy constructor, applied to an existing
            // instance, so both must change together when a field is added.
            this.activeUri = activeUri.activeUri;
            this.firstNames = activeUri.firstNames;
            this.sessionToken = activeUri.sessionToken;
            this.outputAvailable = activeUri.outputAvailable;
        }
    }
}
