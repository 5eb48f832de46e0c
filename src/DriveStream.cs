namespace IXVAVIK.Applications.PDFXplorer
{
    internal class DriveStream : RegistryInfo
    {

        private char marker;

        internal DriveStream() : 
                base("")
        {
        }

        internal DriveStream(string text) : 
                base(text)
        {
        }

        internal DriveStream(string text, PluginTable firstNames) : 
                base(text, firstNames)
        {
        }

        /// <summary>
        /// Copies the base data and the marker, so split pieces keep the marker.
        /// </summary>
        internal DriveStream(DriveStream other) : 
                base((RegistryInfo)other)
        {
            marker = other.marker;
        }

        internal char FreeOutline
        {
            get
            {
                return marker;
            }
            set
            {
                marker = value;
            }
        }

        /// <summary>
        /// Returns a copy holding the slice of the given length from index startIndex. Substring
        /// throws when that range runs past the end of the text.
        /// </summary>
        internal override RegistryInfo EnableVector(int startIndex, int length)
        {
            DriveStream info = new DriveStream(this);
            info.TestRegistry = TestRegistry.Substring(startIndex, length);
            return info;
        }
    }
}
