/*
 * Reads an XML vector drawing and renders it, once, onto this EmulatorHelper's graphics. A
 * constructor loads the document and arms it. UnregisterXmlFile disarms it and calls OpenFile,
 * which derives the page size and scale from width, height and viewbox and hands each top-level
 * element to ChangePage. ChangePage runs three passes per element, chosen by local name: an
 * opening pass (OpenEditor), a drawing pass (DetachDomain) and a closing pass (ReplaceMenu), and
 * recurses into "g" and "svg" between the first and the last. An ExitNetwork made in an opening
 * pass is matched by an EditIcon in the closing pass, and savedStates lets InsertDevice close only
 * the shape elements that opened one.
 */
using GARSALIX.Components.PDF4NET.Core.Xml;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
	public partial class LineToken : EmulatorHelper
	{
		/// <summary>
		/// The parsed drawing; replaced on each load and walked from its Root by OpenFile.
		/// </summary>
		private XmlDocument document;
		/// <summary>
		/// Attribute names are looked up through this cache by their plain text ("width", "cx",
		/// "d"…); a new cache is made with each load.
		/// </summary>
		private XmlNameCache names;
		/// <summary>
		/// True after a load until the first render starts; UnregisterXmlFile checks it so a loaded
		/// drawing is rendered at most once.
		/// </summary>
		private bool armed;
		/// <summary>
		/// Keys are the elements whose opening pass in FormatXmlFile called ExitNetwork.
		/// InsertDevice calls EditIcon only for these and removes the key. The bool value is never
		/// read; only the presence of the key matters.
		/// </summary>
		private Dictionary<XmlNode, bool> savedStates;
		/// <summary>
		/// Folder of the source file with a trailing "/", or null when the drawing came from a
		/// stream; AddToolbox prefixes relative picture references with it.
		/// </summary>
		private string baseDirectory;
		/// <summary>
		/// Regular font, and the fallback in EnableAssistant for every style whose own font is
		/// unset. TogglePage uses the chosen font without a null check, so this must be set before
		/// a drawing with text is rendered.
		/// </summary>
		private PluginTable sessionMap;
		private PluginTable propStoreHandle;
		private PluginTable lastKeywords;
		private PluginTable captionCount;

		/// <summary>
		/// Opens the file for reading only, with FileShare.ReadWrite so another process may still
		/// hold it open for writing.
		/// </summary>
		public LineToken(string fileName) : base(1, 0)
		{
			using (FileStream fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
			{
				// Set before loading. The trailing "/" lets AddToolbox join a relative reference
				// by plain concatenation.
				this.baseDirectory = Path.GetDirectoryName(fileName) + "/";
				// The whole document is read inside the using block, so the stream can be closed
				// right after; rendering never touches the file again.
				this.ReplaceCommand(fileStream);
			}
		}

		/// <summary>
		/// A drawing read from a stream has no folder, so picture references in it are used exactly
		/// as written.
		/// </summary>
		public LineToken(Stream input) : base(1, 0)
		{
			this.ReplaceCommand(input);
			this.baseDirectory = null;
		}

		/// <summary>
		/// Reads the drawing from the stream and arms it for one rendering.
		/// </summary>
		private void ReplaceCommand(Stream input)
		{
			this.document = new XmlDocument();
			this.document.Load(input);
			// A fresh name cache and an empty savedStates mean nothing from an earlier document
			// leaks into this one.
			this.names = new XmlNameCache();
			this.savedStates = new Dictionary<XmlNode, bool>();
			// Arms the drawing; the next UnregisterXmlFile renders it.
			this.armed = true;
		}

		/// <summary>
		/// True while the loaded drawing has not yet been rendered.
		/// </summary>
		internal bool InsertWindow
		{
			get
			{
				return this.armed;
			}
		}

		public PluginTable OpenTreeNode
		{
			get
			{
				return this.sessionMap;
			}
			set
			{
				this.sessionMap = value;
			}
		}

		public PluginTable DisposeStub
		{
			get
			{
				return this.propStoreHandle;
			}
			set
			{
				this.propStoreHandle = value;
			}
		}

		public PluginTable EnableForm
		{
			get
			{
				return this.lastKeywords;
			}
			set
			{
				this.lastKeywords = value;
			}
		}

		public PluginTable OpenStream
		{
			get
			{
				return this.captionCount;
			}
			set
			{
				this.captionCount = value;
			}
		}

		/// <summary>
		/// Renders the drawing with the default of 0, so nothing is drawn when neither the root nor
		/// its viewbox gives a positive size.
		/// </summary>
		public void UnregisterXmlFile()
		{
			this.UnregisterXmlFile(0);
		}

		/// <summary>
		/// When activeUri is positive, OpenFile draws the children even if no positive page size
		/// can be found. A second call does nothing until a new load, because armed is cleared
		/// first.
		/// </summary>
		internal void UnregisterXmlFile(int activeUri)
		{
			if (this.armed)
			{
				// Cleared before rendering, so an exception thrown while drawing does not lead to
				// a second render on the next call.
				this.armed = false;
				this.OpenFile(this.document.Root, activeUri);
			}
		}

		/// <summary>
		/// Works out the page size and the scale for the root element, then draws its children. The
		/// root itself gets none of the three passes.
		/// </summary>
		private void OpenFile(XmlNode root, int firstNames)
		{
			// Defaults used when no usable viewbox is given: an extent of 210 by 296, since the y
			// range runs from 1 to 297.
			double viewMinX = 0.0;
			double viewMaxX = 210.0;
			double viewMinY = 1.0;
			double viewMaxY = 297.0;
			bool widthIsPercent = false;
			bool heightIsPercent = false;
			// Reduce also reports whether the value carried a percent sign; 0.0 is the default
			// when the attribute is missing.
			double width = BitmapContext.Reduce(root, this.names.GetName("width"), 0.0, out widthIsPercent);
			double height = BitmapContext.Reduce(root, this.names.GetName("height"), 0.0, out heightIsPercent);
			string viewBox = "";
			root.Attributes.TryGetValue(this.names.GetName("viewbox"), out viewBox);
			// A missing viewbox leaves every default in place.
			if (viewBox != null)
			{
				// Only spaces and tabs separate the values; a comma-separated "0,0,100,100" gives
				// one part, fewer than four, and the defaults are kept.
				string[] parts = viewBox.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
				if (parts.Length >= 4)
				{
					// DisablePage parses one value with the given fallback; a bad min becomes 0
					// and a bad extent becomes 100.
					viewMinX = BitmapContext.DisablePage(parts[0], 0.0);
					viewMinY = BitmapContext.DisablePage(parts[1], 0.0);
					// The third and fourth viewBox values are the extent; the maximum coordinates
					// are min plus extent.
					viewMaxX = viewMinX + BitmapContext.DisablePage(parts[2], 100.0);
					// Example: viewbox "10 20 100 50" gives x from 10 to 110 and y from 20 to 70.
					viewMaxY = viewMinY + BitmapContext.DisablePage(parts[3], 100.0);
				}
			}
			// A missing, zero or negative width takes the viewbox extent. A percent width is that
			// share of the extent: "50%" with extent 200 gives 100.
			if (width <= 0.0)
			{
				width = viewMaxX - viewMinX;
			}
			else if (widthIsPercent)
			{
				width = width * (viewMaxX - viewMinX) / 100.0;
			}
			if (height <= 0.0)
			{
				height = viewMaxY - viewMinY;
			}
			else if (heightIsPercent)
			{
				height = height * (viewMaxY - viewMinY) / 100.0;
			}
			// Draws when the page has a positive size, or when the caller forces it through
			// firstNames.
			if ((width > 0.0 && height > 0.0) || firstNames > 0)
			{
				// The page box is only registered with a positive size; a forced render with no
				// size draws the children without it.
				if (width > 0.0 && height > 0.0)
				{
					ProjectCollection projectCollection = new ProjectCollection(new double[] { width, height });
					base.sessionToken[DomainList.rootCancel] = projectCollection;
					this.HideQueue.BuildSymbol.ReplaceCommand = new OptionsSet();
					ClientEventArgs.DisablePage(this.HideQueue.BuildSymbol.ReplaceCommand, 0.0, 0.0, width, height, 10);
				}
				// Default target: draw straight onto this object, with the page size as the
				// reference for percentages.
				ConditionDictionary conditionDictionary = this.HideQueue;
				AssistantTable assistantTable = new AssistantTable(width, height);
				// With a positive viewbox extent, children are drawn into a nested EmulatorHelper
				// the size of the viewbox, scaled by the smaller ratio so the whole viewbox fits.
				// Example: page 200 by 100 and viewbox 100 by 100 give a scale of min(2, 1) = 1.
				if (viewMaxX - viewMinX > 0.0 && viewMaxY - viewMinY > 0.0)
				{
					double scale = Math.Min(width / (viewMaxX - viewMinX), height / (viewMaxY - viewMinY));
					this.HideQueue.SortFile(scale, scale);
					EmulatorHelper emulatorHelper = new EmulatorHelper(viewMaxX - viewMinX, viewMaxY - viewMinY);
					this.HideQueue.ViewContext(emulatorHelper, 0.0, 0.0, emulatorHelper.DisableFunction, emulatorHelper.ExitNetwork);
					// From here on, child coordinates and percentages refer to the nested helper,
					// not to the page.
					conditionDictionary = emulatorHelper.HideQueue;
					assistantTable = new AssistantTable(emulatorHelper.DisableFunction, emulatorHelper.ExitNetwork);
				}
				for (int i = 0; i < root.ChildNodes.Count; i++)
				{
					this.ChangePage(conditionDictionary, root.ChildNodes[i], assistantTable);
				}
			}
		}

		/// <summary>
		/// Draws one element with its three passes. The children of a group ("g" or "svg") are
		/// drawn between its first and closing pass, so the state the group opens wraps them.
		/// </summary>
		private void ChangePage(ConditionDictionary graphics, XmlNode element, AssistantTable referenceSize)
		{
			this.OpenEditor(graphics, element);
			// Only a "g" element returns a new reference size; every other element passes on the
			// one it got, so children of "svg" keep their parent's.
			referenceSize = this.DetachDomain(graphics, element, referenceSize);
			string localName = element.Name.LocalName;
			if (localName == "g" || localName == "svg")
			{
				for (int i = 0; i < element.ChildNodes.Count; i++)
				{
					this.ChangePage(graphics, element.ChildNodes[i], referenceSize);
				}
			}
			this.ReplaceMenu(graphics, element);
		}

		/// <summary>
		/// Opening pass. "g" and "svg" have their own openers; every listed shape, "pattern" and
		/// "text" share FormatXmlFile. Unknown names get no opening.
		/// </summary>
		private void OpenEditor(ConditionDictionary graphics, XmlNode element)
		{
			string localName = element.Name.LocalName;
			switch (localName)
			{
			case "g":
				this.ProcessStub(graphics, element);
				return;
			case "svg":
				this.ToggleStore(graphics, element);
				return;
			case "rect":
				this.AllocateAspect(graphics, element);
				return;
			case "circle":
				this.DisconnectForm(graphics, element);
				return;
			case "ellipse":
				this.InsertContext(graphics, element);
				return;
			case "line":
				this.DisposeCommand(graphics, element);
				return;
			case "polyline":
			case "polygon":
				this.FreeDevice(graphics, element);
				return;
			case "path":
				this.LoadClient(graphics, element);
				return;
			case "pattern":
				this.CopyClient(graphics, element);
				return;
			case "text":
				this.AllocateAddin(graphics, element);
				return;
			}
		}

		/// <summary>
		/// Drawing pass. The returned size becomes the percentage reference for the element's
		/// children. "svg" draws nothing itself.
		/// </summary>
		private AssistantTable DetachDomain(ConditionDictionary graphics, XmlNode element, AssistantTable referenceSize)
		{
			string localName = element.Name.LocalName;
			switch (localName)
			{
			case "g":
				referenceSize = this.RebuildToolbox(graphics, element);
				break;
			case "rect":
				this.QuoteMenu(graphics, element, referenceSize);
				break;
			case "circle":
				this.AttachAssistant(graphics, element);
				break;
			case "ellipse":
				this.ExitResource(graphics, element);
				break;
			case "line":
				this.BuildPage(graphics, element);
				break;
			case "polyline":
				this.FormatServer(graphics, element, false);
				break;
			case "polygon":
				this.FormatServer(graphics, element, true);
				break;
			case "path":
				this.SortActivity(graphics, element);
				break;
			case "pattern":
				this.AddToolbox(graphics, element);
				break;
			case "text":
				this.EnableEmulator(graphics, element, referenceSize);
				break;
			}
			return referenceSize;
		}

		/// <summary>
		/// Closing pass. "g" and "svg" always call EditIcon, matching the ExitNetwork their openers
		/// always make. The others go through InsertDevice, which calls EditIcon only when
		/// FormatXmlFile opened a state.
		/// </summary>
		private void ReplaceMenu(ConditionDictionary graphics, XmlNode element)
		{
			string localName = element.Name.LocalName;
			switch (localName)
			{
			case "g":
				this.ShowPath(graphics, element);
				return;
			case "svg":
				this.ProcessPackage(graphics, element);
				return;
			case "rect":
				this.LoadControl(graphics, element);
				return;
			case "circle":
				this.BatchBuildDevice(graphics, element);
				return;
			case "ellipse":
				this.BatchBuildPackage(graphics, element);
				return;
			case "line":
				this.DisableOutline(graphics, element);
				return;
			case "polyline":
			case "polygon":
				this.ReplacePage(graphics, element);
				return;
			case "path":
				this.ViewSelection(graphics, element);
				return;
			case "pattern":
				this.ChangeSolution(graphics, element);
				return;
			case "text":
				this.PublishMethod(graphics, element);
				return;
			}
		}

		/// <summary>
		/// Opening pass of "svg". ExitNetwork runs every time, so ProcessPackage can call EditIcon
		/// without a check.
		/// </summary>
		private void ToggleStore(ConditionDictionary graphics, XmlNode element)
		{
			graphics.ExitNetwork();
			// When InsertActivator builds a collection from the "viewbox" attribute, its six
			// values are handed to DisposeProject.
			MenuItemCollection menuItemCollection = BitmapContext.InsertActivator(element, this.names.GetName("viewbox"));
			if (menuItemCollection != null)
			{
				graphics.DisposeProject(menuItemCollection.AllocateSymbol, menuItemCollection.ShowToolbox, menuItemCollection.PublishTreeNode, menuItemCollection.AttachToolbar, menuItemCollection.CloseReference, menuItemCollection.FormatTreeNode);
			}
			// A "style" child, when found, is turned into one path by SortTreeNode.
			XmlNode xmlNode = BitmapContext.AllocateDockingPane(element, this.names.GetName("style"));
			if (xmlNode != null)
			{
				this.SortTreeNode(graphics, element, xmlNode);
			}
		}

		private void ProcessPackage(ConditionDictionary graphics, XmlNode element)
		{
			graphics.EditIcon();
		}

		/// <summary>
		/// Opening pass of "g": the same as for "svg" but without the viewbox values.
		/// </summary>
		private void ProcessStub(ConditionDictionary graphics, XmlNode element)
		{
			graphics.ExitNetwork();
			XmlNode xmlNode = BitmapContext.AllocateDockingPane(element, this.names.GetName("style"));
			if (xmlNode != null)
			{
				this.SortTreeNode(graphics, element, xmlNode);
			}
		}

		private void ShowPath(ConditionDictionary graphics, XmlNode element)
		{
			graphics.EditIcon();
		}

		/// <summary>
		/// Drawing pass of a group: its width and height become the reference size for percentage
		/// coordinates of its children. A side the group does not give (or gives as zero) is taken
		/// from the drawing's own size.
		/// </summary>
		private AssistantTable RebuildToolbox(ConditionDictionary graphics, XmlNode element)
		{
			double width = BitmapContext.Reduce(element, this.names.GetName("width"), 0.0);
			double height = BitmapContext.Reduce(element, this.names.GetName("height"), 0.0);
			return new AssistantTable(width > 0.0 ? width : this.DisableFunction, height > 0.0 ? height : this.ExitNetwork);
		}

		private void AllocateAspect(ConditionDictionary graphics, XmlNode element)
		{
			this.FormatXmlFile(graphics, element);
		}

		/// <summary>
		/// Drawing pass of "rect". A percent x or width is taken from the reference width
		/// (AllocateDockingPane), a percent y or height from the reference height (DisconnectFile).
		/// Example: x="25%" with a reference width of 200 gives 50.
		/// </summary>
		private void QuoteMenu(ConditionDictionary graphics, XmlNode element, AssistantTable referenceSize)
		{
			bool xIsPercent = false;
			double x = BitmapContext.Reduce(element, this.names.GetName("x"), 0.0, out xIsPercent);
			if (xIsPercent)
			{
				x = x * referenceSize.AllocateDockingPane / 100.0;
			}
			bool yIsPercent = false;
			double y = BitmapContext.Reduce(element, this.names.GetName("y"), 0.0, out yIsPercent);
			if (yIsPercent)
			{
				y = y * referenceSize.DisconnectFile / 100.0;
			}
			bool widthIsPercent = false;
			double width = BitmapContext.Reduce(element, this.names.GetName("width"), 0.0, out widthIsPercent);
			if (widthIsPercent)
			{
				width = width * referenceSize.AllocateDockingPane / 100.0;
			}
			bool heightIsPercent = false;
			double height = BitmapContext.Reduce(element, this.names.GetName("height"), 0.0, out heightIsPercent);
			if (heightIsPercent)
			{
				height = height * referenceSize.DisconnectFile / 100.0;
			}
			// Corner radii are not percent-scaled.
			double radiusX = BitmapContext.Reduce(element, this.names.GetName("rx"), 0.0);
			double radiusY = BitmapContext.Reduce(element, this.names.GetName("ry"), 0.0);
			ProcessTree processTree = null;
			ViewStream viewStream = null;
			ProcessLayout processLayout = new ProcessLayout(x, y, width, height);
			// FormatTreeNode derives the two paint objects from the element and its bounds; either
			// may stay null, and both are passed on as they are.
			BitmapContext.FormatTreeNode(element, this.names.GetName("width"), this.names.GetName("height"), processLayout, out processTree, out viewStream);
			// A rectangle with a zero or negative side draws nothing.
			if (width > 0.0 && height > 0.0)
			{
				if (radiusX > 0.0 || radiusY > 0.0)
				{
					// A missing radius copies the other one, and each is clamped to half its side.
					// Example: rx 30, no ry, width 40, height 100 gives ry 30 and rx clamped to
					// 20.
					if (radiusX <= 0.0)
					{
						radiusX = radiusY;
					}
					if (radiusY <= 0.0)
					{
						radiusY = radiusX;
					}
					if (radiusX > width / 2.0)
					{
						radiusX = width / 2.0;
					}
					if (radiusY > height / 2.0)
					{
						radiusY = height / 2.0;
					}
					// The radii are passed times 4/3, as SortTreeNode does for rounded rectangles
					// in a style.
					graphics.DeleteIcon(processTree, viewStream, x, y, width, height, radiusX * 4.0 / 3.0, radiusY * 4.0 / 3.0);
					return;
				}
				graphics.EnablePage(processTree, viewStream, x, y, width, height);
			}
		}

		private void LoadControl(ConditionDictionary graphics, XmlNode element)
		{
			this.InsertDevice(graphics, element);
		}

		private void DisconnectForm(ConditionDictionary graphics, XmlNode element)
		{
			this.FormatXmlFile(graphics, element);
		}

		/// <summary>
		/// Drawing pass of "circle". Its bounds are the square around the center: cx 50, cy 40, r
		/// 10 gives a box at 40, 30 of 20 by 20. A zero or negative r draws nothing.
		/// </summary>
		private void AttachAssistant(ConditionDictionary graphics, XmlNode element)
		{
			double centerX = BitmapContext.Reduce(element, this.names.GetName("cx"), 0.0);
			double centerY = BitmapContext.Reduce(element, this.names.GetName("cy"), 0.0);
			double radius = BitmapContext.Reduce(element, this.names.GetName("r"), 0.0);
			ProcessTree processTree = null;
			ViewStream viewStream = null;
			ProcessLayout processLayout = new ProcessLayout(centerX - radius, centerY - radius, 2.0 * radius, 2.0 * radius);
			BitmapContext.FormatTreeNode(element, this.names.GetName("width"), this.names.GetName("height"), processLayout, out processTree, out viewStream);
			if (radius > 0.0)
			{
				graphics.CopyIcon(processTree, viewStream, centerX - radius, centerY - radius, 2.0 * radius, 2.0 * radius);
			}
		}

		private void BatchBuildDevice(ConditionDictionary graphics, XmlNode element)
		{
			this.InsertDevice(graphics, element);
		}

		private void InsertContext(ConditionDictionary graphics, XmlNode element)
		{
			this.FormatXmlFile(graphics, element);
		}

		/// <summary>
		/// Drawing pass of "ellipse". The box spans 2·rx by 2·ry around the center; whether it is
		/// drawn depends on rx only.
		/// </summary>
		private void ExitResource(ConditionDictionary graphics, XmlNode element)
		{
			double centerX = BitmapContext.Reduce(element, this.names.GetName("cx"), 0.0);
			double centerY = BitmapContext.Reduce(element, this.names.GetName("cy"), 0.0);
			double radiusX = BitmapContext.Reduce(element, this.names.GetName("rx"), 0.0);
			double radiusY = BitmapContext.Reduce(element, this.names.GetName("ry"), 0.0);
			ProcessTree processTree = null;
			ViewStream viewStream = null;
			ProcessLayout processLayout = new ProcessLayout(centerX - radiusX, centerY - radiusY, 2.0 * radiusX, 2.0 * radiusY);
			BitmapContext.FormatTreeNode(element, this.names.GetName("width"), this.names.GetName("height"), processLayout, out processTree, out viewStream);
			if (radiusX > 0.0)
			{
				graphics.CopyIcon(processTree, viewStream, centerX - radiusX, centerY - radiusY, 2.0 * radiusX, 2.0 * radiusY);
			}
		}

		private void BatchBuildPackage(ConditionDictionary graphics, XmlNode element)
		{
			this.InsertDevice(graphics, element);
		}

		private void DisposeCommand(ConditionDictionary graphics, XmlNode element)
		{
			this.FormatXmlFile(graphics, element);
		}

		/// <summary>
		/// Drawing pass of "line". Min and max order the bounds so reversed endpoints still give a
		/// non-negative size: x1 10, x2 4 gives left 4 and width 6. The line is drawn whatever its
		/// length.
		/// </summary>
		private void BuildPage(ConditionDictionary graphics, XmlNode element)
		{
			double x1 = BitmapContext.Reduce(element, this.names.GetName("x1"), 0.0);
			double y1 = BitmapContext.Reduce(element, this.names.GetName("y1"), 0.0);
			double x2 = BitmapContext.Reduce(element, this.names.GetName("x2"), 0.0);
			double y2 = BitmapContext.Reduce(element, this.names.GetName("y2"), 0.0);
			double left = Math.Min(x1, x2);
			double right = Math.Max(x1, x2);
			double top = Math.Min(y1, y2);
			double bottom = Math.Max(y1, y2);
			ProcessTree processTree = null;
			ViewStream viewStream = null;
			ProcessLayout processLayout = new ProcessLayout(left, top, right - left, bottom - top);
			BitmapContext.FormatTreeNode(element, this.names.GetName("width"), this.names.GetName("height"), processLayout, out processTree, out viewStream);
			graphics.Reduce(processTree, x1, y1, x2, y2);
		}

		private void DisableOutline(ConditionDictionary graphics, XmlNode element)
		{
			this.InsertDevice(graphics, element);
		}

		private void FreeDevice(ConditionDictionary graphics, XmlNode element)
		{
			this.FormatXmlFile(graphics, element);
		}

		/// <summary>
		/// Drawing pass of "polyline" and "polygon"; closed is true for "polygon", which closes the
		/// figure with TestRegistry.
		/// </summary>
		private void FormatServer(ConditionDictionary graphics, XmlNode element, bool closed)
		{
			PartitionType partitionType = new PartitionType();
			string points = "";
			if (element.Attributes.ContainsKey(this.names.GetName("points")))
			{
				points = element.Attributes[this.names.GetName("points")];
			}
			// Pairs are split on whitespace and each pair on a comma, as in "10,20 30,40". "10 20
			// 30 40" gives four pairs, each with y 0.
			string[] pairs = points.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
			bool isFirst = true;
			foreach (string pair in pairs)
			{
				string[] coordinates = pair.Split(new char[] { ',' });
				double pointX = 0.0;
				// A value that fails to parse stays 0.0. Split always returns at least one part,
				// so coordinates[0] exists.
				double.TryParse(coordinates[0], NumberStyles.Float, CultureInfo.InvariantCulture, out pointX);
				double pointY = 0.0;
				if (coordinates.Length > 1)
				{
					double.TryParse(coordinates[1], NumberStyles.Float, CultureInfo.InvariantCulture, out pointY);
				}
				// The first point starts the figure with BuildSymbol; every later one is added
				// with Reduce.
				if (isFirst)
				{
					partitionType.BuildSymbol(pointX, pointY);
					isFirst = false;
				}
				else
				{
					partitionType.Reduce(pointX, pointY);
				}
			}
			if (closed)
			{
				partitionType.TestRegistry();
			}
			ProcessTree processTree = null;
			ViewStream viewStream = null;
			// Bounds come from the finished path (CloseReference). With no points the empty path
			// is still passed to OpenDockingPane.
			BitmapContext.FormatTreeNode(element, this.names.GetName("width"), this.names.GetName("height"), partitionType.CloseReference, out processTree, out viewStream);
			graphics.OpenDockingPane(processTree, viewStream, partitionType);
		}

		private void ReplacePage(ConditionDictionary graphics, XmlNode element)
		{
			this.InsertDevice(graphics, element);
		}

		private void LoadClient(ConditionDictionary graphics, XmlNode element)
		{
			this.FormatXmlFile(graphics, element);
		}

		/// <summary>
		/// Drawing pass of "path". The "cx" and "cy" values are read as factors: "0.5" stays 0.5
		/// and "50%" becomes 0.5; a missing value is 1.
		/// </summary>
		private void SortActivity(ConditionDictionary graphics, XmlNode element)
		{
			string firstText = BitmapContext.ShowContext(element, this.names.GetName("cx"));
			double firstFactor = 1.0;
			if (firstText.Length > 0)
			{
				bool firstIsPercent = false;
				firstFactor = BitmapContext.DisablePage(firstText, firstFactor, out firstIsPercent);
				if (firstIsPercent)
				{
					firstFactor /= 100.0;
				}
			}
			string secondText = BitmapContext.ShowContext(element, this.names.GetName("cy"));
			double secondFactor = 1.0;
			if (secondText.Length > 0)
			{
				bool secondIsPercent = false;
				secondFactor = BitmapContext.DisablePage(secondText, secondFactor, out secondIsPercent);
				if (secondIsPercent)
				{
					secondFactor /= 100.0;
				}
			}
			QueueAttribute queueAttribute = null;
			// A QueueAttribute is made only when a factor is below 1; it then carries both
			// factors, the other possibly 1.
			if (firstFactor < 1.0 || secondFactor < 1.0)
			{
				queueAttribute = new QueueAttribute();
				queueAttribute.ShowToolbox = firstFactor;
				queueAttribute.PublishTreeNode = secondFactor;
			}
			PartitionType partitionType = new PartitionType();
			string pathData = "";
			if (element.Attributes.ContainsKey(this.names.GetName("d")))
			{
				pathData = element.Attributes[this.names.GetName("d")];
			}
			// Without path data the method returns before any graphics call, so no state is left
			// open.
			if (pathData.Length == 0)
			{
				return;
			}
			this.RebuildConnection(partitionType, pathData);
			ProcessTree processTree = null;
			ViewStream viewStream = null;
			BitmapContext.FormatTreeNode(element, this.names.GetName("width"), this.names.GetName("height"), partitionType.CloseReference, out processTree, out viewStream);
			// The factors wrap just this draw: ExitNetwork and SelectServer before it, EditIcon
			// after.
			if (queueAttribute != null)
			{
				graphics.ExitNetwork();
				graphics.SelectServer(queueAttribute);
			}
			graphics.OpenDockingPane(processTree, viewStream, partitionType);
			if (queueAttribute != null)
			{
				graphics.EditIcon();
			}
		}

		/// <summary>
		/// Parses path data in one pass. Numbers are built digit by digit and flushed to values at
		/// a separator, a sign, a second dot or a command letter. Each letter first emits the
		/// collected values for the previous command. Values before any letter count as 'M'.
		/// </summary>
		private void RebuildConnection(PartitionType path, string pathData)
		{
			char command = 'M';
			// Every number takes at least one character, so a buffer the length of the data
			// holds all values of any single command.
			double[] values = new double[pathData.Length + 1];
			int count = 0;
			bool inNumber = false;
			bool inExponent = false;
			double mantissa = 0.0;
			double number = 0.0;
			int sign = 1;
			double divisor = 1.0;
			bool inFraction = false;
			for (int i = 0; i < pathData.Length; i++)
			{
				char current = pathData[i];
				// A command letter flushes the pending number, emits the previous command with its
				// values and makes this letter current. At the first letter the previous command
				// is the initial 'M' with no values, so nothing is emitted.
				if (current == 'A' || current == 'a' || current == 'C' || current == 'c' || current == 'H' || current == 'h' || current == 'L' || current == 'l' || current == 'M' || current == 'm' || current == 'Q' || current == 'q' || current == 'S' || current == 's' || current == 'T' || current == 't' || current == 'V' || current == 'v')
				{
					if (inNumber)
					{
						// The sign and the divisor are applied only at flush time. In exponent
						// mode the digits just read are the power of ten for the saved mantissa.
						number = (double)sign * number / divisor;
						if (inExponent)
						{
							number = mantissa * Math.Pow(10.0, number);
						}
						values[count] = number;
						count++;
						number = 0.0;
						sign = 1;
						divisor = 1.0;
						inFraction = false;
					}
					inNumber = false;
					inExponent = false;
					this.QuoteBitmap(path, command, values, count);
					command = current;
					count = 0;
				}
				// Z flushes and emits like a letter, then closes the figure. The command becomes
				// 'E', which QuoteBitmap ignores, so numbers after Z are dropped until the next
				// letter.
				if (current == 'Z' || current == 'z')
				{
					if (inNumber)
					{
						number = (double)sign * number / divisor;
						if (inExponent)
						{
							number = mantissa * Math.Pow(10.0, number);
						}
						values[count] = number;
						count++;
						number = 0.0;
						sign = 1;
						divisor = 1.0;
						inFraction = false;
					}
					inNumber = false;
					inExponent = false;
					this.QuoteBitmap(path, command, values, count);
					count = 0;
					command = 'E';
					path.TestRegistry();
				}
				// Separators end a number but do not emit a command.
				if (current == ' ' || current == ',' || current == '\t' || current == '\r' || current == '\n')
				{
					if (inNumber)
					{
						number = (double)sign * number / divisor;
						if (inExponent)
						{
							number = mantissa * Math.Pow(10.0, number);
						}
						values[count] = number;
						count++;
						number = 0.0;
						sign = 1;
						divisor = 1.0;
						inFraction = false;
					}
					inNumber = false;
					inExponent = false;
				}
				if (current >= '0' && current <= '9')
				{
					inNumber = true;
					// Digits build an integer; each digit after a dot multiplies the divisor by
					// 10. "2.35" ends as 235 / 100.
					number = number * 10.0 + (double)(current - '0');
					if (inFraction)
					{
						divisor *= 10.0;
					}
				}
				if (current == '-')
				{
					// A minus inside a number starts a new one: "10-5" gives 10 and -5. Outside a
					// number it only sets the sign of the next one.
					if (inNumber && !inExponent)
					{
						values[count] = (double)sign * number / divisor;
						count++;
						number = 0.0;
						sign = 1;
						divisor = 1.0;
						inFraction = false;
					}
					inNumber = false;
					sign = -1;
				}
				// Only lowercase 'e' starts an exponent. The mantissa is saved and the following
				// digits form the exponent: "1.5e2" gives 1.5 · 10² = 150, and "1e-3" gives 0.001.
				if (current == 'e')
				{
					if (inNumber)
					{
						mantissa = (double)sign * number / divisor;
						number = 0.0;
						sign = 1;
						divisor = 1.0;
						inFraction = false;
					}
					inNumber = false;
					inExponent = true;
				}
				if (current == '.')
				{
					// A second dot in one number starts a new number: "0.5.5" gives 0.5 and 0.5.
					if (inNumber && !inExponent && inFraction)
					{
						values[count] = (double)sign * number / divisor;
						count++;
						number = 0.0;
						sign = 1;
						divisor = 1.0;
					}
					inFraction = true;
					inNumber = true;
				}
			}
			// Flushes a number that runs to the end of the data.
			if (inNumber)
			{
				number = (double)sign * number / divisor;
				if (inExponent)
				{
					number = mantissa * Math.Pow(10.0, number);
				}
				values[count] = number;
				count++;
				number = 0.0;
				sign = 1;
				divisor = 1.0;
				inFraction = false;
			}
			// A trailing command is emitted only if it collected values; a final Z was already
			// handled where it was read.
			if (count > 0)
			{
				this.QuoteBitmap(path, command, values, count);
			}
		}

		/// <summary>
		/// Turns one command and its values into calls on the path. Uppercase letters use absolute
		/// calls (BuildSymbol, Reduce, EnableNetwork…) and lowercase ones the relative calls. A
		/// last group with too few values is ignored.
		/// </summary>
		private void QuoteBitmap(PartitionType path, char command, double[] values, int count)
		{
			switch (command)
			{
			case 'M':
				// Pairs after the first in a move are added as lines, the same as 'L' or 'l'.
				if (count > 1)
				{
					path.BuildSymbol(values[0], values[1]);
				}
				for (int i = 2; i < count - 1; i += 2)
				{
					path.Reduce(values[i], values[i + 1]);
				}
				return;
			case 'm':
				if (count > 1)
				{
					path.DisablePage(values[0], values[1]);
				}
				for (int i = 2; i < count - 1; i += 2)
				{
					path.EnablePage(values[i], values[i + 1]);
				}
				return;
			case 'L':
				for (int i = 0; i < count - 1; i += 2)
				{
					path.Reduce(values[i], values[i + 1]);
				}
				return;
			case 'l':
				for (int i = 0; i < count - 1; i += 2)
				{
					path.EnablePage(values[i], values[i + 1]);
				}
				return;
			// H keeps the current y. path.AttachToolbar is the current point, with
			// AllocateDockingPane as x and DisconnectFile as y.
			case 'H':
				for (int i = 0; i < count; i++)
				{
					path.Reduce(values[i], path.AttachToolbar.DisconnectFile);
				}
				return;
			case 'h':
				for (int i = 0; i < count; i++)
				{
					path.EnablePage(values[i], 0.0);
				}
				return;
			case 'V':
				for (int i = 0; i < count; i++)
				{
					path.Reduce(path.AttachToolbar.AllocateDockingPane, values[i]);
				}
				return;
			case 'v':
				for (int i = 0; i < count; i++)
				{
					path.EnablePage(0.0, values[i]);
				}
				return;
			// Curves take values in groups: six for C, four for Q and S, two for T. "C 1 2 3 4 5 6
			// 7" draws one curve and drops the 7.
			case 'C':
				for (int i = 0; i < count - 5; i += 6)
				{
					path.EnableNetwork(values[i], values[i + 1], values[i + 2], values[i + 3], values[i + 4], values[i + 5]);
				}
				return;
			case 'c':
				for (int i = 0; i < count - 5; i += 6)
				{
					path.SplitDrive(values[i], values[i + 1], values[i + 2], values[i + 3], values[i + 4], values[i + 5]);
				}
				return;
			case 'Q':
				for (int i = 0; i < count - 3; i += 4)
				{
					path.FreeOutline(values[i], values[i + 1], values[i + 2], values[i + 3]);
				}
				return;
			case 'q':
				for (int i = 0; i < count - 3; i += 4)
				{
					path.RebuildBuilder(values[i], values[i + 1], values[i + 2], values[i + 3]);
				}
				return;
			case 'S':
				for (int i = 0; i < count - 3; i += 4)
				{
					path.DeleteConfig(values[i], values[i + 1], values[i + 2], values[i + 3]);
				}
				return;
			case 's':
				for (int i = 0; i < count - 3; i += 4)
				{
					path.ExitMemory(values[i], values[i + 1], values[i + 2], values[i + 3]);
				}
				return;
			case 'T':
				for (int i = 0; i < count - 1; i += 2)
				{
					path.ResolveSelection(values[i], values[i + 1]);
				}
				return;
			case 't':
				for (int i = 0; i < count - 1; i += 2)
				{
					path.ExtractActivator(values[i], values[i + 1]);
				}
				return;
			// Each arc uses seven values: radii, rotation, large-arc flag, sweep flag and end
			// point; any nonzero flag value counts as set. A zero radius gives a straight line to
			// the end point.
			case 'A':
			case 'a':
				{
					int arcCount = count / 7;
					for (int i = 0; i < arcCount; i++)
					{
						double radiusX = values[7 * i];
						double radiusY = values[7 * i + 1];
						double rotation = values[7 * i + 2];
						bool largeArc = values[7 * i + 3] != 0.0;
						bool sweep = values[7 * i + 4] != 0.0;
						double endX = values[7 * i + 5];
						double endY = values[7 * i + 6];
						if (radiusX == 0.0 || radiusY == 0.0)
						{
							path.Reduce(endX, endY);
						}
						else
						{
							XmlFileLoader endPoint = new XmlFileLoader(endX, endY);
							// A relative arc's end point is made absolute by adding the current
							// point, as EnableVector works on absolute points.
							if (command == 'a')
							{
								endPoint.AllocateDockingPane = path.AttachToolbar.AllocateDockingPane + endPoint.AllocateDockingPane;
								endPoint.DisconnectFile = path.AttachToolbar.DisconnectFile + endPoint.DisconnectFile;
							}
							// EnableVector gives the center (arc[0], arc[1]), the radii (arc[2],
							// arc[3]) and the start and sweep angles (arc[4], arc[5]). The angles
							// are negated before the arc is turned into curves.
							double[] arc = BitmapContext.EnableVector(path.AttachToolbar, endPoint, radiusX, radiusY, rotation, largeArc, sweep);
							double left = arc[0] - arc[2];
							double top = arc[1] - arc[3];
							double width = arc[2] * 2.0;
							double height = arc[3] * 2.0;
							double startAngle = -arc[4];
							double sweepAngle = -arc[5];
							double[] curve = ClientEventArgs.BuildSymbol(left, top, width, height, startAngle, sweepAngle);
							// Three transforms are applied to curve in turn: one built from the
							// negated center, one from the rotation and one from the center.
							// Reordering them changes the result.
							MenuItemCollection transform = new MenuItemCollection();
							transform.CopyIcon(-arc[0], -arc[1]);
							transform.EnableVector(curve);
							transform = new MenuItemCollection();
							transform.InsertActivator(rotation);
							transform.EnableVector(curve);
							transform = new MenuItemCollection();
							transform.CopyIcon(arc[0], arc[1]);
							transform.EnableVector(curve);
							// curve holds segments of eight values: a start point, then the six
							// values of a cubic curve.
							for (int j = 0; j < curve.Length; j += 8)
							{
								path.Reduce(curve[j], curve[j + 1]);
								path.EnableNetwork(curve[j + 2], curve[j + 3], curve[j + 4], curve[j + 5], curve[j + 6], curve[j + 7]);
							}
						}
					}
					return;
				}
			}
		}

		private void ViewSelection(ConditionDictionary graphics, XmlNode element)
		{
			this.InsertDevice(graphics, element);
		}

		private void CopyClient(ConditionDictionary graphics, XmlNode element)
		{
			this.FormatXmlFile(graphics, element);
		}

		private void ChangeSolution(ConditionDictionary graphics, XmlNode element)
		{
			this.InsertDevice(graphics, element);
		}

		/// <summary>
		/// Drawing pass of an image: the picture file the element refers to (relative to the
		/// drawing's folder when the drawing was read from a file) is placed at x, y in a box of
		/// width by height; a side not given follows the picture's aspect ratio. Nothing is drawn
		/// when neither side is given or the file is missing or of no known picture format.
		/// </summary>
		private void AddToolbox(ConditionDictionary graphics, XmlNode element)
		{
			string reference = null;
			if (!element.Attributes.TryGetValue(this.names.GetName("xlink:href"), out reference))
			{
				element.Attributes.TryGetValue(this.names.GetName("href"), out reference);
			}
			double x = BitmapContext.Reduce(element, this.names.GetName("x"), 0.0);
			double y = BitmapContext.Reduce(element, this.names.GetName("y"), 0.0);
			double width = BitmapContext.Reduce(element, this.names.GetName("width"), 0.0);
			double height = BitmapContext.Reduce(element, this.names.GetName("height"), 0.0);
			if (string.IsNullOrEmpty(reference) || (width <= 0.0 && height <= 0.0))
			{
				return;
			}
			string path = (this.baseDirectory != null && !Path.IsPathRooted(reference)) ? this.baseDirectory + reference : reference;
			if (!System.IO.File.Exists(path))
			{
				return;
			}
			ImageLayout image = ImageLayout.TestRegistry(path);
			if (image != null)
			{
				graphics.RebuildBuilder(image, x, y, width, height);
			}
		}

		private void AllocateAddin(ConditionDictionary graphics, XmlNode element)
		{
			this.FormatXmlFile(graphics, element);
		}

		/// <summary>
		/// Drawing pass of "text". Percent x and y use the reference size. Each child run is drawn
		/// at the running position by TogglePage and moves it on. Example: x 10, a run with x
		/// offset 5 and advance 30 is drawn at 15, and the next run starts at 45.
		/// </summary>
		private void EnableEmulator(ConditionDictionary graphics, XmlNode element, AssistantTable referenceSize)
		{
			bool xIsPercent = false;
			double x = BitmapContext.Reduce(element, this.names.GetName("x"), 0.0, out xIsPercent);
			if (xIsPercent)
			{
				x = x * referenceSize.AllocateDockingPane / 100.0;
			}
			bool yIsPercent = false;
			double y = BitmapContext.Reduce(element, this.names.GetName("y"), 0.0, out yIsPercent);
			if (yIsPercent)
			{
				y = y * referenceSize.DisconnectFile / 100.0;
			}
			AssistantTable assistantTable = new AssistantTable(0.0, 0.0);
			for (int i = 0; i < element.ChildNodes.Count; i++)
			{
				assistantTable = this.TogglePage(graphics, element.ChildNodes[i], x, y);
				x += assistantTable.AllocateDockingPane;
				y += assistantTable.DisconnectFile;
			}
		}

		private void PublishMethod(ConditionDictionary graphics, XmlNode element)
		{
			this.InsertDevice(graphics, element);
		}

		/// <summary>
		/// The font of a text run. A bold weight (bold, bolder or 600 and up) and an italic or
		/// oblique style, on the run or an ancestor, pick the bold (DisposeStub), italic (EnableForm)
		/// or bold italic (OpenStream) font; the regular font (OpenTreeNode) is used when no such
		/// style is asked for or its font is not set.
		/// </summary>
		private PluginTable EnableAssistant(XmlNode element)
		{
			string weight = BitmapContext.ShowContext(element, this.names.GetName("font-weight"));
			string style = BitmapContext.ShowContext(element, this.names.GetName("font-style"));
			double weightValue = 0.0;
			// A numeric weight is parsed with the invariant culture: "700" is bold, "400" and
			// "normal" are not.
			bool bold = weight == "bold" || weight == "bolder" || (double.TryParse(weight, NumberStyles.Float, CultureInfo.InvariantCulture, out weightValue) && weightValue >= 600.0);
			bool italic = style == "italic" || style == "oblique";
			PluginTable pluginTable = bold ? (italic ? this.captionCount : this.propStoreHandle) : (italic ? this.lastKeywords : null);
			return pluginTable ?? this.sessionMap;
		}

		/// <summary>
		/// Draws one text run at x, y and returns how far the caller's position moves: the run's
		/// own x offset plus its measured advance, and its y offset. A run with a size of zero or
		/// less draws nothing and returns 0, 0.
		/// </summary>
		private AssistantTable TogglePage(ConditionDictionary graphics, XmlNode element, double x, double y)
		{
			MenuItemCollection menuItemCollection = BitmapContext.InsertActivator(element, this.names.GetName("viewbox"));
			if (menuItemCollection != null)
			{
				graphics.ExitNetwork();
				graphics.DisposeProject(menuItemCollection.AllocateSymbol, menuItemCollection.ShowToolbox, menuItemCollection.PublishTreeNode, menuItemCollection.AttachToolbar, menuItemCollection.CloseReference, menuItemCollection.FormatTreeNode);
			}
			AssistantTable assistantTable = new AssistantTable(0.0, 0.0);
			// When EnablePage yields positions, two values are dropped; with four, the third
			// becomes the run's x; any other count goes to the draw call as given.
			double[] positions = BitmapContext.EnablePage(element, this.names.GetName("width"), null);
			if (positions != null)
			{
				if (positions.Length == 2)
				{
					positions = null;
				}
				else if (positions.Length == 4)
				{
					x = positions[2];
					positions = null;
				}
			}
			// The run's "height" value, when present, replaces y; otherwise y is kept.
			y = BitmapContext.Reduce(element, this.names.GetName("height"), y);
			double offsetX = BitmapContext.Reduce(element, this.names.GetName("x"), 0.0);
			double offsetY = BitmapContext.Reduce(element, this.names.GetName("y"), 0.0);
			x += offsetX;
			y += offsetY;
			// The run's size, read from "compositeImage", is 1 when missing.
			string sizeText = BitmapContext.ShowContext(element, this.names.GetName("compositeImage"));
			double size = 1.0;
			if (sizeText.Length > 0)
			{
				size = BitmapContext.DisablePage(sizeText, size);
			}
			if (size > 0.0)
			{
				TemplateStream templateStream = TemplateStream.FormatTreeNode;
				// "evenodd" and "inherit" pick their own modes; "nonzero" and every other value
				// give the default.
				string firstMode = BitmapContext.ShowContext(element, this.names.GetName("fillRule"));
				if (firstMode == "evenodd")
				{
					templateStream = TemplateStream.CloseReference;
				}
				else if (firstMode == "nonzero")
				{
					templateStream = TemplateStream.FormatTreeNode;
				}
				else if (firstMode == "inherit")
				{
					templateStream = TemplateStream.HideQueue;
				}
				IconDictionary iconDictionary = IconDictionary.FormatTreeNode;
				// "linecap" is read first, with "cap" as the fallback. "round" and "nonzero" share
				// a mode; an unknown value keeps the default.
				string secondMode = BitmapContext.ShowContext(element, this.names.GetName("linecap"));
				if (secondMode == "")
				{
					secondMode = BitmapContext.ShowContext(element, this.names.GetName("cap"));
				}
				if (secondMode == "butt")
				{
					iconDictionary = IconDictionary.AttachNetwork;
				}
				else if (secondMode == "nonzero" || secondMode == "round")
				{
					iconDictionary = IconDictionary.CloseReference;
				}
				else if (secondMode == "square")
				{
					iconDictionary = IconDictionary.HideQueue;
				}
				PluginTable pluginTable = this.EnableAssistant(element);
				// The font is shared by all runs, so its size is set for this run and the previous
				// size is put back after drawing.
				double previousSize = pluginTable.ViewTreeNode;
				pluginTable.ViewTreeNode = size;
				// The visibility flags are set for this run only and both are cleared after it.
				string visibility = BitmapContext.ShowContext(element, this.names.GetName("visibility"));
				if (visibility == "hidden")
				{
					pluginTable.TestPciture = true;
				}
				else if (visibility == "visible")
				{
					pluginTable.InsertIcon = true;
				}
				ProcessTree processTree = null;
				ViewStream viewStream = null;
				// The bounds are x, y, the measured width of the content and the run's size.
				BitmapContext.FormatTreeNode(element, this.names.GetName("width"), this.names.GetName("height"), new ProcessLayout(x, y, pluginTable.ReduceVector(element.Content), size), out processTree, out viewStream);
				CommandType commandType = new CommandType();
				commandType.BuildSymbol = x;
				commandType.DisablePage = positions;
				commandType.Reduce = y;
				commandType.FormatTreeNode = templateStream;
				commandType.OrderStream = iconDictionary;
				StubDesigner stubDesigner = new StubDesigner();
				stubDesigner.DisconnectFile = pluginTable;
				stubDesigner.BuildAssembly = viewStream;
				stubDesigner.FormatNetwork = processTree;
				graphics.ExtractActivator(element.Content, stubDesigner, commandType);
				// Measured before the previous size is restored, so the advance uses this run's
				// size.
				double advance = pluginTable.ReduceVector(element.Content);
				assistantTable.AllocateDockingPane = offsetX + advance;
				assistantTable.DisconnectFile = offsetY;
				pluginTable.ViewTreeNode = previousSize;
				pluginTable.TestPciture = false;
				pluginTable.InsertIcon = false;
			}
			// EditIcon is called whenever the run has the "viewbox" attribute, the same attribute
			// InsertActivator read above.
			if (element.Attributes.ContainsKey(this.names.GetName("viewbox")))
			{
				graphics.EditIcon();
			}
			return assistantTable;
		}

		/// <summary>
		/// Opening pass shared by the shapes, "pattern" and "text". It opens a state only when
		/// there is something to put in it: a transform from "viewbox", a "style" child, or a
		/// nonzero factor from the animate children. Only a value of exactly 0 counts as absent.
		/// </summary>
		private void FormatXmlFile(ConditionDictionary graphics, XmlNode element)
		{
			MenuItemCollection menuItemCollection = BitmapContext.InsertActivator(element, this.names.GetName("viewbox"));
			XmlNode xmlNode = BitmapContext.AllocateDockingPane(element, this.names.GetName("style"));
			double firstFactor = BitmapContext.DisconnectFile(element, this.names.GetName("animateTransform"));
			if (firstFactor == 0.0)
			{
				firstFactor = BitmapContext.DisconnectFile(element, this.names.GetName("animate"));
			}
			double secondFactor = BitmapContext.DisconnectFile(element, this.names.GetName("animateMotion"));
			if (secondFactor == 0.0)
			{
				secondFactor = BitmapContext.DisconnectFile(element, this.names.GetName("animate"));
			}
			// ExitNetwork comes before SelectServer, DisposeProject and SortTreeNode, so the
			// matching EditIcon undoes all of them. The entry in savedStates tells InsertDevice to
			// make that call.
			if (menuItemCollection != null || xmlNode != null || firstFactor != 0.0 || secondFactor != 0.0)
			{
				graphics.ExitNetwork();
				this.savedStates[element] = false;
			}
			if (firstFactor != 0.0 || secondFactor != 0.0)
			{
				QueueAttribute queueAttribute = new QueueAttribute();
				if (firstFactor != 0.0)
				{
					queueAttribute.ShowToolbox = firstFactor;
				}
				if (secondFactor != 0.0)
				{
					queueAttribute.PublishTreeNode = secondFactor;
				}
				graphics.SelectServer(queueAttribute);
			}
			if (menuItemCollection != null)
			{
				graphics.DisposeProject(menuItemCollection.AllocateSymbol, menuItemCollection.ShowToolbox, menuItemCollection.PublishTreeNode, menuItemCollection.AttachToolbar, menuItemCollection.CloseReference, menuItemCollection.FormatTreeNode);
			}
			if (xmlNode != null)
			{
				this.SortTreeNode(graphics, element, xmlNode);
			}
		}

		/// <summary>
		/// Closing pass for elements opened by FormatXmlFile. Removing the key means a second
		/// closing of the same element calls EditIcon no more, and elements that opened nothing are
		/// left alone.
		/// </summary>
		private void InsertDevice(ConditionDictionary graphics, XmlNode element)
		{
			if (this.savedStates.ContainsKey(element))
			{
				graphics.EditIcon();
				this.savedStates.Remove(element);
			}
		}

		/// <summary>
		/// Builds one path from a style node's children. "path" children are parsed as path data,
		/// and "rect" children add plain or rounded rectangles. Children are matched on Name.Value,
		/// not LocalName. The path is passed to DisableFunction with a spacing mode.
		/// </summary>
		private void SortTreeNode(ConditionDictionary graphics, XmlNode element, XmlNode style)
		{
			XmlNode xmlNode = null;
			PartitionType partitionType = new PartitionType();
			for (int i = 0; i < style.ChildNodes.Count; i++)
			{
				xmlNode = style.ChildNodes[i];
				if (xmlNode.Name.Value == "path")
				{
					string pathData = null;
					xmlNode.Attributes.TryGetValue(this.names.GetName("d"), out pathData);
					if (pathData != null)
					{
						this.RebuildConnection(partitionType, pathData);
					}
				}
				if (xmlNode.Name.Value == "rect")
				{
					double x = BitmapContext.Reduce(xmlNode, this.names.GetName("x"), 0.0);
					double y = BitmapContext.Reduce(xmlNode, this.names.GetName("y"), 0.0);
					double width = BitmapContext.Reduce(xmlNode, this.names.GetName("width"), 0.0);
					double height = BitmapContext.Reduce(xmlNode, this.names.GetName("height"), 0.0);
					double radiusX = BitmapContext.Reduce(xmlNode, this.names.GetName("rx"), 0.0);
					double radiusY = BitmapContext.Reduce(xmlNode, this.names.GetName("ry"), 0.0);
					// Same radius rules as QuoteMenu, including the 4/3 factor, but without
					// percent values or a reference size.
					if (width > 0.0 && height > 0.0)
					{
						if (radiusX > 0.0 || radiusY > 0.0)
						{
							if (radiusX <= 0.0)
							{
								radiusX = radiusY;
							}
							if (radiusY <= 0.0)
							{
								radiusY = radiusX;
							}
							if (radiusX > width / 2.0)
							{
								radiusX = width / 2.0;
							}
							if (radiusY > height / 2.0)
							{
								radiusY = height / 2.0;
							}
							partitionType.EnableVector(x, y, width, height, radiusX * 4.0 / 3.0, radiusY * 4.0 / 3.0);
						}
						else
						{
							partitionType.ShowContext(x, y, width, height);
						}
					}
				}
			}
			// xml:space on the style node wins; otherwise it is looked up from the element. Only
			// "preserve" selects CloseReference.
			string spaceMode = null;
			style.Attributes.TryGetValue(this.names.GetName("xml:space"), out spaceMode);
			if (spaceMode == null)
			{
				spaceMode = BitmapContext.ShowContext(element, this.names.GetName("xml:space"));
			}
			graphics.DisableFunction(partitionType, (spaceMode == "preserve") ? AssemblyLayout.CloseReference : AssemblyLayout.FormatTreeNode);
		}
	}
}
