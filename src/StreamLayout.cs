/*
 * Keeps a tree-list node's text in step with an IconType. The constructor subscribes to the
 * object's sessionMap event, and each time it is raised the node's value is rewritten from the
 * caption and the object's string form, until Dispose removes the subscription.
 */
using System;
using DevExpress.XtraTreeList.Nodes;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class StreamLayout : IDisposable
    {
        private IconType data;
        private TreeListNode node;
        private string caption;
        private bool disposed = false;

        internal StreamLayout(IconType data, TreeListNode node, string caption)
        {
            this.data = data;
            // From here on the IconType holds a reference to this object, and the node keeps being
            // rewritten until Dispose runs.
            this.data.sessionMap += BuildAssembly;
            this.node = node;
            this.caption = caption;

        }

        void BuildAssembly(object sender, EventArgs e)
        {
            string s1 = "";
            string s2 = "";
            // s1 and s2 wrap the value only when GenerateLine, taken as an int, equals the
            // constant; otherwise both stay empty.
            if ((int)this.data.GenerateLine == LineTableEditorAttribute.AllocateDockingPane(14588))
            {
                s1 = ToolboxStream.ListImage(22181);
                s2 = ToolboxStream.ListImage(5000);
            }
            this.node.SetValue((object)LineTableEditorAttribute.AllocateDockingPane(14592), caption + ToolboxStream.ListImage(1317) + s1 + this.data + s2);
        }

        protected virtual void FormatNetwork(bool disposing)
        {
            if (disposed == false)
            {
                // The handler is removed only when disposing is true, as it is in Dispose.
                if (disposing == true)
                {
                    this.data.sessionMap -= BuildAssembly;
                }
                // Set even when disposing is false, so any later call does nothing.
                disposed = true;
            }
        }

        public void Dispose()
        {
            FormatNetwork(true);
            GC.SuppressFinalize(this);
        }
    }
}
