/*
 * Implements a rectangle drag tool like the others here, styled by context.QuoteMenu, whose
 * release builds a RegistryHelper annotation from the final rectangle. It uses the same press,
 * move and release order, shared through startPoint, endPoint, lastBounds and isTracking. An
 * annotation is made only when the final rectangle passes a width and height test. Feedback is
 * drawn through a page's EnablePage rather than directly.
 */
namespace IXVAVIK.Applications.PDFXplorer {
    using System;
    using System.ComponentModel.Design;
    using System.ComponentModel.Design.Serialization;
        internal class EditorSerializer : ConfigSet {
            private bool isTracking;
            private System.Drawing.Point startPoint;
            private System.Drawing.Point endPoint;
            private System.Drawing.Rectangle lastBounds;
            /// <summary>
            /// Read from context.QuoteMenu. It styles both the feedback and the annotation.
            /// </summary>
            private ToolboxHelper appearance;
            internal EditorSerializer(TreeNodeContext context) : base(context) {
                lastBounds = default(System.Drawing.Rectangle);
                appearance = context.QuoteMenu;
            }
            internal override bool LoadDirectory(System.Drawing.Point location, System.Windows.Forms.MouseButtons buttons) {
                int result;
                // While the press and current points coincide, the method returns a fixed
                // AllocateDockingPane value; after movement, the buttons comparison decides.
                if (startPoint.X != endPoint.X || startPoint.Y != endPoint.Y) result = ((int)buttons == LineTableEditorAttribute.AllocateDockingPane(73385) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(73389) ? 1 : 0; else result = LineTableEditorAttribute.AllocateDockingPane(73393);
                return result != 0;
            }
            internal override void RebuildCondition(ClientStream page, System.Drawing.Point location, System.Windows.Forms.MouseButtons buttons) {
                // Tracking starts only when the buttons check falls through to page != null.
                if ((byte)((int)buttons != LineTableEditorAttribute.AllocateDockingPane(73397) ? LineTableEditorAttribute.AllocateDockingPane(73401) : page != null ? 1 : 0) != 0) {
                    isTracking = LineTableEditorAttribute.AllocateDockingPane(73405) != 0;
                    startPoint = location;
                    endPoint = location;
                    // The pressed page is kept in the inherited activeColor for use at release.
                    activeColor = page;
                }
            }
            internal override void ConnectFunction(ClientStream page, System.Drawing.Point location, System.Windows.Forms.MouseButtons buttons) {
                if (isTracking) {
                    // When DisconnectForm is set, the pointer is passed through ReplaceAssembly
                    // before the redraw.
                    if (uriDisposed.DisconnectForm) {
                        location = ReplaceAssembly(location);
                    }
                    DrawFeedback(page, location, LineTableEditorAttribute.AllocateDockingPane(73409) != 0);
                }
            }
            internal override void ToggleReference(ClientStream page, System.Drawing.Point location, System.Windows.Forms.MouseButtons buttons) {
                if ((isTracking ? 1 : 0) != LineTableEditorAttribute.AllocateDockingPane(73413)) {
                    isTracking = LineTableEditorAttribute.AllocateDockingPane(73417) != 0;
                    if (uriDisposed.DisconnectForm) {
                        location = ReplaceAssembly(location);
                    }
                    // Sets lastBounds to the final normalized rectangle, which the size test and
                    // EditMenuItem below both read.
                    DrawFeedback(activeColor, location, LineTableEditorAttribute.AllocateDockingPane(73421) != 0);
                    // If the width is at most a value from AllocateDockingPane, the test takes
                    // another such value. Otherwise it requires the height to exceed a value from
                    // AllocateDockingPane, so a drag that is too thin can produce no annotation.
                    if ((byte)(lastBounds.Width <= LineTableEditorAttribute.AllocateDockingPane(73425) ? LineTableEditorAttribute.AllocateDockingPane(73433) : lastBounds.Height > LineTableEditorAttribute.AllocateDockingPane(73429) ? 1 : 0) != 0) {
                        RegistryHelper annotation = new RegistryHelper();
                        // EditMenuItem converts the screen rectangle in lastBounds to the page's
                        // space.
                        annotation.DeleteRegistry = activeColor.EditMenuItem(lastBounds);
                        System.Drawing.SolidBrush brush = appearance.AllocateSymbol;
                        if (brush != null) {
                            annotation.RegisterEditor = new OptionsQueue(brush.Color.R, brush.Color.G, brush.Color.B);
                            // The brush alpha is stored only when it is below a value from
                            // AllocateDockingPane, and then divided by a value from BuildAssembly.
                            if (brush.Color.A < LineTableEditorAttribute.AllocateDockingPane(73437)) {
                                annotation.RegisterContext = brush.Color.A / LineTableEditorAttribute.BuildAssembly(73441);
                            }
                        }
                        System.Drawing.Pen pen = appearance.BuildAssembly;
                        if (pen != null) {
                            annotation.OpenTreeNode = new OptionsQueue(pen.Color.R, pen.Color.G, pen.Color.B);
                            annotation.DisposeStub = pen.Width;
                            // This runs after the brush block, so a pen's alpha overwrites any
                            // RegisterContext taken from the brush.
                            annotation.RegisterContext = pen.Color.A / LineTableEditorAttribute.BuildAssembly(73449);
                        }
                        // Passes the finished annotation to the inherited HideQueue.
                        HideQueue(annotation);
                    }
                }
            }
            /// <summary>
            /// Double-buffered redraw: it normalizes the rectangle, repaints the previous area plus
            /// a margin into a bitmap, optionally draws the shape and copies the result to the
            /// viewer.
            /// </summary>
            private void DrawFeedback(ClientStream page, System.Drawing.Point location, bool drawShape) {
                endPoint = location;
                int left = startPoint.X;
                int width = endPoint.X - startPoint.X;
                // When this branch is taken, start X 30 and end X 12 give a width of -18, which
                // becomes left 12 and width 18.
                if (width < LineTableEditorAttribute.AllocateDockingPane(73457)) {
                    left = endPoint.X;
                    width = -width;
                }
                int top = startPoint.Y;
                int height = endPoint.Y - startPoint.Y;
                if (height < LineTableEditorAttribute.AllocateDockingPane(73461)) {
                    top = endPoint.Y;
                    height = -height;
                }
                System.Drawing.Rectangle current = new System.Drawing.Rectangle(left, top, width, height);
                // Depending on the IsEmpty and Contains checks, lastBounds may be widened by Union
                // so that the old feedback is repainted together with the new.
                if ((lastBounds.IsEmpty ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(73465)) {
                    if ((lastBounds.Contains(current) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(73469)) {
                        lastBounds = System.Drawing.Rectangle.Union(lastBounds, current);
                    }
                }
                int margin = LineTableEditorAttribute.AllocateDockingPane(73473);
                if (appearance.BuildAssembly != null) {
                    // The margin follows the pen width, plus a value from BuildAssembly, truncated
                    // to int, so that strokes beyond the rectangle are covered.
                    margin = (int)(appearance.BuildAssembly.Width + LineTableEditorAttribute.BuildAssembly(73477));
                }
                using (System.Drawing.Bitmap buffer = new System.Drawing.Bitmap(lastBounds.Width + LineTableEditorAttribute.AllocateDockingPane(73485) * margin, lastBounds.Height + LineTableEditorAttribute.AllocateDockingPane(73489) * margin, (System.Drawing.Imaging.PixelFormat)LineTableEditorAttribute.AllocateDockingPane(73493))) {
                    using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(buffer)) {
                        // The translation puts world point lastBounds.X - margin at bitmap x 0,
                        // matching where the bitmap is drawn on screen below.
                        graphics.TranslateTransform(-lastBounds.X + margin, (float)(-lastBounds.Y + margin));
                        uriDisposed.DetachOutline(graphics, new System.Drawing.Rectangle(lastBounds.X - margin, lastBounds.Y - margin, lastBounds.Width + LineTableEditorAttribute.AllocateDockingPane(73497) * margin, lastBounds.Height + LineTableEditorAttribute.AllocateDockingPane(73501) * margin), LineTableEditorAttribute.AllocateDockingPane(73505) != 0, null);
                        if (drawShape) {
                            RebuildPlugin(graphics);
                        }
                    }
                    using (System.Drawing.Graphics screen = uriDisposed.CreateGraphics()) {
                        screen.DrawImageUnscaled(buffer, lastBounds.X - margin, lastBounds.Y - margin);
                    }
                }
                // The current rectangle replaces lastBounds only after drawing, so the next call
                // repaints it.
                lastBounds.X = left;
                lastBounds.Y = top;
                lastBounds.Width = width;
                lastBounds.Height = height;
            }
            /// <summary>
            /// Draws only while tracking. It recomputes the normalized rectangle and lets
            /// EnablePage on the page from BuildPage draw it with appearance.
            /// </summary>
            internal override void RebuildPlugin(System.Drawing.Graphics graphics) {
                if (isTracking) {
                    int left = startPoint.X;
                    int width = endPoint.X - startPoint.X;
                    if (width < LineTableEditorAttribute.AllocateDockingPane(73509)) {
                        left = endPoint.X;
                        width = -width;
                    }
                    int top = startPoint.Y;
                    int height = endPoint.Y - startPoint.Y;
                    if (height < LineTableEditorAttribute.AllocateDockingPane(73513)) {
                        top = endPoint.Y;
                        height = -height;
                    }
                    uriDisposed.BuildPage(LineTableEditorAttribute.AllocateDockingPane(73517)).EnablePage(graphics, new System.Drawing.Rectangle(left, top, width, height), appearance);
                }
            }
        }
}
