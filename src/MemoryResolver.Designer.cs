namespace IXVAVIK.Applications.PDFXplorer
{
    using System;

    using System.Windows.Forms;

    public partial class MemoryResolver
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl destinationLabel;
        private DevExpress.XtraEditors.LabelControl outputNameLabel;
        private DevExpress.XtraEditors.LabelControl imageLabel;
        private DevExpress.XtraEditors.TextEdit valueEdit;
        private DevExpress.XtraEditors.TextEdit imagePathEdit;
        private DevExpress.XtraEditors.SimpleButton browseButton;
        private DevExpress.XtraEditors.SimpleButton okButton;
        private DevExpress.XtraEditors.ImageComboBoxEdit destinationCombo;
        private DevExpress.XtraEditors.TextEdit nameEdit;
        private DevExpress.XtraEditors.RadioGroup placementGroup;

        void InitializeComponent()
        {
            this.destinationLabel = new DevExpress.XtraEditors.LabelControl();
            this.outputNameLabel = new DevExpress.XtraEditors.LabelControl();
            this.imageLabel = new DevExpress.XtraEditors.LabelControl();
            this.valueEdit = new DevExpress.XtraEditors.TextEdit();
            this.imagePathEdit = new DevExpress.XtraEditors.TextEdit();
            this.browseButton = new DevExpress.XtraEditors.SimpleButton();
            this.okButton = new DevExpress.XtraEditors.SimpleButton();
            this.destinationCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.nameEdit = new DevExpress.XtraEditors.TextEdit();
            this.placementGroup = new DevExpress.XtraEditors.RadioGroup();
            ((System.ComponentModel.ISupportInitialize) (this.valueEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.imagePathEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.destinationCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.nameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.placementGroup.Properties)).BeginInit();
            this.SuspendLayout();
            this.destinationLabel.Location = new System.Drawing.Point(13, 13);
            this.destinationLabel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.destinationLabel.Name = "__containerState";
            this.destinationLabel.Size = new System.Drawing.Size(123, 16);
            this.destinationLabel.TabIndex = 1;
            this.destinationLabel.Text = "Type de destination :";
            this.outputNameLabel.Location = new System.Drawing.Point(13, 44);
            this.outputNameLabel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.outputNameLabel.Name = "__groupMenu";
            this.outputNameLabel.Size = new System.Drawing.Size(169, 16);
            this.outputNameLabel.TabIndex = 2;
            this.outputNameLabel.Text = "Nom de l\'élément de sortie :";
            this.imageLabel.Location = new System.Drawing.Point(13, 79);
            this.imageLabel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.imageLabel.Name = "__themeData";
            this.imageLabel.Size = new System.Drawing.Size(151, 16);
            this.imageLabel.TabIndex = 3;
            this.imageLabel.Text = "Image à détourer / insérer :";
            this.valueEdit.EditValue = LineTableEditorAttribute.BuildAssembly(16272);
            this.valueEdit.Location = new System.Drawing.Point(178, 39);
            this.valueEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.valueEdit.Name = "_ArchiveObject";
            this.valueEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.valueEdit.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.valueEdit.Properties.MaskSettings.Set("MaskManagerSignature", "hfKxAAAAAAA=");
            this.valueEdit.Properties.MaskSettings.Set(ToolboxStream.ListImage(23307), LineTableEditorAttribute.AllocateDockingPane(16308) != 0);
            this.valueEdit.Properties.UseMaskAsDisplayFormat = true;
            this.valueEdit.Size = new System.Drawing.Size(447, 22);
            this.valueEdit.TabIndex = 6;
            this.imagePathEdit.Location = new System.Drawing.Point(97, 139);
            this.imagePathEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.imagePathEdit.Name = "_TokenAdvanced";
            this.imagePathEdit.Size = new System.Drawing.Size(466, 22);
            this.imagePathEdit.TabIndex = 7;
            this.browseButton.Location = new System.Drawing.Point(577, 140);
            this.browseButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.browseButton.Name = "__producerSettings";
            this.browseButton.Size = new System.Drawing.Size(48, 22);
            this.browseButton.TabIndex = 8;
            this.browseButton.Text = "...";
            this.browseButton.Click += new System.EventHandler(this.OnBrowseClick);
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(404, 230);
            this.okButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.okButton.Name = "_StyleTable";
            this.okButton.Size = new System.Drawing.Size(76, 30);
            this.okButton.TabIndex = 9;
            this.okButton.Text = "OK";
            this.destinationCombo.Location = new System.Drawing.Point(178, 9);
            this.destinationCombo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.destinationCombo.Name = "_AlgorithmSystem";
            this.destinationCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.destinationCombo.Size = new System.Drawing.Size(241, 22);
            this.destinationCombo.TabIndex = 11;
            this.destinationCombo.SelectedIndexChanged += new System.EventHandler(this.OnDestinationChanged);
            this.nameEdit.Location = new System.Drawing.Point(178, 109);
            this.nameEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nameEdit.Name = "_ConfigurationModel";
            this.nameEdit.Size = new System.Drawing.Size(447, 22);
            this.nameEdit.TabIndex = 12;
            this.placementGroup.EditValue = ((object) (true));
            this.placementGroup.Location = new System.Drawing.Point(73, 194);
            this.placementGroup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.placementGroup.Name = "_DragClass";
            this.placementGroup.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.placementGroup.Properties.Appearance.Options.UseBackColor = true;
            this.placementGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem((object) (true), "Dimensions et position prescrites"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem((object) (false), "Dimensions et position de la page")});
            this.placementGroup.Size = new System.Drawing.Size(264, 70);
            this.placementGroup.TabIndex = 13;
            base.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(645, 276);
            base.Controls.Add(this.placementGroup);
            base.Controls.Add(this.nameEdit);
            base.Controls.Add(this.destinationCombo);
            base.Controls.Add(this.okButton);
            base.Controls.Add(this.browseButton);
            base.Controls.Add(this.valueEdit);
            base.Controls.Add(this.imagePathEdit);
            base.Controls.Add(this.imageLabel);
            base.Controls.Add(this.outputNameLabel);
            base.Controls.Add(this.destinationLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            base.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            base.Name = "DiskTransform";
            base.ShowInTaskbar = false;
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Retoucher";
            ((System.ComponentModel.ISupportInitialize) (this.valueEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.imagePathEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.destinationCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.nameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.placementGroup.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
