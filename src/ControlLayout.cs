/*
 * Defines a DirectorySite that is written out as a Rectangle element. Its public constructor
 * stores default LoadClient entries, while the internal one builds from a PaneScope without them.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    using System.Xml;

    public class ControlLayout : DirectorySite
    {
        public ControlLayout()
        {
            LoadClient[DomainList.cancelMap] = DomainList.versionHandle;
            LoadClient[DomainList.lineList] = new ProjectCollection(2.0, 2.0, 1.0, -1.0, 8.0, 8.0, 0.0, 0.0);
            LoadClient[DomainList.lastName] = new ProjectCollection(1.0, 1.0, 1.0, -1.0, 8.0, 8.0, 0.0, 0.0);
            queryDisposed = (ProcessSerializer)128;
            UncheckOptions(true);
        }

        /// <summary>
        /// This constructor sets only queryDisposed and does not store the defaults that the public
        /// constructor adds.
        /// </summary>
        internal ControlLayout(PaneScope dictionary) : base(dictionary)
        {
            queryDisposed = (ProcessSerializer)128;
        }

        protected override bool ExtractReference(XmlWriter activeUri)
        {
            activeUri.WriteStartElement(@"Rectangle");
            return true;
        }
    }
}
