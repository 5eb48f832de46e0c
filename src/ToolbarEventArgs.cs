namespace IXVAVIK.Applications.PDFXplorer {
    public class ToolbarEventArgs : DriveList {
        private ProcessOptions activeUri;
        /// <summary>
        /// Public construction passes no options, so ResolveMethod returns null afterwards.
        /// </summary>
        public ToolbarEventArgs(GARSALIX.Components.PDF4NET.Graphics.Operators.PDFContentStreamOperatorType activeUri) :
                this(activeUri, null) {
        }
        internal ToolbarEventArgs(GARSALIX.Components.PDF4NET.Graphics.Operators.PDFContentStreamOperatorType activeUri, ProcessOptions firstNames) :
                base(activeUri) {
            // The parameter shadows this field, so this. is needed to assign it.
            this.activeUri = firstNames;
        }
        public ProcessOptions ResolveMethod {
            get { return activeUri; }
        }

    }
}
