using System.Text;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// One segment of a path: its kind and its points.
    /// </summary>
    public class PartitionHelper
    {
        private PartitionHelperType kind;
        private XmlFileLoader[] points;

        public PartitionHelper(PartitionHelperType kind, XmlFileLoader[] points)
        {
            this.kind = kind;
            this.points = points;
        }

        /// <summary>
        /// Copies the segment; the points are copied too, so converting the copy leaves the
        /// original as it was.
        /// </summary>
        public PartitionHelper(PartitionHelper other)
        {
            this.kind = other.kind;
            if (other.points != null)
            {
                points = new XmlFileLoader[other.points.Length];
                for (int i = 0; i < points.Length; i++)
                {
                    points[i] = new XmlFileLoader(other.points[i]);
                }
            }
        }

        public PartitionHelperType AllocateDockingPane { get { return kind; } }

        public XmlFileLoader[] DisconnectFile { get { return points; } }

        public override string ToString()
        {
            StringBuilder text = new StringBuilder(kind.ToString());
            if (points != null)
            {
                for (int i = 0; i < points.Length; i++)
                {
                    text.Append(' ').Append(points[i].ToString());
                }
            }
            return text.ToString();
        }
    }
}
