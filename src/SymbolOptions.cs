/*
 * Wraps a caption label and a ConnectionTable panel in a DevExpress user control, and its internal
 * members either forward calls to the panel or get and set the label text. The constructor's
 * InitializeComponent call must come first, since every member dereferences the two fields it
 * creates.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace IXVAVIK.Applications.PDFXplorer
{
    public class SymbolOptions : XtraUserControl
    {
        private LabelControl titleLabel;
        private ConnectionTable statusPanel;
        private IContainer components = null;

        public SymbolOptions()
        {
            InitializeComponent();
        }
        
        internal void DisconnectFile(MethodFactory source, int tokenLine)
        {
            this.statusPanel.EditStream(source, tokenLine);
        }

        internal string FormatNetwork
        {
            get { return this.titleLabel.Text; }
            set { this.titleLabel.Text = value; }
        }

        internal void BuildAssembly()
        {
            this.statusPanel.RemoveBookmark();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing ? components != null : LineTableEditorAttribute.AllocateDockingPane(12824) != 0)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every layout value and name is fetched through lookup calls rather than written as
        /// literals.
        /// </summary>
        private void InitializeComponent()
        {
            this.titleLabel = new LabelControl();
            this.statusPanel = new ConnectionTable();
            this.SuspendLayout();
            this.titleLabel.Anchor = (AnchorStyles)LineTableEditorAttribute.AllocateDockingPane(12828);
            this.titleLabel.Location = new Point(LineTableEditorAttribute.AllocateDockingPane(12832), LineTableEditorAttribute.AllocateDockingPane(12836));
            this.titleLabel.Name = ToolboxStream.ListImage(19505);
            this.titleLabel.Size = new Size(LineTableEditorAttribute.AllocateDockingPane(12840), LineTableEditorAttribute.AllocateDockingPane(12844));
            this.titleLabel.TabIndex = LineTableEditorAttribute.AllocateDockingPane(12848);
            this.titleLabel.Text = ToolboxStream.ListImage(1317);
            this.statusPanel.Anchor = (AnchorStyles)LineTableEditorAttribute.AllocateDockingPane(12852);
            this.statusPanel.Location = new Point(LineTableEditorAttribute.AllocateDockingPane(12856), LineTableEditorAttribute.AllocateDockingPane(12860));
            this.statusPanel.Name = ToolboxStream.ListImage(19520);
            this.statusPanel.Size = new Size(LineTableEditorAttribute.AllocateDockingPane(12864), LineTableEditorAttribute.AllocateDockingPane(12868));
            this.statusPanel.TabIndex = LineTableEditorAttribute.AllocateDockingPane(12872);
            this.AutoScaleDimensions = new SizeF(LineTableEditorAttribute.FormatNetwork(12876), LineTableEditorAttribute.FormatNetwork(12880));
            this.AutoScaleMode = (AutoScaleMode)LineTableEditorAttribute.AllocateDockingPane(12884);
            this.Controls.Add(this.statusPanel);
            this.Controls.Add(this.titleLabel);
            this.Name = ToolboxStream.ListImage(19543);
            this.Size = new Size(LineTableEditorAttribute.AllocateDockingPane(12888), LineTableEditorAttribute.AllocateDockingPane(12892));
            this.ResumeLayout(LineTableEditorAttribute.AllocateDockingPane(12896) != 0);
            this.PerformLayout();
        }
    }
}
