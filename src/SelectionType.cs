/*
 * Pairs a URI, handed to the ConnectionToken base, with an integer fixed at construction and
 * exposed read-only.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    public class SelectionType : ConnectionToken
    {
        private int sessionToken;

        public SelectionType(string activeUri, int firstNames) : base(activeUri)
        {
            this.sessionToken = firstNames;
        }

        public int BuildAssembly { get => sessionToken; }
    }
}
