/*
 * Holds four public string constants; the private constructor stops anyone creating an instance,
 * so they are read through the type.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    public class NetworkInvoker
    {
        public const string activeUri = "Graph";

        public const string firstNames = "Paperclip";

        public const string sessionToken = "PushPin";

        public const string outputAvailable = "Tag";

        private NetworkInvoker()
        {
        }
    }
}
