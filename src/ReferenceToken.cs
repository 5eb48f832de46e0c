using System.Text;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// One block of text on a page, made of the runs that lie close together; PublishTreeNode
    /// joins the runs into the block's text.
    /// </summary>
    public class ReferenceToken
    {
        private FunctionService activeUri;
        private string firstNames;

        public FunctionService BuildAssembly
        {
            get { return activeUri; }
            set { activeUri = value; }
        }

        public string EnablePage
        {
            get { return firstNames; }
        }

        /// <summary>
        /// Joins the texts of the runs in their order.
        /// </summary>
        public void PublishTreeNode()
        {
            StringBuilder text = new StringBuilder();
            if (activeUri != null)
            {
                for (int i = 0; i < activeUri.Count; i++)
                {
                    text.Append(activeUri[i].EnablePage);
                }
            }
            firstNames = text.ToString();
        }
    }
}
