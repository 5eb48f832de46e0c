/*
 * Adds no members of its own; it passes the TreeNodeContext to BitmapHelper and serves as the base
 * of the tools here.
 */
namespace IXVAVIK.Applications.PDFXplorer {
    using System.ComponentModel.Design;
    using System.ComponentModel.Design.Serialization;
        internal class ConfigSet : BitmapHelper {
            internal ConfigSet(TreeNodeContext context) : base(context) {
            }
        }
}
