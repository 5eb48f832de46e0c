using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Output buffer of a code queue over a stream: activeUri holds firstNames bytes, sessionToken
    /// is the write position and BuildAssembly writes the first outputAvailable bytes out.
    /// </summary>
    internal class ContextCollection
    {
        internal byte[] activeUri;
        internal int firstNames;
        internal int sessionToken;
        internal int outputAvailable;
        private Stream target;

        internal ContextCollection(Stream output)
        {
            this.target = output;
            this.firstNames = 4096;
            this.activeUri = new byte[this.firstNames];
        }

        internal void BuildAssembly()
        {
            target.Write(activeUri, 0, outputAvailable);
        }
    }
}
