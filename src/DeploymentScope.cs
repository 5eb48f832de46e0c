/*
 * Implements a drag tool that records a rectangle between the press point and the pointer and
 * shows feedback through a page's EnablePage. On release it builds one of several IconList
 * annotation kinds, chosen by shapeKind and titled with a prefix plus the current time. The press,
 * move and release flow, the rectangle normalization and the double-buffered redraw match the
 * other ConfigSet tools, and startPoint, endPoint, lastBounds and isTracking are shared between
 * calls. EnableTemplate then wraps the annotation in a MenuLayout, lets a handler on uriDisposed
 * decline it, adds it to the page and reports the addition.
 */
namespace IXVAVIK.Applications.PDFXplorer {
    using System;
    using System.ComponentModel.Design;
    using System.ComponentModel.Design.Serialization;
        internal class DeploymentScope : ConfigSet {
            /// <summary>
            /// Read once from context.DeleteComponent. After a value from AllocateDockingPane is
            /// subtracted, it selects the switch case in ToggleReference.
            /// </summary>
            private ActionDesigner shapeKind;
            private bool isTracking;
            private System.Drawing.Point startPoint;
            private System.Drawing.Point endPoint;
            private System.Drawing.Rectangle lastBounds;
            /// <summary>
            /// Read from context.BuildLine. It styles both the feedback and the annotation.
            /// </summary>
            private ToolboxHelper appearance;
            internal DeploymentScope(TreeNodeContext context) : base(context) {
                lastBounds = default(System.Drawing.Rectangle);
                appearance = context.BuildLine;
                shapeKind = context.DeleteComponent;
            }
            internal override bool LoadDirectory(System.Drawing.Point location, System.Windows.Forms.MouseButtons buttons) {
                int result;
                // Same rule as the other tools. While the press and current points coincide, a
                // fixed AllocateDockingPane value is returned; otherwise the buttons comparison
                // decides.
                if (startPoint.X != endPoint.X || startPoint.Y != endPoint.Y) result = ((int)buttons == LineTableEditorAttribute.AllocateDockingPane(73205) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(73209) ? 1 : 0; else result = LineTableEditorAttribute.AllocateDockingPane(73213);
                return result != 0;
            }
            internal override void RebuildCondition(ClientStream page, System.Drawing.Point location, System.Windows.Forms.MouseButtons buttons) {
                // Tracking starts only when the buttons check falls through to page != null, that
                // is, when the press landed on a page.
                if ((byte)((int)buttons != LineTableEditorAttribute.AllocateDockingPane(73217) ? LineTableEditorAttribute.AllocateDockingPane(73221) : page != null ? 1 : 0) != 0) {
                    isTracking = LineTableEditorAttribute.AllocateDockingPane(73225) != 0;
                    startPoint = location;
                    endPoint = location;
                    // The pressed page is kept in the inherited activeColor and used at release,
                    // whatever page lies under the pointer then.
                    activeColor = page;
                }
            }
            internal override void ConnectFunction(ClientStream page, System.Drawing.Point location, System.Windows.Forms.MouseButtons buttons) {
                if (isTracking) {
                    // When DisconnectForm is set, the pointer is passed through ReplaceAssembly
                    // first.
                    if (uriDisposed.DisconnectForm) {
                        location = ReplaceAssembly(location);
                    }
                    DrawFeedback(page, location, LineTableEditorAttribute.AllocateDockingPane(73229) != 0);
                }
            }
            internal override void ToggleReference(ClientStream page, System.Drawing.Point location, System.Windows.Forms.MouseButtons buttons) {
                if ((isTracking ? 1 : 0) != LineTableEditorAttribute.AllocateDockingPane(73233)) {
                    isTracking = LineTableEditorAttribute.AllocateDockingPane(73237) != 0;
                    if (uriDisposed.DisconnectForm) {
                        location = ReplaceAssembly(location);
                    }
                    // The final redraw sets lastBounds to the final rectangle, which EditMenuItem
                    // converts further down. This call must therefore come before the annotation
                    // is filled.
                    DrawFeedback(activeColor, location, LineTableEditorAttribute.AllocateDockingPane(73241) != 0);
                    IconList annotation = null;
                    string titlePrefix = ToolboxStream.ListImage(369181);
                    string title;
                    System.Drawing.SolidBrush brush;
                    System.Drawing.Pen pen;
                    System.DateTime now = System.DateTime.Now;
                    // The title is the ListImage prefix followed by the local time, formatted with
                    // a ListImage format string. Annotations made at times that format differently
                    // get different titles.
                    title = string.Concat(titlePrefix, now.ToString(ToolboxStream.ListImage(369184)));
                    // The cases are offsets from a value k taken from AllocateDockingPane. For
                    // example, shapeKind equal to k + 2 builds a ConditionFactory. Case 4 is
                    // listed before case 3, which has no effect in a switch.
                    switch ((int)shapeKind - LineTableEditorAttribute.AllocateDockingPane(73245)) {
                    case 0:
                        annotation = new NetworkToken(title);
                        break;
                    case 1:
                        // Besides creating the DiskProvider, this case reaches two SaveBuilder
                        // entries by index through as-casts to MethodSet and MemoryStream and
                        // gives them a ListImage text and a NodeEditor value.
                        annotation = new DiskProvider(title);
                        ((object)annotation.SaveBuilder[LineTableEditorAttribute.AllocateDockingPane(73249)] as MethodSet).EditVector = ToolboxStream.ListImage(13970);
                        ((object)annotation.SaveBuilder[LineTableEditorAttribute.AllocateDockingPane(73253)] as MemoryStream).OpenPciture = (NodeEditor)LineTableEditorAttribute.AllocateDockingPane(73257);
                        break;
                    case 2:
                        annotation = new ConditionFactory(title);
                        // A MenuFactory is appended to SaveBuilder before entries are addressed by
                        // index, so those indices can reach the added entry.
                        annotation.SaveBuilder.Add((StoreSite)new MenuFactory());
                        ((object)annotation.SaveBuilder[LineTableEditorAttribute.AllocateDockingPane(73261)] as MemoryStream).EditVector = ToolboxStream.ListImage(13970);
                        ((object)annotation.SaveBuilder[LineTableEditorAttribute.AllocateDockingPane(73265)] as MemoryStream).OpenPciture = (NodeEditor)LineTableEditorAttribute.AllocateDockingPane(73269);
                        break;
                    case 4:
                        annotation = new ProcessService(title);
                        break;
                    case 3:
                        annotation = new DriveSerializer(title);
                        break;
                    case 5:
                        annotation = new ToolbarDesigner(title);
                        break;
                    case 6:
                        annotation = new MethodContext(title);
                        break;
                    }
                    // The common settings go to SaveBuilder entries picked by AllocateDockingPane
                    // indices: the page-space rectangle from EditMenuItem, the brush colour, and
                    // the pen colour and width.
                    annotation.SaveBuilder[LineTableEditorAttribute.AllocateDockingPane(73273)].DeleteRegistry = activeColor.EditMenuItem(lastBounds);
                    brush = appearance.AllocateSymbol;
                    if (brush != null) {
                        // Unlike the other tools, this one stores no alpha; only red, green and
                        // blue are taken from the brush and the pen.
                        annotation.SaveBuilder[LineTableEditorAttribute.AllocateDockingPane(73277)].UnregisterXmlFile = new OptionsQueue(brush.Color.R, brush.Color.G, brush.Color.B);
                    }
                    pen = appearance.BuildAssembly;
                    if (pen != null) {
                        annotation.SaveBuilder[LineTableEditorAttribute.AllocateDockingPane(73281)].OpenTreeNode = new OptionsQueue(pen.Color.R, pen.Color.G, pen.Color.B);
                        annotation.SaveBuilder[LineTableEditorAttribute.AllocateDockingPane(73285)].DisposeStub = pen.Width;
                    }
                    // EnableTemplate decides whether the annotation is actually added to the page.
                    EnableTemplate(annotation);
                }
            }
            /// <summary>
            /// Wraps the annotation in a MenuLayout via MenuLayout.ExitMemory and adds it to
            /// activeColor.LoadDirectory.CloseReference, unless the handler reached through
            /// uriDisposed.ProcessClient declines it. activeColor must already be set, so this
            /// relies on an earlier RebuildCondition.
            /// </summary>
            protected void EnableTemplate(IconList annotation) {
                MenuLayout layout = MenuLayout.ExitMemory(annotation);
                layout.CloseReference[LineTableEditorAttribute.AllocateDockingPane(73289)].EditStub = LineTableEditorAttribute.AllocateDockingPane(73293) != 0;
                layout.AttachToolbar = LineTableEditorAttribute.AllocateDockingPane(73297) != 0;
                // The default decision, used when no pre-add notification is raised.
                bool accepted = LineTableEditorAttribute.AllocateDockingPane(73301) != 0;
                if (uriDisposed.RegisterClient) {
                    // An entry picked by AllocateDockingPane receives the page's LoadDirectory
                    // before ProcessClient runs, so the layout carries its page while handlers
                    // look at it.
                    layout.CloseReference[LineTableEditorAttribute.AllocateDockingPane(73305)].RebuildCondition = activeColor.LoadDirectory;
                    ToolbarToken addingArgs = new ToolbarToken(layout);
                    uriDisposed.ProcessClient(addingArgs);
                    // The decision is read back from addingArgs.AllocateDockingPane after
                    // ProcessClient returns, so a handler can change it.
                    accepted = addingArgs.AllocateDockingPane;
                }
                if (accepted) {
                    // The layout is added only after acceptance. The post-add notice through
                    // RemoveComponent follows the add, and only when DisconnectMemory is set.
                    activeColor.LoadDirectory.CloseReference.Add(layout);
                    if (uriDisposed.DisconnectMemory) {
                        ToolbarToken addedArgs = new ToolbarToken(layout);
                        uriDisposed.RemoveComponent(addedArgs);
                    }
                    // After the add, EditStub is set again and FreeOutline is called on the same
                    // entry.
                    layout.CloseReference[LineTableEditorAttribute.AllocateDockingPane(73309)].EditStub = LineTableEditorAttribute.AllocateDockingPane(73313) != 0;
                    layout.CloseReference[LineTableEditorAttribute.AllocateDockingPane(73317)].FreeOutline();
                }
            }
            /// <summary>
            /// The same double-buffered redraw as the other drag tools, except that no smoothing
            /// mode is set before RebuildPlugin.
            /// </summary>
            private void DrawFeedback(ClientStream page, System.Drawing.Point location, bool drawShape) {
                endPoint = location;
                int left = startPoint.X;
                int width = endPoint.X - startPoint.X;
                if (width < LineTableEditorAttribute.AllocateDockingPane(73321)) {
                    left = endPoint.X;
                    width = -width;
                }
                int top = startPoint.Y;
                int height = endPoint.Y - startPoint.Y;
                // When this branch is taken, start Y 50 and end Y 20 give a height of -30, which
                // becomes top 20 and height 30.
                if (height < LineTableEditorAttribute.AllocateDockingPane(73325)) {
                    top = endPoint.Y;
                    height = -height;
                }
                System.Drawing.Rectangle current = new System.Drawing.Rectangle(left, top, width, height);
                // Depending on the IsEmpty and Contains checks, lastBounds may be widened by
                // Union, so one repaint covers both the previous and the current feedback.
                if ((lastBounds.IsEmpty ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(73329)) {
                    if ((lastBounds.Contains(current) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(73333)) {
                        lastBounds = System.Drawing.Rectangle.Union(lastBounds, current);
                    }
                }
                int margin = LineTableEditorAttribute.AllocateDockingPane(73337);
                if (appearance.BuildAssembly != null) {
                    // The pen width, plus a value from BuildAssembly and truncated to int, pads
                    // the repainted area so strokes outside the rectangle are redrawn too.
                    margin = (int)(appearance.BuildAssembly.Width + LineTableEditorAttribute.BuildAssembly(73341));
                }
                using (System.Drawing.Bitmap buffer = new System.Drawing.Bitmap(lastBounds.Width + LineTableEditorAttribute.AllocateDockingPane(73349) * margin, lastBounds.Height + LineTableEditorAttribute.AllocateDockingPane(73353) * margin, (System.Drawing.Imaging.PixelFormat)LineTableEditorAttribute.AllocateDockingPane(73357))) {
                    using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(buffer)) {
                        // For lastBounds.Y 40 and margin 5, the offset is -35, so world y 35 lands
                        // on bitmap row 0 and the bitmap is drawn at screen y 35.
                        graphics.TranslateTransform(-lastBounds.X + margin, (float)(-lastBounds.Y + margin));
                        uriDisposed.DetachOutline(graphics, new System.Drawing.Rectangle(lastBounds.X - margin, lastBounds.Y - margin, lastBounds.Width + LineTableEditorAttribute.AllocateDockingPane(73361) * margin, lastBounds.Height + LineTableEditorAttribute.AllocateDockingPane(73365) * margin), LineTableEditorAttribute.AllocateDockingPane(73369) != 0, null);
                        if (drawShape) {
                            RebuildPlugin(graphics);
                        }
                    }
                    using (System.Drawing.Graphics screen = uriDisposed.CreateGraphics()) {
                        screen.DrawImageUnscaled(buffer, lastBounds.X - margin, lastBounds.Y - margin);
                    }
                }
                // Storing the rectangle after drawing makes the next call repaint this area.
                lastBounds.X = left;
                lastBounds.Y = top;
                lastBounds.Width = width;
                lastBounds.Height = height;
            }
            /// <summary>
            /// Draws nothing itself. While tracking, it hands the normalized rectangle and
            /// appearance to EnablePage on the page returned by BuildPage, so that page object
            /// decides what is drawn.
            /// </summary>
            internal override void RebuildPlugin(System.Drawing.Graphics graphics) {
                if (isTracking) {
                    int left = startPoint.X;
                    int width = endPoint.X - startPoint.X;
                    if (width < LineTableEditorAttribute.AllocateDockingPane(73373)) {
                        left = endPoint.X;
                        width = -width;
                    }
                    int top = startPoint.Y;
                    int height = endPoint.Y - startPoint.Y;
                    if (height < LineTableEditorAttribute.AllocateDockingPane(73377)) {
                        top = endPoint.Y;
                        height = -height;
                    }
                    uriDisposed.BuildPage(LineTableEditorAttribute.AllocateDockingPane(73381)).EnablePage(graphics, new System.Drawing.Rectangle(left, top, width, height), appearance);
                }
            }
        }
}
