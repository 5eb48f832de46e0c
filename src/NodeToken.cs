namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// This is a placeholder object holding arbitrary user data.
    /// </summary>
    internal class NodeToken : IconType
    {
        private object userDataSet;

        internal NodeToken()
        {
        }

        internal NodeToken(object data)
        {
            userDataSet = data;
        }

        internal object InsertIcon
        {
            get
            {
                return userDataSet;
            }

            set
            {
                userDataSet = value;
            }
        }

        public override string ToString()
        {
            // The display text is fixed and ignores the stored data.
            return ToolboxStream.ListImage(23075);
        }

        /// <summary>
        /// Nothing is written to the output.
        /// </summary>
        internal override void ViewContext(BuilderFactory context, long objectNumber)
        {
        }
    }
}
