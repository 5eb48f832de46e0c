/*
 * Implements a drag tool that tracks a rectangle between the press point and the current pointer,
 * draws an ellipse in it as live feedback and, on release, turns the final rectangle into a
 * BuilderType annotation. RebuildCondition starts tracking and records the page. ConnectFunction
 * redraws the feedback on each move. ToggleReference ends tracking, draws once more and builds the
 * annotation from the appearance brush and pen. startPoint, endPoint, lastBounds and isTracking
 * are shared across these calls, so they must arrive in press, move, release order.
 */
namespace IXVAVIK.Applications.PDFXplorer {
    using System;
    using System.ComponentModel.Design;
    using System.ComponentModel.Design.Serialization;
        internal class AssemblyScope : ConfigSet {
            private bool isTracking;
            private System.Drawing.Point startPoint;
            private System.Drawing.Point endPoint;
            /// <summary>
            /// The screen rectangle drawn last. DrawFeedback repaints it and then replaces it with
            /// the current rectangle, and ToggleReference converts it to page space for the
            /// annotation.
            /// </summary>
            private System.Drawing.Rectangle lastBounds;
            /// <summary>
            /// Brush and pen that style both the feedback ellipse and the annotation. They are read
            /// from context.UnregisterXmlFile once, at construction.
            /// </summary>
            private ToolboxHelper appearance;
            internal AssemblyScope(TreeNodeContext context) : base(context) {
                lastBounds = default(System.Drawing.Rectangle);
                appearance = context.UnregisterXmlFile;
            }
            internal override bool LoadDirectory(System.Drawing.Point location, System.Windows.Forms.MouseButtons buttons) {
                int result;
                // Once the pointer has moved away from the press point, the result depends on
                // whether buttons equals a value from AllocateDockingPane. While the start and end
                // points coincide, including before any press, the method returns a fixed value
                // from AllocateDockingPane.
                if (startPoint.X != endPoint.X || startPoint.Y != endPoint.Y) result = ((int)buttons == LineTableEditorAttribute.AllocateDockingPane(73041) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(73045) ? 1 : 0; else result = LineTableEditorAttribute.AllocateDockingPane(73049);
                return result != 0;
            }
            internal override void RebuildCondition(ClientStream page, System.Drawing.Point location, System.Windows.Forms.MouseButtons buttons) {
                // When buttons differs from a value from AllocateDockingPane, the test takes
                // another such value. Otherwise tracking starts only if a page was hit, so a press
                // outside every page leaves the tool idle.
                if ((byte)((int)buttons != LineTableEditorAttribute.AllocateDockingPane(73053) ? LineTableEditorAttribute.AllocateDockingPane(73057) : page != null ? 1 : 0) != 0) {
                    isTracking = LineTableEditorAttribute.AllocateDockingPane(73061) != 0;
                    startPoint = location;
                    // Setting start and end to the same point gives a zero-size rectangle, so
                    // LoadDirectory keeps returning its fixed value until the first move.
                    endPoint = location;
                    // The inherited activeColor keeps the page that was pressed. ToggleReference
                    // uses it instead of the page under the release point, so a drag that ends
                    // over another page still belongs to the page where it began.
                    activeColor = page;
                }
            }
            internal override void ConnectFunction(ClientStream page, System.Drawing.Point location, System.Windows.Forms.MouseButtons buttons) {
                if (isTracking) {
                    // When DisconnectForm is set, the pointer is passed through ReplaceAssembly
                    // before the rectangle is updated.
                    if (uriDisposed.DisconnectForm) {
                        location = ReplaceAssembly(location);
                    }
                    DrawFeedback(page, location, LineTableEditorAttribute.AllocateDockingPane(73065) != 0);
                }
            }
            internal override void ToggleReference(ClientStream page, System.Drawing.Point location, System.Windows.Forms.MouseButtons buttons) {
                // Runs only when isTracking differs from a value from AllocateDockingPane.
                // isTracking is reassigned before the final draw.
                if ((isTracking ? 1 : 0) != LineTableEditorAttribute.AllocateDockingPane(73069)) {
                    isTracking = LineTableEditorAttribute.AllocateDockingPane(73073) != 0;
                    if (uriDisposed.DisconnectForm) {
                        location = ReplaceAssembly(location);
                    }
                    // This last DrawFeedback leaves lastBounds equal to the final normalized
                    // rectangle, which EditMenuItem then converts. Calling EditMenuItem before it
                    // would use the rectangle from the previous move.
                    DrawFeedback(activeColor, location, LineTableEditorAttribute.AllocateDockingPane(73077) != 0);
                    BuilderType annotation = new BuilderType();
                    annotation.DeleteRegistry = activeColor.EditMenuItem(lastBounds);
                    System.Drawing.SolidBrush brush = appearance.AllocateSymbol;
                    if (brush != null) {
                        // OptionsQueue receives only the red, green and blue parts. Alpha is kept
                        // separately in RegisterContext: when it is below a value from
                        // AllocateDockingPane, it is divided by a value from BuildAssembly.
                        annotation.RegisterEditor = new OptionsQueue(brush.Color.R, brush.Color.G, brush.Color.B);
                        if (brush.Color.A < LineTableEditorAttribute.AllocateDockingPane(73081)) {
                            annotation.RegisterContext = brush.Color.A / LineTableEditorAttribute.BuildAssembly(73085);
                        }
                    }
                    System.Drawing.Pen pen = appearance.BuildAssembly;
                    if (pen != null) {
                        annotation.DisableActivity = new ContextSet();
                        annotation.DisableActivity.PublishTreeNode = new OptionsQueue(pen.Color.R, pen.Color.G, pen.Color.B);
                        annotation.DisableActivity.ShowToolbox = pen.Width;
                        // The cast to uint makes this an unsigned comparison. A ServerSite value
                        // is set only for dash styles above a value from AllocateDockingPane.
                        if ((uint)(int)pen.DashStyle > (uint)LineTableEditorAttribute.AllocateDockingPane(73093)) {
                            annotation.DisableActivity.BuildAssembly = (ServerSite)LineTableEditorAttribute.AllocateDockingPane(73097);
                        }
                        annotation.DisableActivity.AllocateSymbol = ToolboxHelper.PublishTreeNode(pen);
                        // This runs after the brush block, so whenever a pen exists its alpha
                        // overwrites any RegisterContext set from the brush.
                        annotation.RegisterContext = pen.Color.A / LineTableEditorAttribute.BuildAssembly(73101);
                    }
                    // Passes the finished annotation to the inherited HideQueue.
                    HideQueue(annotation);
                }
            }
            /// <summary>
            /// Redraws the feedback with double buffering. It normalizes the rectangle, paints the
            /// area of the previous feedback plus a margin into an offscreen bitmap, optionally
            /// draws the new shape there, copies the bitmap to the viewer in one call and finally
            /// stores the new rectangle in lastBounds.
            /// </summary>
            private void DrawFeedback(ClientStream page, System.Drawing.Point location, bool drawShape) {
                endPoint = location;
                int left = startPoint.X;
                int width = endPoint.X - startPoint.X;
                // Handles a drag to the left. When this branch is taken for start X 10 and end X
                // 4, the width of -6 becomes left 4 and width 6.
                if (width < LineTableEditorAttribute.AllocateDockingPane(73109)) {
                    left = endPoint.X;
                    width = -width;
                }
                int top = startPoint.Y;
                int height = endPoint.Y - startPoint.Y;
                if (height < LineTableEditorAttribute.AllocateDockingPane(73113)) {
                    top = endPoint.Y;
                    height = -height;
                }
                System.Drawing.Rectangle current = new System.Drawing.Rectangle(left, top, width, height);
                // Depending on the IsEmpty and Contains results compared with AllocateDockingPane
                // values, lastBounds may be widened by Union to cover both the old and the new
                // rectangle. One repaint then covers the old ellipse and the new one.
                if ((lastBounds.IsEmpty ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(73117)) {
                    if ((lastBounds.Contains(current) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(73121)) {
                        lastBounds = System.Drawing.Rectangle.Union(lastBounds, current);
                    }
                }
                int margin = LineTableEditorAttribute.AllocateDockingPane(73125);
                if (appearance.BuildAssembly != null) {
                    // The margin grows with the pen width so that the part of the stroke outside
                    // the rectangle is repainted too. The sum is truncated to int.
                    margin = (int)(appearance.BuildAssembly.Width + LineTableEditorAttribute.BuildAssembly(73129));
                }
                using (System.Drawing.Bitmap buffer = new System.Drawing.Bitmap(lastBounds.Width + LineTableEditorAttribute.AllocateDockingPane(73137) * margin, lastBounds.Height + LineTableEditorAttribute.AllocateDockingPane(73141) * margin, (System.Drawing.Imaging.PixelFormat)LineTableEditorAttribute.AllocateDockingPane(73145))) {
                    using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(buffer)) {
                        // The translation maps world point lastBounds.X - margin to bitmap x 0.
                        // For lastBounds.X 100 and margin 3 the offset is -97, and the bitmap is
                        // later drawn at screen x 97.
                        graphics.TranslateTransform(-lastBounds.X + margin, (float)(-lastBounds.Y + margin));
                        // The padded area is painted through uriDisposed.DetachOutline before the
                        // shape, so the shape lands on that background and not on the earlier
                        // feedback.
                        uriDisposed.DetachOutline(graphics, new System.Drawing.Rectangle(lastBounds.X - margin, lastBounds.Y - margin, lastBounds.Width + LineTableEditorAttribute.AllocateDockingPane(73149) * margin, lastBounds.Height + LineTableEditorAttribute.AllocateDockingPane(73153) * margin), LineTableEditorAttribute.AllocateDockingPane(73157) != 0, null);
                        if (drawShape) {
                            // This smoothing mode applies only to the ellipse that RebuildPlugin
                            // draws into the bitmap.
                            graphics.SmoothingMode = (System.Drawing.Drawing2D.SmoothingMode)LineTableEditorAttribute.AllocateDockingPane(73161);
                            RebuildPlugin(graphics);
                        }
                    }
                    using (System.Drawing.Graphics screen = uriDisposed.CreateGraphics()) {
                        screen.DrawImageUnscaled(buffer, lastBounds.X - margin, lastBounds.Y - margin);
                    }
                }
                // The current rectangle becomes lastBounds only after drawing, so the next call
                // repaints this area.
                lastBounds.X = left;
                lastBounds.Y = top;
                lastBounds.Width = width;
                lastBounds.Height = height;
            }
            /// <summary>
            /// Because it is an override, it can also be reached through the base type. It draws
            /// only while tracking and recomputes the rectangle from startPoint and endPoint
            /// instead of using lastBounds.
            /// </summary>
            internal override void RebuildPlugin(System.Drawing.Graphics graphics) {
                if (isTracking) {
                    int left = startPoint.X;
                    int width = endPoint.X - startPoint.X;
                    if (width < LineTableEditorAttribute.AllocateDockingPane(73165)) {
                        left = endPoint.X;
                        width = -width;
                    }
                    int top = startPoint.Y;
                    int height = endPoint.Y - startPoint.Y;
                    if (height < LineTableEditorAttribute.AllocateDockingPane(73169)) {
                        top = endPoint.Y;
                        height = -height;
                    }
                    if (appearance.AllocateSymbol != null) {
                        // The fill comes first and the outline after, so the brush does not cover
                        // the pen stroke.
                        graphics.FillEllipse(appearance.AllocateSymbol, left, top, width, height);
                    }
                    if (appearance.BuildAssembly != null) {
                        graphics.DrawEllipse(appearance.BuildAssembly, left, top, width, height);
                    }
                    // Then passes the same rectangle and uriDisposed.DeployStream to EnablePage on
                    // the page returned by BuildPage.
                    uriDisposed.BuildPage(LineTableEditorAttribute.AllocateDockingPane(73173)).EnablePage(graphics, new System.Drawing.Rectangle(left, top, width, height), uriDisposed.DeployStream);
                }
            }
        }
}
