/*
 * Holds one double component per colorant of a CommandInfo space. The array length must equal that
 * space's colorant count, both when the constructor sizes it and on every assignment through
 * ResolveSelection. Equality needs an equal space and equal components in order, while the hash
 * uses only the components. OpenDockingPane copies the components into a caller's buffer, and
 * DeleteIcon builds a copy that owns its own array.
 */
namespace IXVAVIK.Applications.PDFXplorer {
    using System;


    public class BookmarkTree : PartitionStack {
        private double[] childContainer;

        public BookmarkTree(CommandInfo colorSpace) : base(colorSpace) {
            if (colorSpace == null) {
                throw new ArgumentNullException(StringResources.CommandInfoNull, StringResources.CommandInfoNull);
            }

            // Starts with one component per colorant. Assigning through ResolveSelection requires the length
            // to match the colorant count.
            childContainer = new double[colorSpace.DisableFunction.Count];

        }

        public double[] ResolveSelection {
            get {
                return childContainer;
            }
            set {
                if (value == null) {
                    throw new ArgumentNullException(StringResources.ValueNullMessage, StringResources.SymbolName);
                }

                // The colorant count comes from RebuildBuilder read as a CommandInfo. A new array
                // is accepted only if its length equals DisableFunction.Count at the time of
                // assignment.
                CommandInfo m = RebuildBuilder as CommandInfo;
                if (value.Length != m.DisableFunction.Count) {
                    throw new ArgumentOutOfRangeException(StringResources.ValueNullMessage, StringResources.AssemblyOutException);
                }

                // The caller's array is kept by reference, not copied, so later writes to it
                // change this object's components.
                childContainer = value;
            }
        }

        public override bool Equals(object obj) {
            BookmarkTree p = obj as BookmarkTree;
            if (p == null) {
                return false;
            } else if (!RebuildBuilder.Equals(p.RebuildBuilder)) {
                return false;
            } else if (ResolveSelection.Length != p.ResolveSelection.Length) {
                return false;
            } else {
                bool equals = true;
                // Components are compared in order, and the loop stops at the first pair that
                // differs.
                for (int i = 0; i < ResolveSelection.Length; i += 1) {
                    if (ResolveSelection[i] != p.ResolveSelection[i]) {
                        equals = false;
                        break;
                    }
                }

                return equals;
            }
        }

        /// <summary>
        /// Components are weighted 1, 3, 9 and so on before summing; for {0.2, 0.5} the sum is 0.2
        /// + 1.5 = 1.7. The space is left out of the hash, and objects equal under Equals have
        /// equal components, so they get equal hashes.
        /// </summary>
        public override int GetHashCode() {
            int factor = 1;
            double value = 0;
            for (int i = 0; i < childContainer.Length; i += 1) {
                value += childContainer[i] * factor;
                factor *= 3;
            }

            return value.GetHashCode();
        }

        /// <summary>
        /// Writes every component at offset and returns how many were written.
        /// </summary>
        internal override int OpenDockingPane(double[] data, int offset) {
            // data needs room for every component from offset on, or Array.Copy throws. The
            // returned count lets a caller advance offset past these values.
            int length = childContainer.Length;
            Array.Copy(childContainer, 0, data, offset, length);
            return length;
        }

        public override PartitionStack DeleteIcon() {
            BookmarkTree c = new BookmarkTree(RebuildBuilder as CommandInfo);
            // The setter checks the new array against the space's current colorant count. The
            // fresh array keeps the copy from sharing storage with this object.
            c.ResolveSelection = new double[childContainer.Length];
            Array.Copy(childContainer, c.ResolveSelection, childContainer.Length);
            return c;
        }
    }

}
