using System.Text;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// One segment of a path: its kind and its points.
    /// </summary>
    public class PartitionHelper
    {
        private PartitionHelperType activeUri;
        private XmlFileLoader[] firstNames;

        public PartitionHelper(PartitionHelperType activeUri, XmlFileLoader[] firstNames)
        {
            this.activeUri = activeUri;
            this.firstNames = firstNames;
        }

        /// <summary>
        /// Copies the segment; the points are copied too, so converting the copy leaves the
        /// original as it was.
        /// </summary>
        public PartitionHelper(PartitionHelper activeUri)
        {
            this.activeUri = activeUri.activeUri;
            if (activeUri.firstNames != null)
            {
                firstNames = new XmlFileLoader[activeUri.firstNames.Length];
                for (int i = 0; i < firstNames.Length; i++)
                {
                    firstNames[i] = new XmlFileLoader(activeUri.firstNames[i]);
                }
            }
        }

        public PartitionHelperType AllocateDockingPane { get { return activeUri; } }

        public XmlFileLoader[] DisconnectFile { get { return firstNames; } }

        public override string ToString()
        {
            StringBuilder text = new StringBuilder(activeUri.ToString());
            if (firstNames != null)
            {
                for (int i = 0; i < firstNames.Length; i++)
                {
                    text.Append(' ').Append(firstNames[i].ToString());
                }
            }
            return text.ToString();
        }
    }
}
