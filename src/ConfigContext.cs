/*
 * Carries an offset, a generation number and a kind character that are fixed at construction. It
 * also carries a resolved IconType slot that starts unset and can be filled in later. The copy
 * constructor duplicates all four values, reading the resolved one through its property.
 */
using ActiproSoftware.SyntaxEditor;

namespace IXVAVIK.Applications.PDFXplorer {
    public class ConfigContext {

        #region private fields.

        private long offset;

        private int generation;

        private char kind;

        /// <summary>
        /// Left unset by the three-argument constructor, and filled only through the ShowToolbox
        /// setter or by copying.
        /// </summary>
        private IconType resolved;

        #endregion

        #region construction.

        /// <summary>Initializes a new instance of the <see cref="ConfigContext"/> class.
        /// </summary>
        public ConfigContext(long offset, int generation, char kind) {
            this.offset = offset;
            this.generation = generation;
            this.kind = kind;
        }

        /// <summary>Initializes a new instance of the <see cref="ConfigContext"/> class.
        /// </summary>
        /// <param name="other">The instance to copy.</param>
        public ConfigContext(ConfigContext other) {
            this.offset = other.offset;
            this.generation = other.generation;
            this.kind = other.kind;
            // Takes the source's resolved value as it is at copy time; setting it on the source
            // afterwards does not update this instance's field.
            this.resolved = other.ShowToolbox;
        }

        #endregion

        #region public properties.

        public long FormatNetwork {
            get {
                return this.offset;
            }
        }

        public int BuildAssembly {
            get {
                return this.generation;
            }
        }

        public char AllocateSymbol {
            get {
                return this.kind;
            }
        }

        public IconType ShowToolbox {
            get {
                return this.resolved;
            }
            set {
                this.resolved = value;
            }
        }
        #endregion
    }
}
