using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace IXVAVIK.Applications.PDFXplorer {
    /// <summary>
    /// Document page that shows the bytes of an associated stream as text, one byte per character.
    /// </summary>
    public class PageInfo : XtraUserControl {
        private DevExpress.XtraEditors.MemoEdit contentMemoEdit;

        public PageInfo() {
            this.contentMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.contentMemoEdit.Dock = DockStyle.Fill;
            this.contentMemoEdit.ReadOnly = true;
            this.contentMemoEdit.ScrollBars = ScrollBars.Both;
            this.contentMemoEdit.WordWrap = false;
            this.contentMemoEdit.Font = new Font(FontFamily.GenericMonospace, 9f);
            this.Controls.Add(this.contentMemoEdit);
        }

        /// <summary>
        /// Shows the given stream content; null shows nothing.
        /// </summary>
        internal void AttachToolbar(byte[] content) {
            this.contentMemoEdit.Text = content == null ? "" : System.Text.Encoding.GetEncoding(28591).GetString(content);
        }
    }
}
