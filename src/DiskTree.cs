/*
 * Holds one entry of a ToolboxFactory list, pairing the tag from the header with the ImageDesigner
 * record read at that tag's offset. ToolboxFactory.GenerateNetwork creates and fills it, and
 * ToString delegates to the tag.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    internal class DiskTree : ToolboxScope
    {
        /// <summary>
        /// Tag taken from the factory header.
        /// </summary>
        private TreeNodeAttribute propStoreToken;
        /// <summary>
        /// Record read at the offset paired with the tag.
        /// </summary>
        private ImageDesigner firstWindow;
        internal DiskTree()
        {
        }
        internal TreeNodeAttribute PrintResource
        {
            get
            {
                return propStoreToken;
            }
            set
            {
                propStoreToken = value;
            }
        }
        internal ImageDesigner CheckDrive
        {
            get
            {
                return firstWindow;
            }
            set
            {
                firstWindow = value;
            }
        }
        public override string ToString()
        {
            return PrintResource.ToString();
        }
    }
}
