/*
 * Three mouse-driven annotation tools share the ConfigSet base: freehand ink, a straight line that
 * can also edit an existing line's endpoints, and a rectangle. Each one starts a drag in
 * RebuildCondition on a left-button press over a non-null page, and updates the shape in
 * ConnectFunction on every move. ToggleReference on release converts screen points to page space,
 * copies pen and brush styling into an annotation object, and hands new shapes to HideQueue. The
 * line and rectangle tools repaint through an offscreen bitmap covering the old and new bounds,
 * while ink draws segments directly onto a Graphics held for the whole drag.
 */
using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// Freehand ink tool that collects every mouse position of one left-button drag as a single
	/// stroke.
	/// </summary>
	internal class PageFactory : ConfigSet
	{
		/// <summary>
		/// True between a press that started a stroke and the matching release; move and release
		/// events are ignored while it is false.
		/// </summary>
		private bool activeUri;
		/// <summary>
		/// Screen points of the current stroke in arrival order, cleared after each release so the
		/// next stroke starts empty.
		/// </summary>
		private System.Collections.Generic.List<Point> childContainer;
		private RectangleF outputAvailable;
		/// <summary>
		/// Style source read from the view; its pen both draws the live stroke and supplies the
		/// annotation's color, width and dash settings.
		/// </summary>
		private ToolboxHelper addressHandle;
		/// <summary>
		/// Created on press and disposed on release, so it is only valid while activeUri is true.
		/// </summary>
		private Graphics namesAvailable;
		internal PageFactory(TreeNodeContext view) : base(view)
		{
			this.outputAvailable = default(Rectangle);
			this.addressHandle = view.ToggleStore;
			this.childContainer = new System.Collections.Generic.List<Point>();
		}
		/// <summary>
		/// Treats the gesture as a plain click when no points were collected, or when exactly two
		/// identical points were collected, for example a press and a release at the same pixel.
		/// </summary>
		internal override bool LoadDirectory(Point location, MouseButtons buttons)
		{
			return buttons == MouseButtons.Left && (this.childContainer.Count == 0 || (this.childContainer.Count == 2 && this.childContainer[0].X == this.childContainer[1].X && this.childContainer[0].Y == this.childContainer[1].Y));
		}
		/// <summary>
		/// Ignores other buttons and clicks outside a page; the page is stored because release
		/// converts all points against it even if the pointer has left it.
		/// </summary>
		internal override void RebuildCondition(ClientStream page, Point location, MouseButtons buttons)
		{
			if (buttons == MouseButtons.Left && page != null)
			{
				this.namesAvailable = this.uriDisposed.CreateGraphics();
				this.activeUri = true;
				this.activeColor = page;
				this.childContainer.Add(location);
			}
		}
		/// <summary>
		/// Each move draws only the newest segment, from the last stored point to the snapped
		/// location, so the cost per event stays constant however long the stroke is.
		/// </summary>
		internal override void ConnectFunction(ClientStream page, Point location, MouseButtons buttons)
		{
			if (this.activeUri)
			{
				// When snapping is on, the location is adjusted before it is drawn and stored, so
				// the screen and the saved stroke agree.
				if (this.uriDisposed.DisconnectForm)
				{
					location = this.ReplaceAssembly(location);
				}
				if (this.addressHandle.BuildAssembly != null)
				{
					this.namesAvailable.DrawLine(this.addressHandle.BuildAssembly, this.childContainer[this.childContainer.Count - 1].X, this.childContainer[this.childContainer.Count - 1].Y, location.X, location.Y);
				}
				this.childContainer.Add(location);
			}
		}
		/// <summary>
		/// Finishes the stroke: it releases the drag Graphics, then builds a one-stroke ink
		/// annotation from the collected points.
		/// </summary>
		internal override void ToggleReference(ClientStream page, Point location, MouseButtons buttons)
		{
			if (!this.activeUri)
			{
				return;
			}
			this.activeUri = false;
			this.namesAvailable.Dispose();
			if (this.uriDisposed.DisconnectForm)
			{
				location = this.ReplaceAssembly(location);
			}
			GroupSettings groupSettings = new GroupSettings();
			// The outer array holds strokes; this tool always produces exactly one stroke, holding
			// as many points as were collected.
			XmlFileLoader[][] inkList = new XmlFileLoader[1][];
			inkList[0] = new XmlFileLoader[this.childContainer.Count];
			for (int i = 0; i < this.childContainer.Count; i++)
			{
				// RemoveBookmark maps each screen point into the coordinate space of the page
				// captured on press.
				inkList[0][i] = this.activeColor.RemoveBookmark(this.childContainer[i].X, this.childContainer[i].Y);
			}
			groupSettings.EnableMenuItem = inkList;
			Pen buildAssembly = this.addressHandle.BuildAssembly;
			if (buildAssembly != null)
			{
				groupSettings.BuildPane = new ContextSet();
				groupSettings.BuildPane.PublishTreeNode = new OptionsQueue(buildAssembly.Color.R, buildAssembly.Color.G, buildAssembly.Color.B);
				groupSettings.BuildPane.ShowToolbox = buildAssembly.Width;
				// Among the standard DashStyle values only Custom is greater than DashDotDot, so
				// only a custom dash pattern marks the stroke as dashed.
				if (buildAssembly.DashStyle > DashStyle.DashDotDot)
				{
					groupSettings.BuildPane.BuildAssembly = ServerSite.Dashed;
				}
				groupSettings.BuildPane.AllocateSymbol = ToolboxHelper.PublishTreeNode(buildAssembly);
				// Opacity is the pen alpha scaled to 0 to 1, for example alpha 128 gives about
				// 0.502 and alpha 255 gives 1.
				groupSettings.RegisterContext = (int)buildAssembly.Color.A / 255f;
			}
			this.HideQueue(groupSettings);
			// Clearing after HideQueue resets the state that LoadDirectory and the next stroke
			// depend on.
			this.childContainer.Clear();
		}
		/// <summary>
		/// Repaints the in-progress stroke as connected segments; with fewer than two points the
		/// loop draws nothing.
		/// </summary>
		internal override void RebuildPlugin(Graphics graphics)
		{
			if (this.activeUri && this.addressHandle.BuildAssembly != null)
			{
				for (int i = 0; i < this.childContainer.Count - 1; i++)
				{
					graphics.DrawLine(this.addressHandle.BuildAssembly, this.childContainer[i].X, this.childContainer[i].Y, this.childContainer[i + 1].X, this.childContainer[i + 1].Y);
				}
			}
		}
	}

	/// <summary>
	/// Straight-line tool; firstNames is the fixed end and sessionToken the end that follows the
	/// mouse, whether a new line is drawn or an existing one is edited.
	/// </summary>
	internal class DiskDesigner : ConfigSet
	{
		private bool activeUri;
		/// <summary>
		/// Anchor end of the line during a drag, in screen coordinates.
		/// </summary>
		private PointF firstNames;
		/// <summary>
		/// Moving end of the line, rewritten on every move by Resolve.
		/// </summary>
		private PointF sessionToken;
		/// <summary>
		/// Screen bounds painted on the previous update, merged with the new bounds so the old line
		/// position gets erased.
		/// </summary>
		private RectangleF outputAvailable;
		private ToolboxHelper addressHandle;
		/// <summary>
		/// Records whether the incoming endpoints arrived in their stored order, so release can
		/// write them back in the same order.
		/// </summary>
		private bool fontCollection;
		/// <summary>
		/// A non-null line switches the tool into endpoint editing of that existing annotation.
		/// </summary>
		internal DiskDesigner(TreeNodeContext view, TextFileOptions line) : base(view)
		{
			this.outputAvailable = default(Rectangle);
			this.addressHandle = view.ReplaceMenu;
			this.namesID = line;
			if (line != null)
			{
				line.ListResource = true;
			}
		}
		/// <summary>
		/// True for a left-button gesture whose two ends coincide, meaning the line has zero
		/// length.
		/// </summary>
		internal override bool LoadDirectory(Point location, MouseButtons buttons)
		{
			return buttons == MouseButtons.Left && this.firstNames.X == this.sessionToken.X && this.firstNames.Y == this.sessionToken.Y;
		}
		/// <summary>
		/// Expects an object array holding an int flag and a PointF array of two endpoints. Flag 1
		/// keeps the first point as the anchor; any other value swaps them so the second point is
		/// fixed and the first moves.
		/// </summary>
		internal override void DisableEmulator(object activeUri)
		{
			object[] data = (object[])activeUri;
			this.fontCollection = (int)data[0] == 1;
			PointF[] linePoints = (PointF[])data[1];
			if (this.fontCollection)
			{
				this.firstNames = linePoints[0];
				this.sessionToken = linePoints[1];
			}
			else
			{
				this.firstNames = linePoints[1];
				this.sessionToken = linePoints[0];
			}
		}
		internal override void RebuildCondition(ClientStream page, Point location, MouseButtons buttons)
		{
			if (buttons == MouseButtons.Left && page != null)
			{
				this.activeUri = true;
				this.activeColor = page;
				// When editing, the anchor and moving end keep the values set by DisableEmulator,
				// so the press does not reset them.
				if (this.namesID == null)
				{
					this.firstNames = location;
					this.sessionToken = location;
				}
			}
		}
		internal override void ConnectFunction(ClientStream page, Point location, MouseButtons buttons)
		{
			if (this.activeUri)
			{
				if (this.uriDisposed.DisconnectForm)
				{
					location = this.ReplaceAssembly(location);
				}
				this.Resolve(page, location, false);
			}
		}
		/// <summary>
		/// On release the final position is drawn once more, then a new line annotation is created
		/// or the edited one is updated.
		/// </summary>
		internal override void ToggleReference(ClientStream page, Point location, MouseButtons buttons)
		{
			if (!this.activeUri)
			{
				return;
			}
			this.activeUri = false;
			if (this.uriDisposed.DisconnectForm)
			{
				location = this.ReplaceAssembly(location);
			}
			this.Resolve(this.activeColor, location, true);
			if (this.namesID == null)
			{
				// New line: it is created from the two converted endpoints, then the fill and
				// stroke styling are applied.
				DeploymentProvider deploymentProvider = new DeploymentProvider();
				deploymentProvider.ReduceLine(this.activeColor.RemoveBookmark(this.firstNames.X, this.firstNames.Y), this.activeColor.RemoveBookmark(this.sessionToken.X, this.sessionToken.Y));
				SolidBrush allocateSymbol = this.addressHandle.AllocateSymbol;
				if (allocateSymbol != null)
				{
					deploymentProvider.RegisterEditor = new OptionsQueue(allocateSymbol.Color.R, allocateSymbol.Color.G, allocateSymbol.Color.B);
					// Opacity is set from the brush only when the brush is translucent.
					if (allocateSymbol.Color.A < 255)
					{
						deploymentProvider.RegisterContext = (int)allocateSymbol.Color.A / 255f;
					}
				}
				Pen buildAssembly = this.addressHandle.BuildAssembly;
				if (buildAssembly != null)
				{
					deploymentProvider.QuoteDrive = new ContextSet();
					deploymentProvider.QuoteDrive.PublishTreeNode = new OptionsQueue(buildAssembly.Color.R, buildAssembly.Color.G, buildAssembly.Color.B);
					deploymentProvider.QuoteDrive.ShowToolbox = buildAssembly.Width;
					if (buildAssembly.DashStyle > DashStyle.DashDotDot)
					{
						deploymentProvider.QuoteDrive.BuildAssembly = ServerSite.Dashed;
					}
					deploymentProvider.QuoteDrive.AllocateSymbol = ToolboxHelper.PublishTreeNode(buildAssembly);
					// When a pen exists, its alpha replaces any opacity taken from the brush
					// above, because it is assigned later.
					deploymentProvider.RegisterContext = (int)buildAssembly.Color.A / 255f;
				}
				this.HideQueue(deploymentProvider);
			}
			else
			{
				this.namesID.ListResource = true;
				XmlFileLoader startPoint;
				XmlFileLoader endPoint;
				// Restores the original endpoint order recorded by DisableEmulator, so the point
				// that was first stays first.
				if (this.fontCollection)
				{
					startPoint = this.activeColor.RemoveBookmark(this.firstNames.X, this.firstNames.Y);
					endPoint = this.activeColor.RemoveBookmark(this.sessionToken.X, this.sessionToken.Y);
				}
				else
				{
					startPoint = this.activeColor.RemoveBookmark(this.sessionToken.X, this.sessionToken.Y);
					endPoint = this.activeColor.RemoveBookmark(this.firstNames.X, this.firstNames.Y);
				}
				((DeploymentProvider)this.namesID.RebuildStore.LoadDirectory).ReduceLine(startPoint, endPoint);
				this.namesID.RebuildStore.ToggleReference = true;
				this.namesID.SearchToolbox(this.uriDisposed.GenerateAssistant, this.uriDisposed.BuildControl);
			}
			// Resetting the anchor keeps the next press or LoadDirectory check from reusing this
			// line's start.
			this.firstNames = PointF.Empty;
		}
		/// <summary>
		/// Sets the moving end, applies the Shift constraint, then repaints the union of the old
		/// and new line bounds through an offscreen bitmap.
		/// </summary>
		private void Resolve(ClientStream activeUri, Point firstNames, bool sessionToken)
		{
			this.sessionToken = firstNames;
			if (System.Windows.Forms.Control.ModifierKeys.HasFlag(Keys.Shift))
			{
				int signX = Math.Sign(this.sessionToken.X - this.firstNames.X);
				int signY = Math.Sign(this.sessionToken.Y - this.firstNames.Y);
				float deltaX = Math.Abs(this.sessionToken.X - this.firstNames.X);
				float deltaY = Math.Abs(this.sessionToken.Y - this.firstNames.Y);
				// When either delta is zero the line is already horizontal or vertical, so no
				// constraint is applied.
				if (deltaX != 0f && deltaY != 0f)
				{
					// The ratio is compared with tan of 15 degrees (about 0.268) and tan of 75
					// degrees (about 3.732). For example, dx 10 and dy 100 give 0.1, so the line
					// snaps vertical; dx 30 and dy 40 give 0.75, so it becomes a 45-degree
					// diagonal of length 40 in both axes.
					if (deltaX / deltaY < Math.Tan(0.2617993877991494))
					{
						this.sessionToken.X = this.firstNames.X;
					}
					else if (deltaX / deltaY > Math.Tan(1.3089969389957472))
					{
						this.sessionToken.Y = this.firstNames.Y;
					}
					else
					{
						float length = Math.Max(deltaX, deltaY);
						this.sessionToken.X = this.firstNames.X + (float)signX * length;
						this.sessionToken.Y = this.firstNames.Y + (float)signY * length;
					}
					if (this.uriDisposed.DisconnectForm)
					{
						this.sessionToken = this.ReplaceAssembly(this.sessionToken);
					}
				}
			}
			// The line's endpoints are normalized into a rectangle with non-negative width and
			// height, whichever direction the drag went.
			float left = this.firstNames.X;
			float rectWidth = this.sessionToken.X - this.firstNames.X;
			if (rectWidth < 0f)
			{
				left = this.sessionToken.X;
				rectWidth = -rectWidth;
			}
			float top = this.firstNames.Y;
			float rectHeight = this.sessionToken.Y - this.firstNames.Y;
			if (rectHeight < 0f)
			{
				top = this.sessionToken.Y;
				rectHeight = -rectHeight;
			}
			RectangleF bounds = new RectangleF(left, top, rectWidth, rectHeight);
			// Union example: previous bounds (10,10,20,20) and new bounds (15,5,30,10) give
			// (10,5,35,25), which covers both the old and the new line.
			if (this.outputAvailable == RectangleF.Empty)
			{
				this.outputAvailable = bounds;
			}
			else if (!this.outputAvailable.Contains(bounds))
			{
				this.outputAvailable = RectangleF.Union(this.outputAvailable, bounds);
			}
			int margin = 0;
			// The margin of pen width plus one keeps thick strokes inside the bitmap. A pen of
			// width 2 gives margin 3, so a 35 by 25 region becomes a 42 by 32 bitmap.
			if (this.addressHandle.BuildAssembly != null)
			{
				margin = (int)this.addressHandle.BuildAssembly.Width + 1;
			}
			int width = (int)this.outputAvailable.Width + 1 + margin * 2;
			int height = (int)this.outputAvailable.Height + 1 + margin * 2;
			using (Bitmap bitmap = new Bitmap(width, height, PixelFormat.Format32bppArgb))
			{
				using (Graphics bufferGraphics = Graphics.FromImage(bitmap))
				{
					bufferGraphics.SmoothingMode = SmoothingMode.AntiAlias;
					bufferGraphics.TranslateTransform((float)(-(int)(this.outputAvailable.X - (float)margin + 2f)), (float)(-(int)(this.outputAvailable.Y - (float)margin + 2f)));
					// The page content for the region is repainted into the buffer, which erases
					// the previous line position before the image is copied to the screen.
					this.uriDisposed.DetachOutline(bufferGraphics, new Rectangle((int)(this.outputAvailable.X - (float)margin + 2f), (int)(this.outputAvailable.Y - (float)margin + 2f), width, height), true, null);
					// Only the final call from release draws the line into the buffer itself.
					if (sessionToken)
					{
						this.RebuildPlugin(bufferGraphics);
					}
				}
				using (Graphics screenGraphics = this.uriDisposed.CreateGraphics())
				{
					screenGraphics.DrawImageUnscaled(bitmap, (int)(this.outputAvailable.X - (float)margin + 2f), (int)(this.outputAvailable.Y - (float)margin + 2f));
				}
			}
			// Only the current bounds are kept, so the next update merges with this line position
			// rather than with the whole drag history.
			this.outputAvailable.X = left;
			this.outputAvailable.Y = top;
			this.outputAvailable.Width = rectWidth;
			this.outputAvailable.Height = rectHeight;
		}
		/// <summary>
		/// Draws the line with the style pen; when editing, it also draws a handle at each end
		/// using a temporary brush that is cleared again after use.
		/// </summary>
		internal override void RebuildPlugin(Graphics graphics)
		{
			if (this.activeUri)
			{
				if (this.addressHandle.BuildAssembly != null)
				{
					graphics.DrawLine(this.addressHandle.BuildAssembly, this.firstNames.X, this.firstNames.Y, this.sessionToken.X, this.sessionToken.Y);
				}
				if (this.namesID != null)
				{
					EmulatorManager emulatorManager = this.uriDisposed.BuildPage(1);
					using (SolidBrush solidBrush = emulatorManager.FreeOutline(this.uriDisposed.DisposeStub))
					{
						this.uriDisposed.DisposeStub.ShowToolbox = solidBrush;
						// Adding 0.5 before the int cast rounds non-negative coordinates to the
						// nearest pixel, for example 3.6 gives 4.
						emulatorManager.BuildSymbol(graphics, (int)(this.firstNames.X + 0.5f), (int)(this.firstNames.Y + 0.5f), this.uriDisposed.DisposeStub);
						emulatorManager.BuildSymbol(graphics, (int)(this.sessionToken.X + 0.5f), (int)(this.sessionToken.Y + 0.5f), this.uriDisposed.DisposeStub);
						this.uriDisposed.DisposeStub.ShowToolbox = null;
					}
				}
			}
		}
	}

	/// <summary>
	/// Rectangle tool working in integer screen coordinates; one corner stays fixed at the press
	/// point and the other follows the mouse.
	/// </summary>
	internal class ConnectionConverter : ConfigSet
	{
		private bool activeUri;
		private Point firstNames;
		private Point sessionToken;
		private Rectangle outputAvailable;
		/// <summary>
		/// Style source for the rectangle; its pen drives both the live outline and the stored
		/// border.
		/// </summary>
		private ToolboxHelper messageID;
		internal ConnectionConverter(TreeNodeContext view) : base(view)
		{
			this.outputAvailable = default(Rectangle);
			this.messageID = view.OpenEditor;
		}
		/// <summary>
		/// True for a left-button gesture with coinciding corners, which means an empty rectangle.
		/// </summary>
		internal override bool LoadDirectory(Point location, MouseButtons buttons)
		{
			return buttons == MouseButtons.Left && this.firstNames.X == this.sessionToken.X && this.firstNames.Y == this.sessionToken.Y;
		}
		internal override void RebuildCondition(ClientStream page, Point location, MouseButtons buttons)
		{
			if (buttons == MouseButtons.Left && page != null)
			{
				this.activeUri = true;
				this.firstNames = location;
				this.sessionToken = location;
				this.activeColor = page;
			}
		}
		internal override void ConnectFunction(ClientStream page, Point location, MouseButtons buttons)
		{
			if (this.activeUri)
			{
				if (this.uriDisposed.DisconnectForm)
				{
					location = this.ReplaceAssembly(location);
				}
				this.Resolve(page, location, false);
			}
		}
		/// <summary>
		/// On release the final position is drawn once more; outputAvailable then holds the
		/// normalized final bounds, which EditMenuItem maps into page space for the annotation.
		/// </summary>
		internal override void ToggleReference(ClientStream page, Point location, MouseButtons buttons)
		{
			if (!this.activeUri)
			{
				return;
			}
			this.activeUri = false;
			if (this.uriDisposed.DisconnectForm)
			{
				location = this.ReplaceAssembly(location);
			}
			this.Resolve(this.activeColor, location, true);
			EmulatorStack emulatorStack = new EmulatorStack();
			emulatorStack.DeleteRegistry = this.activeColor.EditMenuItem(this.outputAvailable);
			ComponentEditor freeWindow = new ComponentEditor(ToolboxStream.ListImage(369201));
			emulatorStack.FreeWindow = freeWindow;
			Pen buildAssembly = this.messageID.BuildAssembly;
			if (buildAssembly != null)
			{
				emulatorStack.DisableActivity = new ContextSet();
				emulatorStack.DisableActivity.PublishTreeNode = new OptionsQueue(buildAssembly.Color.R, buildAssembly.Color.G, buildAssembly.Color.B);
				emulatorStack.DisableActivity.ShowToolbox = buildAssembly.Width;
				if (buildAssembly.DashStyle > DashStyle.DashDotDot)
				{
					emulatorStack.DisableActivity.BuildAssembly = ServerSite.Dashed;
				}
				emulatorStack.DisableActivity.AllocateSymbol = ToolboxHelper.PublishTreeNode(buildAssembly);
			}
			this.HideQueue(emulatorStack);
		}
		/// <summary>
		/// Unlike the line tool there is no Shift constraint here. The old and new bounds are
		/// merged, repainted into a bitmap offset by the margin, and copied to the screen at the
		/// same offset.
		/// </summary>
		private void Resolve(ClientStream activeUri, Point firstNames, bool sessionToken)
		{
			this.sessionToken = firstNames;
			int left = this.firstNames.X;
			int rectWidth = this.sessionToken.X - this.firstNames.X;
			if (rectWidth < 0)
			{
				left = this.sessionToken.X;
				rectWidth = -rectWidth;
			}
			int top = this.firstNames.Y;
			int rectHeight = this.sessionToken.Y - this.firstNames.Y;
			if (rectHeight < 0)
			{
				top = this.sessionToken.Y;
				rectHeight = -rectHeight;
			}
			Rectangle bounds = new Rectangle(left, top, rectWidth, rectHeight);
			if (!this.outputAvailable.IsEmpty && !this.outputAvailable.Contains(bounds))
			{
				this.outputAvailable = Rectangle.Union(this.outputAvailable, bounds);
			}
			else if (this.outputAvailable.IsEmpty)
			{
				this.outputAvailable = bounds;
			}
			int margin = 0;
			if (this.messageID.BuildAssembly != null)
			{
				margin = (int)this.messageID.BuildAssembly.Width + 1;
			}
			// The bitmap and the repaint rectangle use the same size, region plus one plus twice
			// the margin, so the translated buffer lines up with the screen origin of the blit.
			using (Bitmap bitmap = new Bitmap(this.outputAvailable.Width + 1 + margin * 2, this.outputAvailable.Height + 1 + margin * 2, PixelFormat.Format32bppArgb))
			{
				using (Graphics bufferGraphics = Graphics.FromImage(bitmap))
				{
					bufferGraphics.TranslateTransform((float)(-(float)this.outputAvailable.X + (float)margin), (float)(-(float)this.outputAvailable.Y + (float)margin));
					this.uriDisposed.DetachOutline(bufferGraphics, new Rectangle(this.outputAvailable.X - margin, this.outputAvailable.Y - margin, this.outputAvailable.Width + 1 + margin * 2, this.outputAvailable.Height + 1 + margin * 2), true, null);
					if (sessionToken)
					{
						this.RebuildPlugin(bufferGraphics);
					}
				}
				using (Graphics screenGraphics = this.uriDisposed.CreateGraphics())
				{
					screenGraphics.DrawImageUnscaled(bitmap, this.outputAvailable.X - margin, this.outputAvailable.Y - margin);
				}
			}
			this.outputAvailable.X = left;
			this.outputAvailable.Y = top;
			this.outputAvailable.Width = rectWidth;
			this.outputAvailable.Height = rectHeight;
		}
		/// <summary>
		/// Recomputes the normalized rectangle from the two corners rather than reading
		/// outputAvailable, and passes it to the page renderer with this tool's style.
		/// </summary>
		internal override void RebuildPlugin(Graphics graphics)
		{
			if (this.activeUri)
			{
				int left = this.firstNames.X;
				int rectWidth = this.sessionToken.X - this.firstNames.X;
				if (rectWidth < 0)
				{
					left = this.sessionToken.X;
					rectWidth = -rectWidth;
				}
				int top = this.firstNames.Y;
				int rectHeight = this.sessionToken.Y - this.firstNames.Y;
				if (rectHeight < 0)
				{
					top = this.sessionToken.Y;
					rectHeight = -rectHeight;
				}
				this.uriDisposed.BuildPage(1).EnablePage(graphics, new Rectangle(left, top, rectWidth, rectHeight), this.messageID);
			}
		}
	}
}
