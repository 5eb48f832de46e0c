/*
 * A range value of the activeUri kind. It holds a 64-bit position and a 32-bit length and writes
 * them as two numbers followed by a separator.
 */
namespace IXVAVIK.Applications.PDFXplorer {
    using System;
    using System.IO;
    using System.Globalization;
    
    public class NodeType : IconType {
        private Int64 position;
        private Int32 length;
        public NodeType() {
            lineSet = FunctionEditor.activeUri;
        }
        /// <summary>
        /// This constructor takes a 32-bit position, so a position beyond Int32 range can be set
        /// only through JoinTreeNode.
        /// </summary>
        public NodeType(Int32 position, Int32 length) : this() {
            this.position = position;
            this.length = length;
        }
        public Int64 JoinTreeNode {
            get {
                return position;
            }
            set {
                position = value;
            }
        }
        public Int32 ClearRegistry {
            get {
                return length;
            }
            set {
                length = value;
            }
        }
        public override String ToString() {
            return String.Format(CultureInfo.InvariantCulture, "StreamRange at {0} with length {1}", position, length);
        }
        /// <summary>
        /// Both values go through one DisconnectFile call, position first, and the separator text
        /// follows.
        /// </summary>
        internal override void ViewContext(BuilderFactory context, Int64 objectNumber) {
            Stream/*!*/ y = context.AttachToolbar;
            IconFactory.DisconnectFile(y, new Int64[2] {
                position,
                length,
            });
            IconFactory.ListImage(context.AttachToolbar, " | ");
        }
        /// <summary>
        /// Matches only another NodeType with the same position and length. Other types and null
        /// give false.
        /// </summary>
        protected internal override Boolean UnregisterActivity(IconType other) {
            NodeType a = other as NodeType;
            if (a == null) {
                return false;
            }
            return a.JoinTreeNode == JoinTreeNode && a.ClearRegistry == ClearRegistry;
        }
    }
}
