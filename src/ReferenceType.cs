using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace IXVAVIK.Applications.PDFXplorer {
    /// <summary>
    /// Asks for the password of an encrypted document. After OK, AllocateSymbol holds what was
    /// typed.
    /// </summary>
    public class ReferenceType : XtraForm {
        private DevExpress.XtraEditors.LabelControl promptLabel;
        private DevExpress.XtraEditors.TextEdit passwordTextEdit;
        private DevExpress.XtraEditors.SimpleButton okButton;
        private DevExpress.XtraEditors.SimpleButton cancelButton;

        public ReferenceType() {
            InitializeComponent();
        }

        /// <summary>
        /// The password typed into the dialog.
        /// </summary>
        internal string AllocateSymbol {
            get { return this.passwordTextEdit.Text; }
        }

        private void InitializeComponent() {
            this.promptLabel = new DevExpress.XtraEditors.LabelControl();
            this.passwordTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.okButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.promptLabel.Location = new Point(12, 12);
            this.promptLabel.Size = new Size(290, 16);
            this.promptLabel.Text = "The document is protected. Enter its password:";
            this.passwordTextEdit.Location = new Point(12, 34);
            this.passwordTextEdit.Size = new Size(290, 20);
            this.passwordTextEdit.PasswordChar = '*';
            this.passwordTextEdit.TabIndex = 0;
            this.okButton.DialogResult = DialogResult.OK;
            this.okButton.Location = new Point(146, 66);
            this.okButton.Size = new Size(75, 23);
            this.okButton.TabIndex = 1;
            this.okButton.Text = "OK";
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new Point(227, 66);
            this.cancelButton.Size = new Size(75, 23);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = "Cancel";
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new Size(314, 101);
            this.Controls.Add(this.promptLabel);
            this.Controls.Add(this.passwordTextEdit);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Password";
            this.ResumeLayout(false);
        }
    }
}
