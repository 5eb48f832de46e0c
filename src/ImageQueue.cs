using System.ComponentModel;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// The image a draw step hands to the image handlers (ClientInvoker, FormCollection.DeleteConfig
    /// and ExitMemory); FormatNetwork is the image itself.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class ImageQueue
    {
        ContextDesigner image;

        internal ImageQueue() { }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public ContextDesigner FormatNetwork
        {
            get { return image; }
            set
            {
                image = value;
            }
        }
    }
}
