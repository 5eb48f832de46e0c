/*
 * Wraps an AddinConverter built on a view and exposes a settable ActivityDesigner through
 * SplitIcon.
 */
using System.Windows.Forms;

namespace IXVAVIK.Applications.PDFXplorer
{
    class BitmapHelper : AddinConverter
    {
        protected ActivityDesigner namesID;

        internal BitmapHelper(TreeNodeContext viewer) : base(viewer)
        {
        }

        internal ActivityDesigner SplitIcon { get => namesID;set => namesID = value; }
    }
}
