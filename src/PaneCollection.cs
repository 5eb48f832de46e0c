namespace IXVAVIK.Applications.PDFXplorer {
    /// <summary>
    /// The main window's wait form; SetWaitFormDescription shows its progress line.
    /// </summary>
    public class PaneCollection : DevExpress.XtraWaitForm.WaitForm {
        public PaneCollection() {
            this.Text = System.Windows.Forms.Application.ProductName;
        }
    }
}
