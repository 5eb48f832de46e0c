/*
 * Passes a content stream operator type to the DriveList base and keeps ProcessOptions, supplied
 * only through the internal constructor and returned unchanged.
 */
namespace IXVAVIK.Applications.PDFXplorer {
    public class ToolbarEventArgs : DriveList {
        private ProcessOptions options;
        /// <summary>
        /// Chains to the internal constructor with null, so ResolveMethod returns null.
        /// </summary>
        public ToolbarEventArgs(GARSALIX.Components.PDF4NET.Graphics.Operators.PDFContentStreamOperatorType type) :
                this(type, null) {
        }
        internal ToolbarEventArgs(GARSALIX.Components.PDF4NET.Graphics.Operators.PDFContentStreamOperatorType type, ProcessOptions options) :
                base(type) {
            this.options = options;
        }
        public ProcessOptions ResolveMethod {
            get { return options; }
        }

    }
}
