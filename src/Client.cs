/*
 * Holds a list of SolutionConverter values that is created once in the constructor and exposed
 * internally through ListImage, which always returns that same instance.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.CodeDom;
using System.ComponentModel.Design;

namespace IXVAVIK.Applications.PDFXplorer
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class Client
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Client() : base()
        {
            // Creating the list here means ListImage never returns null.
            this.Items = new List<SolutionConverter>();
        }

        internal List<SolutionConverter> ListImage
        {
            get
            {
                return this.Items;
            }
        }

        private List<SolutionConverter> Items;
    }
}
