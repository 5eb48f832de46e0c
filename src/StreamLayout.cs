using System;
using DevExpress.XtraTreeList.Nodes;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Keeps a tree node's caption in step with its object for as long as the event subscription is
    /// held.
    /// </summary>
    internal class StreamLayout : IDisposable
    {
        private IconType activeUri;
        private TreeListNode firstNames;
        private string sessionToken;
        private bool outputAvailable = false;

        internal StreamLayout(IconType activeUri, TreeListNode firstNames, string sessionToken)
        {
            this.activeUri = activeUri;
            // The subscription keeps this instance reachable from the object, so it must be
            // removed in Dispose.
            this.activeUri.sessionMap += BuildAssembly;
            this.firstNames = firstNames;
            this.sessionToken = sessionToken;

        }

        /// <summary>
        /// Rebuilds the caption from the stored prefix, a separator, the object's string form and
        /// an optional text pair.
        /// </summary>
        void BuildAssembly(object activeUri, EventArgs firstNames)
        {
            string s1 = "";
            string s2 = "";
            // The extra texts appear only for one GenerateLine value; otherwise s1 and s2 stay
            // empty.
            if ((int)this.activeUri.GenerateLine == LineTableEditorAttribute.AllocateDockingPane(14588))
            {
                s1 = ToolboxStream.ListImage(22181);
                s2 = ToolboxStream.ListImage(5000);
            }
            // The cast to object keeps SetValue from treating the integer as a column index.
            this.firstNames.SetValue((object)LineTableEditorAttribute.AllocateDockingPane(14592), sessionToken + ToolboxStream.ListImage(1317) + s1 + this.activeUri + s2);
        }

        /// <summary>
        /// The flag makes repeated calls harmless, so the unsubscribe runs at most once.
        /// </summary>
        protected virtual void FormatNetwork(bool activeUri)
        {
            if (outputAvailable == false)
            {
                // The handler is removed only when activeUri is true, as it is in Dispose.
                if (activeUri == true)
                {
                    this.activeUri.sessionMap -= BuildAssembly;
                }
                outputAvailable = true;
            }
        }

        public void Dispose()
        {
            FormatNetwork(true);
            GC.SuppressFinalize(this);
        }
    }
}
