/*
 * Wraps a PDF content stream operator type in a DriveList and carries optional ProcessOptions,
 * which only the internal constructor can set.
 */
namespace IXVAVIK.Applications.PDFXplorer {
    public class TemplateTable : DriveList {
        private ProcessOptions options;
        public TemplateTable(GARSALIX.Components.PDF4NET.Graphics.Operators.PDFContentStreamOperatorType type) :
                this(type, null) {
        }
        internal TemplateTable(GARSALIX.Components.PDF4NET.Graphics.Operators.PDFContentStreamOperatorType type, ProcessOptions options) :
                base(type) {
            this.options = options;
        }
        /// <summary>
        /// Returns null when the object was built through the public constructor.
        /// </summary>
        public ProcessOptions InsertIcon {
            get { return options; }
        }
    }
}
