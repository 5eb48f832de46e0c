/*
 * The base ConnectPage returns null for any input. AssistantSerializer, EditorConverter and
 * PartitionAttribute override it.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    internal class TextFileSerializer
    {
        public TextFileSerializer()
        {
        }
        internal virtual byte[] ConnectPage(byte[] activeUri)
        {
            return null;
        }
    }
}
