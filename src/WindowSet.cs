/*
 * A modal form collects a key and a value text and turns the text into a ProjectCollection.
 * ExitNetwork sets up the title, prompt, key editability and type list, and must run before the
 * form is shown. OnOkButtonClick checks the key, parses the value through RegistryLayout and
 * closes the form only when parsing succeeds. DisableFunction then packs the parsed value, plus a
 * key token for one entry kind, into an IconType array.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DevExpress.XtraEditors;

namespace IXVAVIK.Applications.PDFXplorer {
    public class WindowSet : XtraForm, BookmarkQueue {
        /// <summary>
        /// Set by ExitNetwork and read by DisableFunction to decide whether the key token is added.
        /// </summary>
        private char entryKind;
        /// <summary>
        /// Stays null until a parse in OnOkButtonClick succeeds.
        /// </summary>
        private ProjectCollection parsedValue;
        private DevExpress.XtraEditors.LabelControl promptLabel;
        private DevExpress.XtraEditors.LabelControl keyLabel;
        private DevExpress.XtraEditors.LabelControl valueLabel;
        private DevExpress.XtraEditors.TextEdit keyTextEdit;
        private DevExpress.XtraEditors.SimpleButton okButton;
        private DevExpress.XtraEditors.SimpleButton cancelButton;
        private DevExpress.XtraEditors.ImageComboBoxEdit typeComboBox;
        private DevExpress.XtraEditors.MemoEdit valueMemoEdit;
        private System.ComponentModel.IContainer components = null;

        public WindowSet() {
            InitializeComponent();
        }

        /// <summary>
        /// One kind value makes the key read-only and another pre-fills the key text, so the caller
        /// picks the key behaviour through kind.
        /// </summary>
        internal void ExitNetwork(string title, string prompt, char kind, DevExpress.Utils.SharedImageCollection images) {
            this.Text = title;
            this.entryKind = kind;
            this.promptLabel.Text = prompt;
            this.keyTextEdit.ReadOnly = kind == LineTableEditorAttribute.AllocateDockingPane(14632);
            if (kind == LineTableEditorAttribute.AllocateDockingPane(14636)) {
                this.keyTextEdit.Text = ToolboxStream.ListImage(22184);
            }
            this.typeComboBox.Properties.SmallImages = images;
            this.typeComboBox.Properties.Items.Add(ToolboxStream.ListImage(5752), ToolboxStream.ListImage(5763), LineTableEditorAttribute.AllocateDockingPane(14640));
            this.typeComboBox.SelectedIndex = LineTableEditorAttribute.AllocateDockingPane(14644);
        }

        private void OnOkButtonClick(object sender, System.EventArgs e) {
            // A blank or whitespace-only key leaves DialogResult unset, so the form stays open
            // after the message.
            if (this.keyTextEdit.Text.Trim() == "") {
                XtraMessageBox.Show(ToolboxStream.ListImage(22189), ToolboxStream.ListImage(10729), (System.Windows.Forms.MessageBoxButtons)LineTableEditorAttribute.AllocateDockingPane(14648));
            } else {
                string text = this.valueMemoEdit.Text.Trim();
                // A matching leading marker is cut off by a fixed length before the text reaches
                // the parser.
                if (text.StartsWith(ToolboxStream.ListImage(4945))) {
                    text = text.Substring(LineTableEditorAttribute.AllocateDockingPane(14652));
                }
                // The trimmed text is parsed as UTF-8 bytes; a null result from AllocateSymbol
                // means the text was rejected.
                RegistryLayout parser = new RegistryLayout(new ResourceResolver(Encoding.UTF8.GetBytes(text)));
                this.parsedValue = parser.AllocateSymbol(new byte[LineTableEditorAttribute.AllocateDockingPane(14656)], LineTableEditorAttribute.AllocateDockingPane(14660), LineTableEditorAttribute.AllocateDockingPane(14664));
                // On rejection the form stays open so the user can correct the value.
                if (this.parsedValue == null) {
                    XtraMessageBox.Show(ToolboxStream.ListImage(22226), ToolboxStream.ListImage(10729), (System.Windows.Forms.MessageBoxButtons)LineTableEditorAttribute.AllocateDockingPane(14668));
                } else this.DialogResult = (System.Windows.Forms.DialogResult)LineTableEditorAttribute.AllocateDockingPane(14672);
            }
        }

        /// <summary>
        /// Gives a usable value only after a successful OK, since parsedValue is null before that.
        /// </summary>
        public IconType[] DisableFunction() {
            IconType[] result = new IconType[LineTableEditorAttribute.AllocateDockingPane(14676)];
            if (this.entryKind == LineTableEditorAttribute.AllocateDockingPane(14680)) {
                // The key slot is filled only for this kind; otherwise that element stays null.
                result[LineTableEditorAttribute.AllocateDockingPane(14684)] = new StubToken(ToolboxStream.ListImage(5137) + this.keyTextEdit.Text);
            }
            result[LineTableEditorAttribute.AllocateDockingPane(14688)] = this.parsedValue;
            return result;
        }

        protected override void Dispose(bool disposing) {
            // components is disposed only when it exists and managed disposal was requested.
            if (disposing ? components != null : LineTableEditorAttribute.AllocateDockingPane(14692) != 0) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires okButton to OnOkButtonClick.
        /// </summary>
        private void InitializeComponent() {
            this.promptLabel = new DevExpress.XtraEditors.LabelControl();
            this.keyLabel = new DevExpress.XtraEditors.LabelControl();
            this.valueLabel = new DevExpress.XtraEditors.LabelControl();
            this.keyTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.okButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.typeComboBox = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.valueMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.keyTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.typeComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueMemoEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // promptLabel
            // 
            this.promptLabel.Location = new System.Drawing.Point(LineTableEditorAttribute.AllocateDockingPane(14696), LineTableEditorAttribute.AllocateDockingPane(14700));
            this.promptLabel.Margin = new System.Windows.Forms.Padding(LineTableEditorAttribute.AllocateDockingPane(14704));
            this.promptLabel.Name = ToolboxStream.ListImage(22309);
            this.promptLabel.Size = new System.Drawing.Size(LineTableEditorAttribute.AllocateDockingPane(14708), LineTableEditorAttribute.AllocateDockingPane(14712));
            this.promptLabel.TabIndex = LineTableEditorAttribute.AllocateDockingPane(14716);
            this.promptLabel.Text = ToolboxStream.ListImage(6444);
            // 
            // keyLabel
            // 
            this.keyLabel.Location = new System.Drawing.Point(LineTableEditorAttribute.AllocateDockingPane(14720), LineTableEditorAttribute.AllocateDockingPane(14724));
            this.keyLabel.Margin = new System.Windows.Forms.Padding(LineTableEditorAttribute.AllocateDockingPane(14728));
            this.keyLabel.Name = ToolboxStream.ListImage(12585);
            this.keyLabel.Size = new System.Drawing.Size(LineTableEditorAttribute.AllocateDockingPane(14732), LineTableEditorAttribute.AllocateDockingPane(14736));
            this.keyLabel.TabIndex = LineTableEditorAttribute.AllocateDockingPane(14740);
            this.keyLabel.Text = ToolboxStream.ListImage(22334);
            // 
            // valueLabel
            // 
            this.valueLabel.Location = new System.Drawing.Point(LineTableEditorAttribute.AllocateDockingPane(14744), LineTableEditorAttribute.AllocateDockingPane(14748));
            this.valueLabel.Margin = new System.Windows.Forms.Padding(LineTableEditorAttribute.AllocateDockingPane(14752));
            this.valueLabel.Name = ToolboxStream.ListImage(12655);
            this.valueLabel.Size = new System.Drawing.Size(LineTableEditorAttribute.AllocateDockingPane(14756), LineTableEditorAttribute.AllocateDockingPane(14760));
            this.valueLabel.TabIndex = LineTableEditorAttribute.AllocateDockingPane(14764);
            this.valueLabel.Text = ToolboxStream.ListImage(22345);
            // 
            // keyTextEdit
            // 
            this.keyTextEdit.Location = new System.Drawing.Point(LineTableEditorAttribute.AllocateDockingPane(14768), LineTableEditorAttribute.AllocateDockingPane(14772));
            this.keyTextEdit.Margin = new System.Windows.Forms.Padding(LineTableEditorAttribute.AllocateDockingPane(14776));
            this.keyTextEdit.Name = ToolboxStream.ListImage(22358);
            this.keyTextEdit.Size = new System.Drawing.Size(LineTableEditorAttribute.AllocateDockingPane(14780), LineTableEditorAttribute.AllocateDockingPane(14784));
            this.keyTextEdit.TabIndex = LineTableEditorAttribute.AllocateDockingPane(14788);
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)(LineTableEditorAttribute.AllocateDockingPane(14792)));
            this.okButton.Location = new System.Drawing.Point(LineTableEditorAttribute.AllocateDockingPane(14796), LineTableEditorAttribute.AllocateDockingPane(14800));
            this.okButton.Margin = new System.Windows.Forms.Padding(LineTableEditorAttribute.AllocateDockingPane(14804));
            this.okButton.Name = ToolboxStream.ListImage(22373);
            this.okButton.Size = new System.Drawing.Size(LineTableEditorAttribute.AllocateDockingPane(14808), LineTableEditorAttribute.AllocateDockingPane(14812));
            this.okButton.TabIndex = LineTableEditorAttribute.AllocateDockingPane(14816);
            this.okButton.Text = ToolboxStream.ListImage(22384);
            this.okButton.Click += new System.EventHandler(this.OnOkButtonClick);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)(LineTableEditorAttribute.AllocateDockingPane(14820)));
            this.cancelButton.DialogResult = ((System.Windows.Forms.DialogResult)(LineTableEditorAttribute.AllocateDockingPane(14824)));
            this.cancelButton.Location = new System.Drawing.Point(LineTableEditorAttribute.AllocateDockingPane(14828), LineTableEditorAttribute.AllocateDockingPane(14832));
            this.cancelButton.Margin = new System.Windows.Forms.Padding(LineTableEditorAttribute.AllocateDockingPane(14836));
            this.cancelButton.Name = ToolboxStream.ListImage(22389);
            this.cancelButton.Size = new System.Drawing.Size(LineTableEditorAttribute.AllocateDockingPane(14840), LineTableEditorAttribute.AllocateDockingPane(14844));
            this.cancelButton.TabIndex = LineTableEditorAttribute.AllocateDockingPane(14848);
            this.cancelButton.Text = ToolboxStream.ListImage(22408);
            // 
            // typeComboBox
            // 
            this.typeComboBox.Location = new System.Drawing.Point(LineTableEditorAttribute.AllocateDockingPane(14852), LineTableEditorAttribute.AllocateDockingPane(14856));
            this.typeComboBox.Margin = new System.Windows.Forms.Padding(LineTableEditorAttribute.AllocateDockingPane(14860));
            this.typeComboBox.Name = ToolboxStream.ListImage(22421);
            DevExpress.XtraEditors.Controls.EditorButton[] comboButtons = new DevExpress.XtraEditors.Controls.EditorButton[LineTableEditorAttribute.AllocateDockingPane(14864)];
            comboButtons[LineTableEditorAttribute.AllocateDockingPane(14868)] = new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)LineTableEditorAttribute.AllocateDockingPane(14872));
            this.typeComboBox.Properties.Buttons.AddRange(comboButtons);
            this.typeComboBox.Properties.ReadOnly = LineTableEditorAttribute.AllocateDockingPane(14876) != 0;
            this.typeComboBox.Size = new System.Drawing.Size(LineTableEditorAttribute.AllocateDockingPane(14880), LineTableEditorAttribute.AllocateDockingPane(14884));
            this.typeComboBox.TabIndex = LineTableEditorAttribute.AllocateDockingPane(14888);
            // 
            // valueMemoEdit
            // 
            this.valueMemoEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(LineTableEditorAttribute.AllocateDockingPane(14892)));
            this.valueMemoEdit.EditValue = ToolboxStream.ListImage(22436);
            this.valueMemoEdit.Location = new System.Drawing.Point(LineTableEditorAttribute.AllocateDockingPane(14896), LineTableEditorAttribute.AllocateDockingPane(14900));
            this.valueMemoEdit.Name = ToolboxStream.ListImage(22443);
            this.valueMemoEdit.Properties.Appearance.Font = new System.Drawing.Font(ToolboxStream.ListImage(1341), LineTableEditorAttribute.FormatNetwork(14904), ((System.Drawing.FontStyle)(LineTableEditorAttribute.AllocateDockingPane(14908))), ((System.Drawing.GraphicsUnit)(LineTableEditorAttribute.AllocateDockingPane(14912))), ((byte)(LineTableEditorAttribute.AllocateDockingPane(14916))));
            this.valueMemoEdit.Properties.Appearance.Options.UseFont = LineTableEditorAttribute.AllocateDockingPane(14920) != 0;
            this.valueMemoEdit.Size = new System.Drawing.Size(LineTableEditorAttribute.AllocateDockingPane(14924), LineTableEditorAttribute.AllocateDockingPane(14928));
            this.valueMemoEdit.TabIndex = LineTableEditorAttribute.AllocateDockingPane(14932);
            // 
            // WindowSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(LineTableEditorAttribute.FormatNetwork(14936), LineTableEditorAttribute.FormatNetwork(14940));
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)LineTableEditorAttribute.AllocateDockingPane(14944);
            this.ClientSize = new System.Drawing.Size(LineTableEditorAttribute.AllocateDockingPane(14948), LineTableEditorAttribute.AllocateDockingPane(14952));
            this.Controls.Add(this.valueMemoEdit);
            this.Controls.Add(this.typeComboBox);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.keyTextEdit);
            this.Controls.Add(this.valueLabel);
            this.Controls.Add(this.keyLabel);
            this.Controls.Add(this.promptLabel);
            this.IconOptions.Image = ((System.Drawing.Image)(ActivityQueue.GARSALIX_Applications_PDFXplorer_64));
            this.Margin = new System.Windows.Forms.Padding(LineTableEditorAttribute.AllocateDockingPane(14956));
            this.MaximizeBox = LineTableEditorAttribute.AllocateDockingPane(14960) != 0;
            this.MinimizeBox = LineTableEditorAttribute.AllocateDockingPane(14964) != 0;
            this.Name = ToolboxStream.ListImage(22468);
            this.ShowInTaskbar = LineTableEditorAttribute.AllocateDockingPane(14968) != 0;
            this.StartPosition = (System.Windows.Forms.FormStartPosition)LineTableEditorAttribute.AllocateDockingPane(14972);
            this.Text = ToolboxStream.ListImage(22499);
            ((System.ComponentModel.ISupportInitialize)(this.keyTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.typeComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueMemoEdit.Properties)).EndInit();
            this.ResumeLayout(LineTableEditorAttribute.AllocateDockingPane(14976) != 0);
            this.PerformLayout();

		}
	}
}
