/*
 * A modal dialog that parses the text typed into its memo box and hands the parsed object back to
 * its caller. Callers should call ExitNetwork before showing it, to set the title, the mode and
 * the image list for the status combo. When the user clicks OK, the filename must be non-blank and
 * the text must parse. On success the dialog closes with DialogResult.Yes, and DisableFunction
 * returns the parsed result.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace IXVAVIK.Applications.PDFXplorer
{
    public class FileTable : XtraForm, BookmarkQueue
    {
        /// <summary>
        /// Only two values have an effect: 'N' makes the filename box read-only, and 'Y' adds a
        /// filename entry in DisableFunction.
        /// </summary>
        private char mode;
        private PaneScope parsedObject;
        private LabelControl lblStatus;
        private LabelControl lblXmlFileName;
        private LabelControl lblPdfUri;
        private TextEdit txtPdfFilename;
        private SimpleButton btnOk;
        private SimpleButton btnCancel;
        private ImageComboBoxEdit cmbStatus;
        private MemoEdit txtStatusText;
        private CheckEdit chkShowWarning;
        private string fileUri = null;
        private IContainer components = null;

        public FileTable()
        {
            InitializeComponent();
        }

        internal void ExitNetwork(string title, string status, char newMode, SharedImageCollection images)
        {
            Text = title;
            this.mode = newMode;
            lblStatus.Text = status;
            txtPdfFilename.ReadOnly = newMode == 'N';
            if (newMode == 'N')
            {
                // Placeholder text, so the blank-filename check in BtnOk_Click passes in read-only
                // mode.
                txtPdfFilename.Text = "Checking File Syntax ...";
            }

            cmbStatus.Properties.SmallImages = images;
            cmbStatus.Properties.Items.Add("Advisory", "Warning", 3);
            cmbStatus.SelectedIndex = 0;
        }

        private void BtnOk_Click(object sender, EventArgs e)
        {
            if (txtPdfFilename.Text.Trim() == "")
            {
                XtraMessageBox.Show("Enter a file URI and Filename", "Check File Syntax", MessageBoxButtons.OK);
                return;
            }

            string text = txtStatusText.Text.Trim();
            if (text.StartsWith("pdfh3[http://"))
            {
                text = text.Substring("pdfh3[http://".Length);
            }

            RegistryLayout parser = new RegistryLayout(new ResourceResolver(System.Text.Encoding.UTF8.GetBytes(text)));
            parsedObject = parser.ShowToolbox(new byte[0], 0, 0);
            // A null result means the parse failed, and the dialog stays open.
            if (parsedObject == null)
            {
                XtraMessageBox.Show("Erroneous Syntax", "Check File Syntax", MessageBoxButtons.OK);
                return;
            }

            if (chkShowWarning.Checked)
            {
                XmlFile xmlFile = new XmlFile(parsedObject);
                // With the checkbox ticked, the XmlFile wrapper replaces the raw parse result.
                parsedObject = xmlFile;
            }
            DialogResult = DialogResult.Yes;
        }

        public IconType[] DisableFunction()
        {
            // Slot 0 is always null, and slot 1 stays null until a parse succeeds.
            IconType[] items = new IconType[3];
            if (mode == 'Y')
            {
                items[2] = new StubToken("***(valid .pdf)***" + txtPdfFilename.Text);
            }

            items[1] = parsedObject;
            return items;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            lblStatus = new LabelControl();
            lblXmlFileName = new LabelControl();
            lblPdfUri = new LabelControl();
            txtPdfFilename = new TextEdit();
            btnOk = new SimpleButton();
            btnCancel = new SimpleButton();
            cmbStatus = new ImageComboBoxEdit();
            txtStatusText = new MemoEdit();
            chkShowWarning = new CheckEdit();
            ((System.ComponentModel.ISupportInitialize)txtPdfFilename.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbStatus.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtStatusText.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkShowWarning.Properties).BeginInit();
            SuspendLayout();
            lblStatus.Location = new System.Drawing.Point(23, 18);
            lblStatus.Margin = new Padding(4);
            lblStatus.Name = "lblStatus";
            lblStatus.Size = new System.Drawing.Size(468, 19);
            lblStatus.TabIndex = 0;
            lblStatus.Text = "Output Advisory/Warning";
            lblXmlFileName.Location = new System.Drawing.Point(23, 123);
            lblXmlFileName.Margin = new Padding(4);
            lblXmlFileName.Name = "lblXmlFileName";
            lblXmlFileName.Size = new System.Drawing.Size(470, 23);
            lblXmlFileName.TabIndex = 1;
            lblXmlFileName.Text = "XML File footer, xslt, params (if available)";
            lblPdfUri.Location = new System.Drawing.Point(23, 15);
            lblPdfUri.Margin = new Padding(4);
            lblPdfUri.Name = "lblPdfUri";
            lblPdfUri.Size = new System.Drawing.Size(467, 28);
            lblPdfUri.TabIndex = 0;
            lblPdfUri.Text = "Uniform Resource Identifier (URI) of file to be checked";
            txtPdfFilename.Location = new System.Drawing.Point(23, 46);
            txtPdfFilename.Margin = new Padding(4);
            txtPdfFilename.Name = "txtPdfFilename";
            txtPdfFilename.Size = new System.Drawing.Size(467, 26);
            txtPdfFilename.TabIndex = 1;
            btnOk.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnOk.Location = new System.Drawing.Point(380, 207);
            btnOk.Margin = new Padding(4);
            btnOk.Name = "btnOk";
            btnOk.Size = new System.Drawing.Size(105, 27);
            btnOk.TabIndex = 4;
            btnOk.Text = "Syntax Check";
            btnOk.Click += BtnOk_Click;
            btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(242, 207);
            btnCancel.Margin = new Padding(4);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(105, 27);
            btnCancel.TabIndex = 3;
            btnCancel.Text = "Abort";
            cmbStatus.Location = new System.Drawing.Point(23, 207);
            cmbStatus.Margin = new Padding(4);
            cmbStatus.Name = "cmbStatus";
            cmbStatus.Properties.Buttons.AddRange(new EditorButton[1] { new EditorButton(ButtonPredefines.Combo) });
            cmbStatus.Properties.ReadOnly = true;
            cmbStatus.Size = new System.Drawing.Size(154, 26);
            cmbStatus.TabIndex = 2;
            txtStatusText.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtStatusText.EditValue = "XML File Syntax Checker";
            txtStatusText.Location = new System.Drawing.Point(23, 144);
            txtStatusText.Name = "txtStatusText";
            txtStatusText.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 0);
            txtStatusText.Properties.Appearance.Options.UseFont = true;
            txtStatusText.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            txtStatusText.Size = new System.Drawing.Size(462, 55);
            txtStatusText.TabIndex = 2;
            chkShowWarning.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            chkShowWarning.Location = new System.Drawing.Point(23, 207);
            chkShowWarning.Name = "chkShowWarning";
            chkShowWarning.Properties.Caption = "Show only error";
            chkShowWarning.Size = new System.Drawing.Size(226, 24);
            chkShowWarning.TabIndex = 4;
            base.AutoScaleDimensions = new System.Drawing.SizeF(8f, 16f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(504, 243);
            base.Controls.Add(chkShowWarning);
            base.Controls.Add(txtStatusText);
            base.Controls.Add(cmbStatus);
            base.Controls.Add(btnCancel);
            base.Controls.Add(btnOk);
            base.Controls.Add(txtPdfFilename);
            base.Controls.Add(lblPdfUri);
            base.Controls.Add(lblXmlFileName);
            base.Controls.Add(lblStatus);
            IconOptions.Image = (System.Drawing.Image)ActivityQueue.GARSALIX_Applications_PDFXplorer_64;
            base.Margin = new Padding(4);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "OutputAdvisory";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            Text = "XML Output Advisory";
            ((System.ComponentModel.ISupportInitialize)txtPdfFilename.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbStatus.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtStatusText.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkShowWarning.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
