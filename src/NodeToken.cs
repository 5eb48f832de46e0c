/*
 * Holds one arbitrary object, which is read and replaced through InsertIcon, and returns a fixed
 * text from ToolboxStream as its ToString result.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    internal class NodeToken : IconType
    {
        private object userData;

        internal NodeToken()
        {
        }

        internal NodeToken(object data)
        {
            userData = data;
        }

        internal object InsertIcon
        {
            get
            {
                return userData;
            }

            set
            {
                userData = value;
            }
        }

        public override string ToString()
        {
            return ToolboxStream.ListImage(23075);
        }

        /// <summary>
        /// Writing this object emits nothing to the context's output.
        /// </summary>
        internal override void ViewContext(BuilderFactory context, long objectNumber)
        {
        }
    }
}
