/*
 * Draws one group and its child layers onto a Graphics surface from cached bitmap tiles, and
 * converts between the group's logical units and device pixels. SaveBuilder works out which grid
 * tiles of a page are in view and drops the ones that left view. It asks the renderer for the new
 * ones and stores them per page in generatorMap. ReduceMenuItem, ReplaceOptions and
 * DisableEmulator then paint from those maps, fill highlight rectangles through PrintServer, and
 * let the layers draw on top. The sessionToken dictionary holds an earlier tile set that
 * ReduceMenuItem draws scaled, and EditMethod releases it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace IXVAVIK.Applications.PDFXplorer {
	internal class ClientStream:ActivityEditor {
		/// <summary>
		/// Orders groups by their position in their own viewer's OpenDialog list by subtracting the
		/// two indexes; a group missing from its list gets -1 and sorts first.
		/// </summary>
		internal class IconService : IComparer<ClientStream> { public int Compare(ClientStream x, ClientStream y) { int k1 = x.ResolvePane.OpenDialog.IndexOf(x); int k2 = y.ResolvePane.OpenDialog.IndexOf(y); return k1 - k2; } }

		/// <summary>
		/// Starts true. While set, ReduceMenuItem paints a white background and the scaled held
		/// tiles, and SaveBuilder may move the current page's tiles into sessionToken.
		/// </summary>
		private bool activeUri;
		private bool firstNames;
		/// <summary>
		/// Tiles keyed by their SplitDrive id, held from an earlier pass and drawn scaled by
		/// ReduceMenuItem; EditMethod hands each to ShowToolbox and empties the dictionary.
		/// </summary>
		protected Dictionary<long, MenuItemAttribute> sessionToken;
		private bool outputAvailable;
		/// <summary>
		/// Highlights whose AllocateSymbol rectangles CopyCondition converts to device units and
		/// fills.
		/// </summary>
		private List<FunctionToken> highlights;
		/// <summary>
		/// Child designers, painted in list order so later entries end up on top; ViewTreeNode
		/// therefore searches from the end.
		/// </summary>
		private List<ActivityDesigner> layers;
		private ControlToken container;
		private int parentColor;
		private int urlAvailable;

		/// <summary>
		/// Initializes the group with input.
		/// </summary>
		/// <param name="input">The container that holds the group. It should not be null.</param>
		internal ClientStream(ControlToken input, TreeNodeContext viewer) {
			container = input; messageID = viewer;
			outputAvailable = false; addressHandle = false; activeUri = true; firstNames = true;
			sessionToken = new Dictionary<long, MenuItemAttribute>();
			highlights = new List<FunctionToken>();
			layers = new List<ActivityDesigner>();
			// One designer per entry of input.AttachToolbar, created with this group as owner and
			// bound to the same viewer as the group.
			for (int index = 0; index < input.AttachToolbar.Count; index++) {
				ActivityDesigner designer = ActivityDesigner.ShowServer(input.AttachToolbar[index], this);
				designer.ResolvePane = viewer; layers.Add(designer);
			}
		}

		internal List<ActivityDesigner> EnableConnection { get { return layers; } }
		/// <summary>
		/// Gets the container that holds this group.
		/// </summary>
		internal ControlToken LoadDirectory { get { return container; } }
		internal int RebuildCondition { get { return parentColor; } set { parentColor = value; } }
		internal int ConnectFunction { get { return urlAvailable; } set { urlAvailable = value; } }
		/// <summary>
		/// nodeToken, valuesEnabled, namesID and containerCollection serve as the group's device x,
		/// y, width and height (see the background fill in ReduceMenuItem); this and the next
		/// property add a constant to width and height.
		/// </summary>
		internal int ToggleReference { get { return this.namesID + LineTableEditorAttribute.AllocateDockingPane(70645); } }
		internal int RebuildPlugin { get { return this.containerCollection + LineTableEditorAttribute.AllocateDockingPane(70649); } }
		internal override FileEditor OrderEditor { get { return container.PublishTreeNode.ListResource; } }
		internal override int EnableActivity { get { return container.PublishTreeNode.EditIcon; } }

		/// <summary>
		/// Full repaint, in this order: background, outline, scaled held tiles, current page tiles,
		/// highlights, then every layer, so each step draws over the previous one.
		/// </summary>
		internal override void ReduceMenuItem(Graphics url) {
			if (activeUri) url.FillRectangle(Brushes.White, nodeToken, valuesEnabled, namesID, containerCollection);
			SplitDomain(url);
			int page = SortFile();
			if (activeUri) {
				// layout collects the device rectangles covered by the scaled held tiles; scale
				// keeps its starting value when none of them has a bitmap, and that value then
				// decides the test further down.
				ToolbarLayout layout = new ToolbarLayout(LineTableEditorAttribute.AllocateDockingPane(70653), LineTableEditorAttribute.AllocateDockingPane(70657), LineTableEditorAttribute.AllocateDockingPane(70661), LineTableEditorAttribute.AllocateDockingPane(70665)); Single scale = LineTableEditorAttribute.FormatNetwork(70669);
				foreach (KeyValuePair<long, MenuItemAttribute> pair in sessionToken) {
					if (pair.Value.SaveBuilder != null) {
						// The casts to Single keep this from being integer division. Example:
						// namesAvailable 800 over RebuildBuilder 400 gives scale 2, so a tile at
						// CloseXmlFile 100 with TestRegistry 200 is drawn at CheckRegistry + 200
						// and 400 wide, plus a constant added before truncation.
						MenuItemAttribute cached = pair.Value; scale = (Single)this.namesAvailable / (Single)cached.RebuildBuilder;
						Int32 left = (Int32)(this.CheckRegistry + scale * cached.CloseXmlFile + LineTableEditorAttribute.BuildAssembly(70673)), top = (Int32)(this.RebuildXmlFile + scale * cached.FreeSolution + LineTableEditorAttribute.BuildAssembly(70681)), width = (Int32)(scale * cached.TestRegistry + LineTableEditorAttribute.BuildAssembly(70689)), height = (Int32)(scale * cached.ReduceVector + LineTableEditorAttribute.BuildAssembly(70697));
						url.DrawImage(pair.Value.SaveBuilder.AllocateSymbol, left, top, width, height); layout.PublishTreeNode(left, top, left + width, top + height);
					}
				}
				foreach (KeyValuePair<long, MenuItemAttribute> pair in generatorMap[page]) {
					MenuItemAttribute tile = pair.Value;
					// The double negation reduces to: the tile has a bitmap and OrderEditor is
					// true.
					if ((pair.Value.SaveBuilder == null || pair.Value.OrderEditor == false) == false) {
						url.DrawImageUnscaled(pair.Value.SaveBuilder.AllocateSymbol, this.CheckRegistry + tile.CloseXmlFile, this.RebuildXmlFile + tile.FreeSolution);
					}
				}
				// Only for scales below the threshold, a second pass redraws the page tiles that
				// layout.AttachToolbar reports for their device rectangle.
				if (scale < LineTableEditorAttribute.FormatNetwork(70713)) {
					foreach (KeyValuePair<long, MenuItemAttribute> pair in generatorMap[page]) {
						MenuItemAttribute tile = pair.Value; bool visible;
						if (pair.Value.SaveBuilder == null || pair.Value.OrderEditor == false) visible = false; else visible = layout.AttachToolbar(this.CheckRegistry + tile.CloseXmlFile, this.RebuildXmlFile + tile.FreeSolution, this.CheckRegistry + tile.CloseXmlFile + tile.TestRegistry, this.RebuildXmlFile + tile.FreeSolution + tile.ReduceVector) == true;
						if (visible) {
							url.DrawImageUnscaled(pair.Value.SaveBuilder.AllocateSymbol, this.CheckRegistry + tile.CloseXmlFile, this.RebuildXmlFile + tile.FreeSolution);
						}
					}
				}
			}
			else {
				// Without activeUri there is no background fill, so a tile whose bitmap is still
				// missing is filled white in its own slot.
				foreach (KeyValuePair<long, MenuItemAttribute> pair in generatorMap[page]) {
					MenuItemAttribute tile = pair.Value;
					if (pair.Value.SaveBuilder != null) {
						url.DrawImageUnscaled(pair.Value.SaveBuilder.AllocateSymbol, this.CheckRegistry + tile.CloseXmlFile, this.RebuildXmlFile + tile.FreeSolution);
					}
					else {
						url.FillRectangle(Brushes.White, this.CheckRegistry + tile.CloseXmlFile, this.RebuildXmlFile + tile.FreeSolution, tile.TestRegistry, tile.ReduceVector);
					}
				}
			}
			// Highlights are clipped to a rectangle the size of the viewer's FreeConfig.
			PrintServer(url, new Rectangle(LineTableEditorAttribute.AllocateDockingPane(70725), LineTableEditorAttribute.AllocateDockingPane(70729), messageID.FreeConfig.Width, messageID.FreeConfig.Height));
			for (int i = 0; i < layers.Count; i++) {
				layers[i].ReduceMenuItem(url);
			}
		}
		/// <summary>
		/// Repaints only the given tiles straight onto the viewer's surface instead of waiting for
		/// a full repaint; it returns early when the viewer is null or disposed.
		/// </summary>
		internal override void ReplaceOptions(IEnumerable<MenuItemAttribute> urlAvailable, Boolean firstNames, Int32 sessionToken) {
			if (messageID == null || messageID.IsDisposed == true) return;
			{
				Size size = messageID.FreeConfig;
				if (this.DisposeProject(size.Width, size.Height) == true) {
					using (Graphics graphics = messageID.CreateGraphics()) {
						Rectangle bounds;
						foreach (MenuItemAttribute tile in urlAvailable) {
							// A tile is drawn when the page map does not hold its id yet, or when
							// its EnableNetwork equals AllocateMemory.
							if (this.generatorMap[sessionToken].ContainsKey(tile.SplitDrive) == false || tile.EnableNetwork == this.AllocateMemory) {
								bounds = new Rectangle(this.CheckRegistry + tile.CloseXmlFile, this.RebuildXmlFile + tile.FreeSolution, tile.TestRegistry, tile.ReduceVector);
								GraphicsState state = graphics.Save();
								// Clipping to the tile keeps the overlay, the highlights and the
								// layers drawn below inside the tile. The saved state is restored
								// afterwards, so the next tile starts unclipped.
								graphics.SetClip(bounds);
								graphics.DrawImageUnscaled(tile.SaveBuilder.AllocateSymbol, bounds.Left, bounds.Top);
								// Only the group that the viewer's ToggleBitmap points at gets
								// that overlay drawn.
								if (messageID.ToggleBitmap.IncreaseAssistant == this) {
									messageID.ToggleBitmap.RebuildPlugin(graphics);
								}
								PrintServer(graphics, bounds);
								for (int j = 0; j < layers.Count; j++) {
									layers[j].DisableEmulator(graphics, bounds, LineTableEditorAttribute.AllocateDockingPane(70757) != 0);
								}
								graphics.Restore(state);
							}
						}
					}
				}
				// When firstNames is true, the same tiles and page are also passed to ExitNetwork.
				if (firstNames) this.ExitNetwork(urlAvailable, true, sessionToken);
			}
		}
		/// <summary>
		/// Repaints the page tiles that touch area, then the outline, the highlights and the layers
		/// over the grown region. Only the designer equal to urlAvailable receives true, and only
		/// when sessionToken is true. Example: area (0,0,10,10) and a tile at (5,5,20,20) give
		/// region (0,0,25,25).
		/// </summary>
		internal void DisableEmulator(Graphics graphics, Rectangle area, Boolean sessionToken, ActivityDesigner urlAvailable) {
			Rectangle region = Rectangle.Empty; Int32 page = SortFile();
			foreach (KeyValuePair<long, MenuItemAttribute> pair in generatorMap[page]) {
				Rectangle bounds = new Rectangle(this.CheckRegistry + pair.Value.CloseXmlFile, this.RebuildXmlFile + pair.Value.FreeSolution, pair.Value.TestRegistry, pair.Value.ReduceVector);
				if (area.IntersectsWith(bounds) == true && pair.Value.SaveBuilder != null) {
					graphics.DrawImageUnscaled(pair.Value.SaveBuilder.AllocateSymbol, this.CheckRegistry + pair.Value.CloseXmlFile, this.RebuildXmlFile + pair.Value.FreeSolution);
					// The first hit starts the region, so tiles that do not intersect area never
					// stretch it.
					if (region.IsEmpty) region = bounds;
					else region = Rectangle.Union(bounds, region);
				}
			}
			region = Rectangle.Union(region, area); this.SplitDomain(graphics);
			this.PrintServer(graphics, region);
			for (int j = 0; j < layers.Count; j++) {
				layers[j].DisableEmulator(graphics, region, sessionToken == false ? false : layers[j] == urlAvailable);
			}
		}
		internal void SplitDomain(Graphics graphics) {
			graphics.DrawRectangle(Pens.Black, nodeToken - LineTableEditorAttribute.AllocateDockingPane(70785), valuesEnabled - LineTableEditorAttribute.AllocateDockingPane(70789), this.namesID + LineTableEditorAttribute.AllocateDockingPane(70793), this.containerCollection + LineTableEditorAttribute.AllocateDockingPane(70797));
		}
		internal void UnregisterPane(Graphics graphics) {
		}
		void PrintServer(Graphics graphics, Rectangle area) {
			CopyCondition(graphics, area);
		}
		/// <summary>
		/// Brings the page url tile map in line with what is visible. The group is split into a
		/// grid, cells that pass DisposeProject are kept, tiles that left view are released, and
		/// only the missing ones are requested from the renderer. The same call is then repeated on
		/// every layer.
		/// </summary>
		internal override void SaveBuilder(Int32 url, Int32 firstNames, Int32 sessionToken, Int32 urlAvailable) {
			Dictionary<long, MenuItemAttribute> visibleTiles = new Dictionary<long, MenuItemAttribute>();
			// Row and column counts come from height and width with constant adjustments; edge
			// cells are cut down by the Math.Min calls below so they never reach past the group.
			Int32 rowCount = (this.containerCollection + LineTableEditorAttribute.AllocateDockingPane(70845) - LineTableEditorAttribute.AllocateDockingPane(70849)) / LineTableEditorAttribute.AllocateDockingPane(70853), columnCount = (this.namesID + LineTableEditorAttribute.AllocateDockingPane(70857) - LineTableEditorAttribute.AllocateDockingPane(70861)) / LineTableEditorAttribute.AllocateDockingPane(70865);
			for (Int32 row = 0; row < rowCount; row += LineTableEditorAttribute.AllocateDockingPane(70905)) {
				for (Int32 column = 0; column < columnCount; column += LineTableEditorAttribute.AllocateDockingPane(70901)) {
					Int32 x = column * LineTableEditorAttribute.AllocateDockingPane(70877), y = row * LineTableEditorAttribute.AllocateDockingPane(70881);
					Int32 width = Math.Min(this.namesID - x, LineTableEditorAttribute.AllocateDockingPane(70885)), height = Math.Min(this.containerCollection - y, LineTableEditorAttribute.AllocateDockingPane(70889));
					if (ActivityEditor.DisposeProject(x + this.nodeToken, y + this.valuesEnabled, width, height, LineTableEditorAttribute.AllocateDockingPane(70893), LineTableEditorAttribute.AllocateDockingPane(70897), sessionToken, urlAvailable) == true) {
						MenuItemAttribute tile = new MenuItemAttribute(this, url, firstNames, row, column, width, height);
						// Ids come from the tile itself; two cells producing the same SplitDrive
						// would make Add throw.
						visibleTiles.Add(tile.SplitDrive, tile);
					}
				}
			}
			// When the held set has the count given by that call, the current page's tiles move
			// into sessionToken (same keys overwrite) and the page map is emptied, so every
			// visible tile is requested again.
			if (this.activeUri == true && this.sessionToken.Count == LineTableEditorAttribute.AllocateDockingPane(70909)) {
				foreach (KeyValuePair<long, MenuItemAttribute> pair in generatorMap[url]) this.sessionToken[pair.Key] = pair.Value;
				generatorMap[url].Clear();
			}
			// Sized for the larger of the two maps so the one array serves both key copies below.
			Int64[] keys = new Int64[Math.Max(this.generatorMap[url].Count, visibleTiles.Count)];
			this.generatorMap[url].Keys.CopyTo(keys, 0);
			// The loop runs over the copied keys rather than the dictionary itself, which lets
			// Remove run inside it; each dropped tile goes to ShowToolbox first.
			for (int index = generatorMap[url].Count - 1; index >= 0; index -= 1) {
				if (visibleTiles.ContainsKey(keys[index]) == false) {
					this.messageID.HideMenuItem.AllocateSymbol.ShowToolbox(generatorMap[url][keys[index]]);
					generatorMap[url].Remove(keys[index]);
				}
			}
			// After this pass visibleTiles holds only cells the page map does not have yet, which
			// are the ones sent for rendering.
			visibleTiles.Keys.CopyTo(keys, 0);
			for (int index = visibleTiles.Count - 1; index >= 0; index -= 1) {
				if (this.generatorMap[url].ContainsKey(keys[index])) visibleTiles.Remove(keys[index]);
			}
			// The same ratio is passed for both axes; it is derived from the viewer's
			// GenerateAssistant and BuildControl divided by constants.
			Double ratio = messageID.GenerateAssistant / LineTableEditorAttribute.BuildAssembly(70961) * messageID.BuildControl / LineTableEditorAttribute.BuildAssembly(70969);
			Dictionary<long, MenuItemAttribute> rendered = this.messageID.HideMenuItem.AttachToolbar(visibleTiles, this.activeFilter, LineTableEditorAttribute.AllocateDockingPane(70977), ratio, ratio);
			foreach (KeyValuePair<long, MenuItemAttribute> pair in rendered) this.generatorMap[url][pair.Key] = pair.Value;
			for (Int32 i = 0; i < this.layers.Count; i += 1) {
				for (Int32 j = 0; j < this.layers[i].SelectServer; j += 1) {
					this.layers[i].SaveBuilder(j, firstNames, sessionToken, urlAvailable);
				}
			}
		}
		/// <summary>
		/// Runs the base step, then every page of every layer, and last drops the held tiles
		/// through EditMethod.
		/// </summary>
		internal override void DisableFunction(Int32 url) {
			base.DisableFunction(url);
			for (Int32 i = 0; i < this.layers.Count; i += 1) {
				for (Int32 j = 0; j < this.layers[i].SelectServer; j += 1) {
					this.layers[i].DisableFunction(j);
				}
			}
			EditMethod();
		}
		/// <summary>
		/// Releases every held tile through ShowToolbox before clearing, so ReduceMenuItem has
		/// nothing scaled left to draw.
		/// </summary>
		void EditMethod()
		{
			foreach(KeyValuePair<Int64,MenuItemAttribute> pair in this.sessionToken)
			{
				this.messageID.HideMenuItem.AllocateSymbol.ShowToolbox( pair.Value);
			}
			this.sessionToken.Clear();
		}

		/// <summary>
		/// Computes the ratio of the part of this collection that lies inside a buffer of the given size over the whole collection.
		/// </summary>
		/// <param name="bufferSize">The size of the buffer.</param>
		/// <returns>Ratio of the buffered part over the whole collection.</returns>
		internal Double EditStream(Size bufferSize) {
			// Clips the group rectangle to the buffer's 0 to width and 0 to height range. Example:
			// nodeToken -50, namesID 200, buffer width 100 gives 100 of 200 columns; at full
			// height the result is 0.5.
			Int32 left = Math.Max(nodeToken, 0), top = Math.Max(valuesEnabled, 0), right = Math.Min(nodeToken + namesID, bufferSize.Width), bottom = Math.Min(valuesEnabled + containerCollection, bufferSize.Height);
			return (Double)(Math.Max(right - left, 0) * Math.Max(bottom - top, 0)) / (namesID * containerCollection);
		}
		/// <summary>
		/// Converts the passed logical rectangle to device rectangle.
		/// </summary>
		/// <param name="rectangle">Rectangle to convert.</param>
		/// <returns></returns>
		internal Rectangle Resolve(ProcessLayout rectangle) {
			// The result is relative to the group's top-left corner; CopyCondition adds nodeToken
			// and valuesEnabled itself.
			Point location = this.EnableTemplate(rectangle.FormatNetwork, rectangle.BuildAssembly);
			// The factor is device width over the logical width DisableFunction. Example: namesID
			// 600 and logical width 300 double every length.
			Int32 width = (Int32)(this.namesID * rectangle.AllocateSymbol / this.container.PublishTreeNode.DisableFunction + LineTableEditorAttribute.BuildAssembly(71021));
			Int32 height = (Int32)(this.containerCollection * rectangle.ShowToolbox / this.container.PublishTreeNode.ExitNetwork + LineTableEditorAttribute.BuildAssembly(71029));
			return new Rectangle(location.X, location.Y, width, height);
		}

		/// <summary>
		/// Converts location of the group in logical unit to location in device unit.
		/// </summary>
		/// <param name="logicalX">X coordinate to convert.</param>
		/// <param name="logicalY">Y coordinate to convert.</param>
		/// <returns></returns>
		internal Point EnableTemplate(Double logicalX, Double logicalY) {
			Int32 x = (Int32)(this.namesID * logicalX / this.container.PublishTreeNode.DisableFunction + LineTableEditorAttribute.BuildAssembly(71037));
			Int32 y = (Int32)(this.containerCollection * logicalY / this.container.PublishTreeNode.ExitNetwork + LineTableEditorAttribute.BuildAssembly(71045));
			return new Point(x, y);
		}

		/// <summary>
		/// Same mapping as EnableTemplate, kept as Single for sub-pixel positions.
		/// </summary>
		internal PointF BatchBuildToolbox(Double logicalX, Double logicalY) {
			Single x = (Single)(this.namesID * logicalX / this.container.PublishTreeNode.DisableFunction + LineTableEditorAttribute.BuildAssembly(71053));
			Single y = (Single)(this.containerCollection * logicalY / this.container.PublishTreeNode.ExitNetwork + LineTableEditorAttribute.BuildAssembly(71061));
			return new PointF(x, y);
		}
		/// <summary>
		/// Inverse mapping, but it takes surface coordinates and first subtracts the group origin.
		/// Example: logical width 300, namesID 600 and deviceX = nodeToken + 100 give x 50.
		/// </summary>
		internal XmlFileLoader RemoveBookmark(Single deviceX, Single deviceY) {
			Double x = this.container.PublishTreeNode.DisableFunction * (deviceX - this.nodeToken) / this.namesID;
			Double y = this.container.PublishTreeNode.ExitNetwork * (deviceY - this.valuesEnabled) / this.containerCollection;
			return new XmlFileLoader(x, y);
		}
		internal ProcessLayout EditMenuItem(Rectangle rectangle) {
			XmlFileLoader topLeft = RemoveBookmark(rectangle.Left, rectangle.Top);
			XmlFileLoader bottomRight = RemoveBookmark(rectangle.Left + rectangle.Width, rectangle.Top + rectangle.Height);
			// Width and height are the differences of the two converted corners, so the result
			// stays correct whatever the scale.
			return new ProcessLayout(topLeft.AllocateDockingPane, topLeft.DisconnectFile, bottomRight.AllocateDockingPane - topLeft.AllocateDockingPane, bottomRight.DisconnectFile - topLeft.DisconnectFile);
		}
		internal void SplitIcon() {
			firstNames = true; outputAvailable = true;
			// Asks the viewer to SearchNetwork for this group's index in its OpenDialog list.
			if (messageID != null) messageID.SearchNetwork(messageID.OpenDialog.IndexOf(this));

		}
		/// <summary>
		/// Returns the layer containing the given point. If no layer contains it, it returns null.
		/// </summary>
		/// <param name="x">X coordinate of the point.</param>
		/// <param name="y">Y coordinate of the point.</param>
		/// <returns></returns>
		internal ActivityDesigner ViewTreeNode(Int32 x, Int32 y) {
			// Searching from the end returns the top-most layer, since later layers are painted
			// last.
			for (int i = layers.Count - 1; i >= 0; i -= 1)
				if (layers[i].OpenConnection(x, y)) return layers[i];
			return null;
		}
		/// <summary>
		/// Returns all layers crossed by the given rectangle.
		/// </summary>
		/// <param name="rectangle">Rectangle to test.</param>
		/// <returns></returns>
		internal List<ActivityDesigner> TestPciture(Rectangle rectangle) {
			List<ActivityDesigner> result = new List<ActivityDesigner>();
			for (int i = 0; i < layers.Count; i++) {
				if (layers[i].TogglePackage(rectangle)) result.Add(layers[i]);
			}
			return result;
		}
		/// <summary>
		/// Bounding box of the designers, started from constant seed edges; with no designers the
		/// seeds alone make the rectangle.
		/// </summary>
		internal Rectangle InsertIcon(IEnumerable<ActivityDesigner> designers) {
			Int32 left = LineTableEditorAttribute.AllocateDockingPane(71145), right = LineTableEditorAttribute.AllocateDockingPane(71149), top = LineTableEditorAttribute.AllocateDockingPane(71153), bottom = LineTableEditorAttribute.AllocateDockingPane(71157);
			foreach (ActivityDesigner designer in designers) {
				if (designer.CheckRegistry < left) left = designer.CheckRegistry;
				if (designer.RebuildXmlFile < top) top = designer.RebuildXmlFile;
				if (designer.CheckRegistry + designer.DeleteRegistry > right) right = designer.CheckRegistry + designer.DeleteRegistry;
				if (designer.RebuildXmlFile + designer.RebuildDeployment > bottom) bottom = designer.RebuildXmlFile + designer.RebuildDeployment;
			}
			return new Rectangle(left, top, right - left, bottom - top);
		}
		internal void ResolveMethod(ActivityDesigner designer) {
			// Detaches the designer by clearing its ExtractReference, then drops it from the list
			// without disposing it.
			designer.ExtractReference = null; layers.Remove(designer);
		}
		internal void EditComponent() {
			for (int i = 0; i < this.layers.Count; i++) { this.layers[i].ExtractReference = null; }
			this.layers.Clear();
		}
		void CopyCondition(Graphics graphics, Rectangle area) {
			using (SolidBrush mBrush = new SolidBrush(this.messageID.ExtractConfig)) {
				using (GraphicsPath path = new GraphicsPath()) {
					// With Alternate fill, parts where highlight rectangles overlap an even number
					// of times stay unfilled.
					path.FillMode = FillMode.Alternate;
					for (Int32 i = 0; i < highlights.Count; i += 1) {
						Rectangle r = Resolve(highlights[i].AllocateSymbol);
						r.X += this.nodeToken;
						r.Y += this.valuesEnabled;
						// Clipping to area keeps a partial repaint from painting highlights
						// outside the region it redraws.
						r.Intersect(area);
						if (r.IsEmpty == false) {
							path.AddRectangle(r);
						}
					}
					graphics.FillPath(mBrush, path);
				}
			}
		}
		/// <summary>
		/// Replaces all highlights with the single one given and always reports true.
		/// </summary>
		internal Boolean UncheckOptions(FunctionToken highlight) {
			this.highlights.Clear();
			this.highlights.Add(highlight);
			return true;
		}
		internal void IncreaseAssistant(List<FunctionToken> highlights) {
			this.highlights.Clear();
			// Copies the elements, so later changes to the caller's list do not reach this group.
			this.highlights.AddRange(highlights);
		}
		internal void ReplaceAssembly() {
			this.highlights.Clear();
		}
		protected override void EditIcon(Boolean url) {
			// Runs its cleanup only once, guarded by childContainer. It disposes every tile in
			// every map and every child. Afterwards layers is null, so members that walk
			// it must not run after disposal.
			if (childContainer == true) {
				foreach(Dictionary<Int64,MenuItemAttribute> map in this.generatorMap)
				{
					foreach(KeyValuePair<Int64,MenuItemAttribute> pair in map) pair.Value.Dispose();
					map.Clear();
				}
				for(Int32 i=0;i<this.layers.Count;i+=1)
				{
					this.layers[i].ExtractReference=null;
					this.layers[i].Dispose( );
				}
				this.layers.Clear();
				this.layers = null;
				childContainer = false;
			}
		}
	}
}
