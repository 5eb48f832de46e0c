namespace IXVAVIK.Applications.PDFXplorer {
    /// <summary>
    /// Holds a single PaneScope, which can be replaced through ListImage.
    /// </summary>
    public class ReferenceDesigner {
        private PaneScope activeUri;

        internal ReferenceDesigner(PaneScope activeUri) {
            this.activeUri = activeUri;
        }

        /// <summary>
        /// Without an argument, it starts with a new XmlFile.
        /// </summary>
        public ReferenceDesigner() : this(new XmlFile()) {
        }


        internal PaneScope ListImage {
            get {
                return activeUri;
            }
            set {
                activeUri = value;
            }
        }
    }

}
