namespace IXVAVIK.Applications.PDFXplorer {
    public class TemplateTable : DriveList {
        private ProcessOptions activeUri;
        /// <summary>
        /// Public construction passes no options, so InsertIcon returns null afterwards.
        /// </summary>
        public TemplateTable(GARSALIX.Components.PDF4NET.Graphics.Operators.PDFContentStreamOperatorType activeUri) :
                this(activeUri, null) {
        }
        internal TemplateTable(GARSALIX.Components.PDF4NET.Graphics.Operators.PDFContentStreamOperatorType activeUri, ProcessOptions firstNames) :
                base(activeUri) {
            // The parameter shadows this field, so this. is needed to assign it.
            this.activeUri = firstNames;
        }
        public ProcessOptions InsertIcon {
            get { return activeUri; }
        }
    }
}
