/*
 * Holds three integers and one of two collaborator references behind get/set properties that are
 * hidden from editor browsing. The two constructors differ only in which reference they fill: one
 * stores an ActivityResolver and the other an IconSite, so the field the chosen constructor skips
 * stays null. BuildSymbol is an empty virtual hook that takes a stream.
 */
namespace IXVAVIK.Applications.PDFXplorer {
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class ControlDesigner {
        protected int activeUri;
        protected int firstNames;
        /// <summary>
        /// Neither constructor assigns this field, so it starts at zero until InsertActivator is
        /// set.
        /// </summary>
        protected int sessionToken;
        protected ActivityResolver outputAvailable;
        /// <summary>
        /// Only the IconSite constructor sets this, and no property exposes it; after the
        /// ActivityResolver constructor it stays null.
        /// </summary>
        protected IconSite categoryAvailable;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public ControlDesigner(int first, int second, ActivityResolver resolver) {
            activeUri = first;
            firstNames = second;
            outputAvailable = resolver;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public ControlDesigner(int first, int second, IconSite site) {
            activeUri = first;
            firstNames = second;
            categoryAvailable = site;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public int OpenDockingPane {
            get {
                return activeUri;
            }

            set {
                activeUri = value;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public int CopyIcon {
            get {
                return firstNames;
            }

            set {
                firstNames = value;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public int InsertActivator {
            get {
                return sessionToken;
            }

            set {
                sessionToken = value;
            }
        }

        /// <summary>
        /// Returns null when the object was built with the IconSite constructor, because only the
        /// other constructor assigns the resolver.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public ActivityResolver ShowContext {
            get {
                return outputAvailable;
            }

            set {
                outputAvailable = value;
            }
        }

        /// <summary>
        /// Does nothing here, so calling the base version has no effect on the stream; being
        /// virtual, it lets a derived class act on it.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void BuildSymbol(System.IO.Stream stream) {
        }
    }
}
