namespace IXVAVIK.Applications.PDFXplorer
{
    internal class DriveStream : RegistryInfo
    {

        private char outputAvailable;

        internal DriveStream() : 
                base("")
        {
        }

        internal DriveStream(string activeUri) : 
                base(activeUri)
        {
        }

        internal DriveStream(string activeUri, PluginTable firstNames) : 
                base(activeUri, firstNames)
        {
        }

        /// <summary>
        /// Copies the base data and the marker, so split pieces keep the marker.
        /// </summary>
        internal DriveStream(DriveStream activeUri) : 
                base((RegistryInfo)activeUri)
        {
            outputAvailable = activeUri.outputAvailable;
        }

        internal char FreeOutline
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

        /// <summary>
        /// Returns a copy holding the slice of length firstNames from index activeUri. Substring
        /// throws when that range runs past the end of the text.
        /// </summary>
        internal override RegistryInfo EnableVector(int activeUri, int firstNames)
        {
            DriveStream resultantUri = new DriveStream(this);
            resultantUri.TestRegistry = TestRegistry.Substring(activeUri, firstNames);
            return resultantUri;
        }
    }
}
