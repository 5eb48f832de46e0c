/*
 * Reads up to five rectangle entries and a rotation value from a page object when constructed, and
 * wraps each rectangle it finds in a FileEditor. Entries that are absent stay null. The width and
 * height properties use the crop rectangle when it exists and the media rectangle otherwise. They
 * then pick one of its two extents according to the absolute rotation. The rotation setter folds
 * any integer into a fixed range one step at a time, while the constructor writes the field
 * directly. A separate EditorStream slot can be set only from inside the assembly.
 */
using System;

namespace IXVAVIK.Applications.PDFXplorer {
    /// <summary>
    /// Page geometry read from a page dictionary: its boxes, its pageRotation, and a width and height
    /// adjusted for that pageRotation.
    /// </summary>
    public class AspectTree {
        private FileEditor mediaBox;
        private FileEditor cropBox;
        private FileEditor sessionToken;
        private FileEditor outputAvailable;
        private FileEditor categoryAvailable;
        private int pageRotation;
        private EditorStream userDataSet;

        /// <summary>Initializes a new instance of the <see cref="AspectTree"/> class.</summary>
        internal AspectTree(PaneScope page) {
            // Each lookup uses an `is` pattern, so a missing key or a value of another type leaves
            // the field null instead of throwing.
            if (SymbolManager.ShowToolbox(page, DomainList.handlerHandle) is ProjectCollection mediaArray) {
                this.mediaBox = new FileEditor(mediaArray);
            }
            if (SymbolManager.ShowToolbox(page, DomainList.nameHeader) is ProjectCollection cropArray) {
                this.cropBox = new FileEditor(cropArray);
            }
            if (SymbolManager.ShowToolbox(page, DomainList.parentAddress) is ProjectCollection docPages) {
                this.sessionToken = new FileEditor(docPages);
            }
            if (SymbolManager.ShowToolbox(page, DomainList.messageHeader) is ProjectCollection printMenu) {
                this.outputAvailable = new FileEditor(printMenu);
            }
            if (SymbolManager.ShowToolbox(page, DomainList.pathMap) is ProjectCollection referenceMenu) {
                this.categoryAvailable = new FileEditor(referenceMenu);
            }
            if (SymbolManager.ShowToolbox(page, DomainList.timerHandle) is ContextHelper setting) {
                // The value from ExitPciture is cast and stored in the field directly, so it does
                // not pass through the range folding done in the DisablePage setter.
                this.pageRotation = (int)setting.ExitPciture;
            }
        }

        public FileEditor ShowToolbox {
            get {
                return this.mediaBox;
            }
        }

        public FileEditor PublishTreeNode {
            get {
                return this.cropBox;
            }
        }

        public FileEditor AttachToolbar {
            get {
                return this.sessionToken;
            }
        }

        public FileEditor CloseReference {
            get {
                return this.outputAvailable;
            }
        }

        public FileEditor FormatTreeNode {
            get {
                return this.categoryAvailable;
            }
        }

        public double OrderStream {
            get {
                // Taking the absolute value makes a negative rotation choose the same extent as
                // its positive counterpart.
                int rotation = Math.Abs(this.DisablePage);
                // The crop rectangle takes priority, and the media rectangle is used only when no
                // crop entry was read.
                FileEditor source = this.PublishTreeNode ?? this.ShowToolbox;
                // When neither rectangle exists, the result comes from a constant-derived value
                // rather than from page data.
                return source != null
                    ? rotation == 0 || rotation == LineTableEditorAttribute.AllocateDockingPane(1691293) ? source.PublishTreeNode : source.AttachToolbar
                    : LineTableEditorAttribute.BuildAssembly(1691297);
            }
        }

        public double BuildSymbol {
            get {
                int rotation = Math.Abs(this.DisablePage);
                FileEditor source = this.PublishTreeNode ?? this.ShowToolbox;
                // Mirrors OrderStream with the two extents swapped, so for any rotation the pair
                // returns one extent each.
                return source != null
                    ? rotation == 0 || rotation == LineTableEditorAttribute.AllocateDockingPane(1691305) ? source.AttachToolbar : source.PublishTreeNode
                    : LineTableEditorAttribute.BuildAssembly(1691309);
            }
        }

        public int DisablePage {
            get {
                return this.pageRotation;
            }
            // Normalizes the pageRotation into a single full-turn range, whatever the input sign or
            // size, so the width and height checks only have to compare against a few values.
            internal set {
                this.pageRotation = value;
                // Adds one step per pass until the value reaches the lower bound, so a very large
                // negative input takes many iterations.
                while (this.pageRotation < LineTableEditorAttribute.AllocateDockingPane(1691321)) {
                    this.pageRotation += LineTableEditorAttribute.AllocateDockingPane(1691317);
                }
                // The bound comparison is tested against a constant-derived flag. The loop
                // subtracts one step per pass until that combined test fails.
                while ((this.pageRotation < LineTableEditorAttribute.AllocateDockingPane(1691329)) == (LineTableEditorAttribute.AllocateDockingPane(1691333) != 0)) {
                    this.pageRotation -= LineTableEditorAttribute.AllocateDockingPane(1691325);
                }
            }
        }

        public EditorStream Reduce {
            get {
                return this.userDataSet;
            }
            internal set {
                this.userDataSet = value;
            }
        }
    }
}
