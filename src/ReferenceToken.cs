using System.Text;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// One block of text on a page, made of the runs that lie close together; PublishTreeNode
    /// joins the runs into the block's text.
    /// </summary>
    public class ReferenceToken
    {
        private FunctionService runs;
        private string content;

        public FunctionService BuildAssembly
        {
            get { return runs; }
            set { runs = value; }
        }

        public string EnablePage
        {
            get { return content; }
        }

        /// <summary>
        /// Joins the texts of the runs in their order.
        /// </summary>
        public void PublishTreeNode()
        {
            StringBuilder text = new StringBuilder();
            if (runs != null)
            {
                for (int i = 0; i < runs.Count; i++)
                {
                    text.Append(runs[i].EnablePage);
                }
            }
            content = text.ToString();
        }
    }
}
