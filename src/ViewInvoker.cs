/*
 * Implements a single-click tool. It ignores press and move, and on a release over a page it
 * places a TextFileTable note at the release point, styled by context.OpenStream, then passes the
 * note to HideQueue.
 */
namespace IXVAVIK.Applications.PDFXplorer {
    using System.ComponentModel.Design;
    using System.ComponentModel.Design.Serialization;
        internal class ViewInvoker : ConfigSet {
            private ToolboxHelper appearance;
            internal ViewInvoker(TreeNodeContext context) : base(context) {
                appearance = context.OpenStream;
            }
            internal override bool LoadDirectory(System.Drawing.Point location, System.Windows.Forms.MouseButtons buttons) {
                // Unlike the drag tools, there is no movement check; the answer depends only on
                // buttons compared with two AllocateDockingPane values.
                return ((int)buttons == LineTableEditorAttribute.AllocateDockingPane(73177) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(73181);
            }
            /// <summary>
            /// Press and move do nothing, so this tool keeps no tracking state between calls.
            /// </summary>
            internal override void RebuildCondition(ClientStream page, System.Drawing.Point location, System.Windows.Forms.MouseButtons buttons) {
            }
            internal override void ConnectFunction(ClientStream page, System.Drawing.Point location, System.Windows.Forms.MouseButtons buttons) {
            }
            internal override void ToggleReference(ClientStream page, System.Drawing.Point location, System.Windows.Forms.MouseButtons buttons) {
                // A release outside any page does nothing and leaves activeColor as it was.
                if (page != null) {
                    activeColor = page;
                    TextFileTable note = new TextFileTable();
                    // RemoveBookmark receives the release point's X and Y, and its result sets the
                    // note's position.
                    note.UpdateActivity = activeColor.RemoveBookmark(location.X, location.Y);
                    System.Drawing.SolidBrush brush = appearance.AllocateSymbol;
                    if (brush != null) {
                        note.RegisterEditor = new OptionsQueue(brush.Color.R, brush.Color.G, brush.Color.B);
                        // The brush alpha is stored only when it is below a value from
                        // AllocateDockingPane, divided by a value from BuildAssembly.
                        if (brush.Color.A < LineTableEditorAttribute.AllocateDockingPane(73185)) {
                            note.RegisterContext = brush.Color.A / LineTableEditorAttribute.BuildAssembly(73189);
                        }
                    }
                    System.Drawing.Pen pen = appearance.BuildAssembly;
                    if (pen != null) {
                        note.BuildLine = new OptionsQueue(pen.Color.R, pen.Color.G, pen.Color.B);
                        // As in the other tools, a pen's alpha overwrites any alpha taken from the
                        // brush.
                        note.RegisterContext = pen.Color.A / LineTableEditorAttribute.BuildAssembly(73197);
                    }
                    HideQueue(note);
                }
            }
        }
}
