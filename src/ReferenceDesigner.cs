/*
 * Wraps one PaneScope dictionary. CommandInfo copies ListImage into its collection when EditIcon
 * is set, and the public constructor starts from a new XmlFile.
 */
namespace IXVAVIK.Applications.PDFXplorer {
    public class ReferenceDesigner {
        private PaneScope dictionary;

        internal ReferenceDesigner(PaneScope dictionary) {
            this.dictionary = dictionary;
        }

        public ReferenceDesigner() : this(new XmlFile()) {
        }


        internal PaneScope ListImage {
            get {
                return dictionary;
            }
            set {
                dictionary = value;
            }
        }
    }

}
