using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace IXVAVIK.Applications.PDFXplorer {
    /// <summary>
    /// Modal information dialog: the program's name and version.
    /// </summary>
    public class OptionsCollection : XtraForm {
        private DevExpress.XtraEditors.LabelControl infoLabel;
        private DevExpress.XtraEditors.SimpleButton okButton;

        public OptionsCollection() {
            InitializeComponent();
        }

        private void InitializeComponent() {
            this.infoLabel = new DevExpress.XtraEditors.LabelControl();
            this.okButton = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.infoLabel.Location = new Point(12, 12);
            this.infoLabel.Size = new Size(290, 40);
            this.infoLabel.Text = Application.ProductName + "\r\nVersion " + Application.ProductVersion;
            this.okButton.DialogResult = DialogResult.OK;
            this.okButton.Location = new Point(227, 62);
            this.okButton.Size = new Size(75, 23);
            this.okButton.Text = "OK";
            this.AcceptButton = this.okButton;
            this.CancelButton = this.okButton;
            this.ClientSize = new Size(314, 97);
            this.Controls.Add(this.infoLabel);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = Application.ProductName;
            this.ResumeLayout(false);
        }
    }
}
