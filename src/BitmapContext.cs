/*
 * Reads drawing settings from an XML tree and turns attribute text into paint, stroke, fill,
 * transform and arc values. FormatTreeNode is the main entry: it reads inherited attribute text
 * through ShowContext, then sends color text to OpenDockingPane and reference text through
 * ShowToolbox. ShowToolbox resolves the reference with AllocateDockingPane and passes the resolved
 * node to PublishTreeNode or AttachToolbar, which build a color ramp from the node's children
 * through CloseReference. The remaining methods parse numbers, number lists, key/value style text
 * and transform lists, and convert an arc given by its endpoints into center form. The only shared
 * state is the read-only name table used for named colors.
 */
using System;
using System.Collections.Generic;

using GARSALIX.Components.PDF4NET.Core.Xml;

namespace IXVAVIK.Applications.PDFXplorer
{
	internal partial class BitmapContext
	{
		
		#region ";    package (internal) static methods    ;"
		
		// packeage method
		internal static XmlNode AllocateDockingPane(XmlNode node, XmlName name) {
			
			// Returns the node that the attribute `name` refers to, or null when the attribute is
			// absent or nothing matches. Before the search, the reference text is cut down by two
			// prefix checks. Two of the referring node's attributes are then written onto the
			// found node, so that node is changed for every later caller.
			XmlNode lastNames = null;

            // This is the key attribute read from each candidate grandchild and compared with the
            // reference text.
            var pageNumberName = new XmlName(ToolboxStream.ListImage(374344));
            if (node.Attributes.TryGetValue(name, out string s1)) {

				// When the text starts with the first looked-up marker, it is cut to a substring
				// whose start and length come from LineTableEditorAttribute's lookups. The length
				// is counted from s1.Length, so it shrinks with the text.
				if (s1.StartsWith(ToolboxStream.ListImage(443796))) {
					s1 = s1.Substring(LineTableEditorAttribute.AllocateDockingPane(1669846), s1.Length - LineTableEditorAttribute.AllocateDockingPane(1669850));
				}
				// The second marker is checked on the already cut text, so text that carries both
				// markers is reduced twice, in this order.
				if (s1.StartsWith(ToolboxStream.ListImage(429662))) {
					s1 = s1.Substring(LineTableEditorAttribute.AllocateDockingPane(1669854));
				}

				// The climb starts at the parent, so children of the referring node itself are
				// never searched. The nearest ancestor level with a match wins and hides farther
				// definitions with the same key.
				for (var child1 = node.ParentNode; child1 != null; child1 = child1.ParentNode) {
					for (var i1 = LineTableEditorAttribute.AllocateDockingPane(1669858); i1 < child1.ChildNodes.Count; i1 += LineTableEditorAttribute.AllocateDockingPane(1669870)) {

                        // Only children whose element name equals this looked-up text are treated
                        // as holders of nodes that can be referred to.
                        if (child1.ChildNodes[i1].Name.Value == ToolboxStream.ListImage(443118)) {
							var root = child1.ChildNodes[i1];
							for (var i2 = LineTableEditorAttribute.AllocateDockingPane(1669862); i2 < root.ChildNodes.Count; i2 += LineTableEditorAttribute.AllocateDockingPane(1669866)) {
								var s2 = (string)null;
								// s1 cannot be null here, because the StartsWith calls above would
								// have thrown. A grandchild without the key attribute leaves s2
								// null and so never matches.
								var b = root.ChildNodes[i2].Attributes.TryGetValue(pageNumberName, out s2);
								if (s2 == s1) {
									lastNames = root.ChildNodes[i2];
									// This break only ends the scan of the current holder. Later
									// holders under the same ancestor are still scanned, and a
									// match there replaces this one.
									break;
								}
							}
						}
					}
					// Once any holder at this level has matched, the climb stops, so farther
					// ancestors are not consulted.
					if (lastNames != null) {
						break;
					}
				}
			}
			
            // Copying happens only after a match. An attribute the referring node lacks leaves
            // whatever value the found node already had.
            var ordenDocumento = new XmlName(ToolboxStream.ListImage(443805));
			if (lastNames != null && node.Attributes.ContainsKey(ordenDocumento))
			{
				lastNames.Attributes[ordenDocumento] = node.Attributes[ordenDocumento];
			}

			
			var connectorName = new XmlName(ToolboxStream.ListImage(374264));
			if (lastNames != null && node.Attributes.ContainsKey(connectorName))
			{
				lastNames.Attributes[connectorName] = node.Attributes[connectorName];
			}

			// A null result makes ShowToolbox keep the fallback it was given.
			return lastNames;
		}
		
		/// <summary>
		/// Returns the attribute's text from the node or, where the node lacks it, from the nearest
		/// ancestor that carries it; an empty string when none does.
		/// </summary>
		internal static string ShowContext(XmlNode node, XmlName name)
		{
			// The walk starts at the node itself, so its own value beats any ancestor's. An
			// attribute that is present but empty still stops the climb and returns its empty
			// text.
			for (var current = node; current != null; current = current.ParentNode)
			{
				if (current.Attributes.TryGetValue(name, out string s1))
				{
					return s1;
				}
			}
			return "";
		}

		/// <summary>
		/// Reads an inherited attribute as a number. A looked-up suffix on the text selects a
		/// different divisor and shortens the text before parsing.
		/// </summary>
		internal static double DisconnectFile(XmlNode node, XmlName name)
		{
			var value = LineTableEditorAttribute.BuildAssembly(1669942);
			var s1 = ShowContext(node, name);
			// The emptiness test is turned into 1 or 0 and compared with a looked-up number. That
			// comparison decides whether the text is parsed at all; when it is not, the first
			// default is returned.
			if ((string.IsNullOrEmpty(s1) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1669950))
			{
				var num = LineTableEditorAttribute.BuildAssembly(1669954);
				// When the suffix is present, the divisor changes and the text is cut to a
				// looked-up start and length, so only the part before the suffix is parsed.
				if(s1.EndsWith(ToolboxStream.ListImage(19560)) == true)
				{
					num = LineTableEditorAttribute.BuildAssembly(1669962);
					s1 = s1.Substring(LineTableEditorAttribute.AllocateDockingPane(1669970), s1.Length - LineTableEditorAttribute.AllocateDockingPane(1669974));
				}
				// The parse uses the invariant culture, so the result does not depend on the
				// machine's regional settings. TryParse writes value in every case, so inside this
				// branch the default from the first line is lost whatever the outcome.
				if((double.TryParse(s1, (System.Globalization.NumberStyles)LineTableEditorAttribute.AllocateDockingPane(1669978), System.Globalization.CultureInfo.InvariantCulture, out value) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1669982))
				{
					value = LineTableEditorAttribute.BuildAssembly(1669986);
				}
				else
				{
					// When the parse succeeds, the number is divided by the chosen divisor. For
					// example, 50 with divisor d gives 50/d.
					value /= num;
				}
			}
			return value;
		}

		/// <summary>
		/// Copies each listed attribute that source has onto target, overwriting the target's
		/// value. Names that source lacks leave target untouched, and repeated names just copy the
		/// same value again.
		/// </summary>
		private static void AllocateSymbol(XmlNode source, XmlNode target,
										 string[] names)
		{
			for (var i = LineTableEditorAttribute.AllocateDockingPane(1670158); i < names.Length; i += LineTableEditorAttribute.AllocateDockingPane(1670162))
			{
				var att = new XmlName(names[i]);
				if (source.Attributes.ContainsKey(att))
				{
					target.Attributes[att] = source.Attributes[att];
				}
			}
		}

		/// <summary>
		/// Turns a reference attribute into a ramp paint. The result is the fallback when the
		/// reference does not resolve, or when the resolved node's element name matches neither
		/// looked-up builder name.
		/// </summary>
		internal static PartitionStack ShowToolbox(XmlNode node, XmlName name, ProcessLayout bounds,
											 PartitionStack fallback)
		{
			var returnNames2 = fallback;

			var info = AllocateDockingPane(node, name);
			if (info != null)
			{
				// The resolved node's element name picks the builder. A builder that returns null,
				// because the node has no children, replaces the fallback with null.
				if (info.Name.Value == ToolboxStream.ListImage(443915))
				{
					returnNames2 = PublishTreeNode(info, bounds);
				}
				if (info.Name.Value == ToolboxStream.ListImage(443944))
				{
					returnNames2 = AttachToolbar(info, bounds);
				}
			}
			
			return returnNames2;
		}
		
		/// <summary>
		/// Builds a two-point ramp paint from four coordinates on the node, read with looked-up
		/// defaults, plus the ramp built from the node's children.
		/// </summary>
		private static PartitionStack PublishTreeNode(XmlNode node, ProcessLayout bounds)
		{
            var xMin = Reduce(node, new XmlName(ToolboxStream.ListImage(443465)), LineTableEditorAttribute.BuildAssembly(1670166));
			var yMin = Reduce(node, new XmlName(ToolboxStream.ListImage(443470)), LineTableEditorAttribute.BuildAssembly(1670174));
			var xMax = Reduce(node, new XmlName(ToolboxStream.ListImage(443475)), LineTableEditorAttribute.BuildAssembly(1670182));
			var yMax = Reduce(node, new XmlName(ToolboxStream.ListImage(443480)), LineTableEditorAttribute.BuildAssembly(1670190));
			var children = ToolboxStream.ListImage(444010);
            var t1 = new XmlName(ToolboxStream.ListImage(443973));
			// TryGetValue writes children in every case. Depending on how its result compares with
			// a looked-up number, the text is reset to the same looked-up text it started with, so
			// that text acts as the default mode.
			if ((node.Attributes.TryGetValue(t1, out children) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1670198))
			{
				children = ToolboxStream.ListImage(444010);
			}
			// In the default mode, each coordinate is mapped into bounds as an origin member plus
			// a factor member times the read value. xMin and yMin use the same member for origin
			// and factor; xMax and yMax use AllocateSymbol and ShowToolbox as factors. Example:
			// FormatNetwork 10, AllocateSymbol 200 and xMax 0.5 give 10 + 200 × 0.5 = 110.
			if (children == ToolboxStream.ListImage(444010))
			{
				xMin = bounds.FormatNetwork + bounds.FormatNetwork * xMin;
				yMin = bounds.BuildAssembly + bounds.BuildAssembly * yMin;
				xMax = bounds.FormatNetwork + bounds.AllocateSymbol * xMax;
				yMax = bounds.BuildAssembly + bounds.ShowToolbox * yMax;
			}
			// With no children there is no ramp, and the whole paint is null rather than the
			// caller's fallback.
			var vector = CloseReference(node);
			if (vector == null)
			{
				return null;
			}
			// The settings are wrapped in DeploymentStack, then PartitionStream, then
			// ToolbarCollection. AttachToolbar wraps its own settings in the same way, so both
			// builders return the same outer type.
			var psb2 = new ConfigStack() {
				OrderStream = LineTableEditorAttribute.AllocateDockingPane(1670202) != 0,
				BuildSymbol = LineTableEditorAttribute.AllocateDockingPane(1670206) != 0,
				InsertActivator = new EditorToken(),
				AllocateSymbol = vector,
				ShowToolbox = new XmlFileLoader(xMin, yMin),
				PublishTreeNode = new XmlFileLoader(xMax, yMax),
			};
			
			var legendCollection2 = new DeploymentStack(psb2);
			var stream = new PartitionStream(legendCollection2);
			var container = new ToolbarCollection(stream);
			return container;
		}
		
		/// <summary>
		/// Builds a second kind of ramp paint from five numbers on the node, each read with a
		/// looked-up default, plus the ramp from the node's children.
		/// </summary>
		private static PartitionStack AttachToolbar(XmlNode node, ProcessLayout bounds)
		{
            var xMin = Reduce(node, new XmlName(ToolboxStream.ListImage(443455)), LineTableEditorAttribute.BuildAssembly(1670210));
			var yMin = Reduce(node, new XmlName(ToolboxStream.ListImage(443460)), LineTableEditorAttribute.BuildAssembly(1670218));
			var lastBookmark = Reduce(node, new XmlName(ToolboxStream.ListImage(375846)), LineTableEditorAttribute.BuildAssembly(1670226));
			var xMax = Reduce(node, new XmlName(ToolboxStream.ListImage(444000)), LineTableEditorAttribute.BuildAssembly(1670234));
			var yMax = Reduce(node, new XmlName(ToolboxStream.ListImage(444005)), LineTableEditorAttribute.BuildAssembly(1670242));
			var children = ToolboxStream.ListImage(444010);
            var t1 = new XmlName(ToolboxStream.ListImage(443973));
			if ((node.Attributes.TryGetValue(t1, out children) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1670250))
			{
				children = ToolboxStream.ListImage(444010);
			}
			// In the default mode, four values are mapped into bounds and yMax is kept as read.
			// lastBookmark uses origin FormatNetwork with factor AllocateSymbol, and xMax uses
			// origin BuildAssembly with factor ShowToolbox. Example: BuildAssembly 20, ShowToolbox
			// 100 and xMax 0.25 give 45.
			if (children == ToolboxStream.ListImage(444010))
			{
				xMin = bounds.FormatNetwork + bounds.FormatNetwork * xMin;
				yMin = bounds.BuildAssembly + bounds.BuildAssembly * yMin;
				lastBookmark = bounds.FormatNetwork + bounds.AllocateSymbol * lastBookmark;
				xMax = bounds.BuildAssembly + bounds.ShowToolbox * xMax;
			}
			var vector = CloseReference(node);
			if (vector == null)
			{
				return null;
			}
			// xMax and yMax form one point and xMin and yMin the other. lastBookmark and a
			// looked-up number fill two scalar settings.
			var psb2 = new MemoryScope() {
				OrderStream = LineTableEditorAttribute.AllocateDockingPane(1670254) != 0,
				BuildSymbol = LineTableEditorAttribute.AllocateDockingPane(1670258) != 0,
				InsertActivator = new EditorToken(),
				AllocateSymbol = vector,
				Reduce = new XmlFileLoader(xMax, yMax),
				EnablePage = LineTableEditorAttribute.BuildAssembly(1670262),
				DeleteIcon = new XmlFileLoader(xMin, yMin),
				OpenDockingPane = lastBookmark,
			};
			
			var legendCollection2 = new DeploymentStack(psb2);
			var stream = new PartitionStream(legendCollection2);
			var container = new ToolbarCollection(stream);
			return container;
		}
		
		/// <summary>
		/// Builds a piecewise color ramp from the node's children. Each child gives a position and
		/// a color, and these are kept in two parallel lists in child order, neither sorted nor
		/// clamped.
		/// </summary>
		private static TreeNodeSerializer CloseReference(XmlNode node)
		{
			TreeNodeSerializer query = null;
			var listOne = new List<double>();
			var listTwo = new List<PartitionStack>();
			var flag = LineTableEditorAttribute.AllocateDockingPane(1670270) != 0;
			
			#region buildFormClip
			
			for (var i1 = LineTableEditorAttribute.AllocateDockingPane(1670274); i1 < node.ChildNodes.Count; i1 += LineTableEditorAttribute.AllocateDockingPane(1670294))
			{
				var xmlNode = node.ChildNodes[i1];
				// The flag is the parse result when the child has the attribute, and a looked-up
				// value otherwise. The position is divided by a looked-up number whenever the flag
				// is set.
				var x2 = Reduce(xmlNode, new XmlName(ToolboxStream.ListImage(444045)), LineTableEditorAttribute.BuildAssembly(1670278), out flag);
				if (flag)
				{
					x2 /= LineTableEditorAttribute.BuildAssembly(1670286);
				}
				listOne.Add(x2);
				// A child without the color attribute gets the RegisterToolbar color, so listTwo
				// stays exactly as long as listOne.
				var container = DeleteIcon(xmlNode, new XmlName(ToolboxStream.ListImage(444058)), OptionsQueue.RegisterToolbar);
				listTwo.Add(container);
			}
			
			// A gradient node with no stop children yields no function.
			if (listOne.Count == 0)
			{
				return query;
			}
			// If the entry at a looked-up index lies past a looked-up limit, a looked-up position
			// is inserted with a copy of an existing color. This pads that end of the ramp with a
			// flat section.
			if (listOne[LineTableEditorAttribute.AllocateDockingPane(1670298)] > LineTableEditorAttribute.BuildAssembly(1670302))
			{
				listOne.Insert(LineTableEditorAttribute.AllocateDockingPane(1670310), LineTableEditorAttribute.BuildAssembly(1670314));
				listTwo.Insert(LineTableEditorAttribute.AllocateDockingPane(1670322), listTwo[LineTableEditorAttribute.AllocateDockingPane(1670326)]);
			}
			
			// The same padding is done at the tail: when the last position falls short of a
			// looked-up limit, a looked-up end position is appended together with a repeat of the
			// last color.
			if (listOne[listOne.Count - LineTableEditorAttribute.AllocateDockingPane(1670330)] < LineTableEditorAttribute.BuildAssembly(1670334))
			{
				listOne.Add(LineTableEditorAttribute.BuildAssembly(1670342));
				listTwo.Add(listTwo[listTwo.Count - LineTableEditorAttribute.AllocateDockingPane(1670350)]);
			}
			
			// When the padded list has exactly the looked-up count, one two-color piece is enough.
			// Otherwise a stitched ramp holds one piece per adjacent pair of colors.
			if (listOne.Count == LineTableEditorAttribute.AllocateDockingPane(1670354))
			{
				var slope = new double[LineTableEditorAttribute.AllocateDockingPane(1670366)];
				slope[LineTableEditorAttribute.AllocateDockingPane(1670370)] = LineTableEditorAttribute.BuildAssembly(1670374);
				var info = new FormTree() {
					CloseReference = LineTableEditorAttribute.BuildAssembly(1670358),
					BuildSymbol = slope,
					PublishTreeNode = listTwo[LineTableEditorAttribute.AllocateDockingPane(1670382)].ResolveSelection,
					AttachToolbar = listTwo[LineTableEditorAttribute.AllocateDockingPane(1670386)].ResolveSelection,
				};
				query = info;
			}
			else
			{
				var slope = new double[LineTableEditorAttribute.AllocateDockingPane(1670390)];
				slope[LineTableEditorAttribute.AllocateDockingPane(1670394)] = LineTableEditorAttribute.BuildAssembly(1670398);
				var info = new ProjectManager() {
					BuildSymbol = slope,
				};
				var list3 = new List<double>();
				// Each piece joins listTwo[i2] with a later color and adds two looked-up numbers
				// to list3. For instance, if each color is paired with the next, four colors give
				// three pieces and six list3 entries.
				for (var i2 = LineTableEditorAttribute.AllocateDockingPane(1670406); i2 < listTwo.Count - LineTableEditorAttribute.AllocateDockingPane(1670458); i2 += LineTableEditorAttribute.AllocateDockingPane(1670454))
				{
					var stepSlope = new double[LineTableEditorAttribute.AllocateDockingPane(1670418)];
					stepSlope[LineTableEditorAttribute.AllocateDockingPane(1670422)] = LineTableEditorAttribute.BuildAssembly(1670426);
					var psb = new FormTree() {
						CloseReference = LineTableEditorAttribute.BuildAssembly(1670410),
						BuildSymbol = stepSlope,
						PublishTreeNode = listTwo[i2].ResolveSelection,
						AttachToolbar = listTwo[i2 + LineTableEditorAttribute.AllocateDockingPane(1670434)].ResolveSelection,
					};
					info.RebuildBuilder.Add(psb);
					list3.Add(LineTableEditorAttribute.BuildAssembly(1670438));
					list3.Add(LineTableEditorAttribute.BuildAssembly(1670446));
				}
				info.EnableVector = list3.ToArray();
				// Two positions are removed, one near the tail and one at a looked-up index, and
				// the rest become the boundaries between pieces. In the four-color case above, two
				// boundaries remain, one fewer than the three pieces.
				listOne.RemoveAt(listOne.Count - LineTableEditorAttribute.AllocateDockingPane(1670462));
				listOne.RemoveAt(LineTableEditorAttribute.AllocateDockingPane(1670466));
				info.ResolveSelection = listOne.ToArray();
				query = info;
			}
			
			#endregion
			
			return query;
		}
		
		/// <summary>
		/// Builds the stroke and fill for a node from inherited attributes. The stroke is null
		/// unless a paint exists and the width differs from a looked-up value; the fill is null
		/// when no paint results or when the weight matches a looked-up value.
		/// </summary>
		internal static void FormatTreeNode(XmlNode node, XmlName strokeAttribute, XmlName fillAttribute,
											  ProcessLayout bounds, out ProcessTree stroke,
											  out ViewStream fill)
		{
            PartitionStack strokePaint = null;
            var strokeText = ShowContext(node, strokeAttribute);
            // Text starting with the looked-up marker is treated as a reference. Otherwise it is
            // parsed as a color with a null fallback, so stroke text that does not parse gives no
            // stroke.
            if (strokeText.StartsWith(ToolboxStream.ListImage(444079))) {
                strokePaint = ShowToolbox(node, strokeAttribute, bounds, null);
			}
			else
			{
				strokePaint = OpenDockingPane(strokeText, null);
			}
			var t2 = ShowContext(node, new XmlName(ToolboxStream.ListImage(374084)));
			var fileWidth = LineTableEditorAttribute.BuildAssembly(1670470);
			// The width is parsed only when its text is longer than a looked-up length. Otherwise
			// the looked-up default width stays.
			if (t2.Length > LineTableEditorAttribute.AllocateDockingPane(1670478))
			{
				fileWidth = DisablePage(t2, fileWidth);
			}
			
			var f1 = ShowContext(node, new XmlName(ToolboxStream.ListImage(374109)));
			// background and mode start from looked-up numbers cast to their enums, and
			// OrderStream and BuildSymbol keep these values for text they do not recognise.
			var background = (MemoryEditor)LineTableEditorAttribute.AllocateDockingPane(1670482);
			if (f1.Length > LineTableEditorAttribute.AllocateDockingPane(1670486))
			{
				background = OrderStream(f1, background);
			}
			var t3 = ShowContext(node, new XmlName(ToolboxStream.ListImage(374138)));
			var mode = (PaneStack)LineTableEditorAttribute.AllocateDockingPane(1670490);
			if (t3.Length > LineTableEditorAttribute.AllocateDockingPane(1670494))
			{
				mode = BuildSymbol(t3, mode);
			}
			var t4 = ShowContext(node, new XmlName(ToolboxStream.ListImage(374229)));
			var newTag = LineTableEditorAttribute.BuildAssembly(1670498);
			if (t4.Length > LineTableEditorAttribute.AllocateDockingPane(1670506))
			{
				// The parse result is discarded. A failed parse still sets newTag to 0, not to the
				// default above, because TryParse writes its out argument in every case.
				var b = double.TryParse(t4, (System.Globalization.NumberStyles)LineTableEditorAttribute.AllocateDockingPane(1670510), System.Globalization.CultureInfo.InvariantCulture, out newTag);
			}
			var p1 = ShowContext(node, new XmlName(ToolboxStream.ListImage(374196)));
			var sizes = default(double[]);
			if (p1.Length > LineTableEditorAttribute.AllocateDockingPane(1670514))
			{
				// Splits on two looked-up separator characters and keeps only pieces that parse.
				// Two separators in a row produce an empty piece, which is dropped, so the list
				// can be shorter than the piece count.
				var numsList = new List<double>(LineTableEditorAttribute.AllocateDockingPane(1670518));
				var separators = new char[LineTableEditorAttribute.AllocateDockingPane(1670522)];
				separators[LineTableEditorAttribute.AllocateDockingPane(1670526)] = (char)LineTableEditorAttribute.AllocateDockingPane(1670530);
				separators[LineTableEditorAttribute.AllocateDockingPane(1670534)] = (char)LineTableEditorAttribute.AllocateDockingPane(1670538);
				var sizeStrings = p1.Split(separators);
				var d = LineTableEditorAttribute.BuildAssembly(1670542);
				for (var i1 = LineTableEditorAttribute.AllocateDockingPane(1670550); i1 < sizeStrings.Length; i1 += LineTableEditorAttribute.AllocateDockingPane(1670558))
				{
					if (double.TryParse(sizeStrings[i1], (System.Globalization.NumberStyles)LineTableEditorAttribute.AllocateDockingPane(1670554), System.Globalization.CultureInfo.InvariantCulture, out d))
					{
						numsList.Add(d);
					}
				}
				sizes = numsList.ToArray();
			}
			
			// Unlike the stroke, the fill color falls back to RegisterToolbar. Fill text that does
			// not parse therefore keeps a default paint instead of giving no fill.
			PartitionStack fillPaint = OptionsQueue.RegisterToolbar;
			var returnNames3 = sizes;
			var fillText = ShowContext(node, fillAttribute);
			if (fillText.StartsWith(ToolboxStream.ListImage(444079)))
			{
				fillPaint = ShowToolbox(node, fillAttribute, bounds, null);
			}
			else
			{
				fillPaint = OpenDockingPane(fillText, OptionsQueue.RegisterToolbar);
			}
			
			var p3 = ShowContext(node, new XmlName(ToolboxStream.ListImage(374283)));
			var weight = LineTableEditorAttribute.BuildAssembly(1670562);
			if (p3.Length > LineTableEditorAttribute.AllocateDockingPane(1670570))
			{
				// A failed parse is replaced by a looked-up number. Without this, TryParse would
				// have left 0.
				if ((double.TryParse(p3, (System.Globalization.NumberStyles)LineTableEditorAttribute.AllocateDockingPane(1670574), System.Globalization.CultureInfo.InvariantCulture, out weight) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1670578))
				{
					weight = LineTableEditorAttribute.BuildAssembly(1670582);
				}
			}
			
			// When the weight equals this looked-up value, the fill paint is dropped whatever
			// color was parsed.
			if (weight == LineTableEditorAttribute.BuildAssembly(1670590))
			{
				fillPaint = null;
			}
			// The numeric kind of the paint's RebuildBuilder picks between ViewStream and
			// SymbolDictionary. SymbolDictionary gets the paint through `as`, which gives null
			// when the paint is not a ToolbarCollection.
			fill = fillPaint == null ? null : (int)fillPaint.RebuildBuilder.ReduceMenuItem != LineTableEditorAttribute.AllocateDockingPane(1670598) ? new ViewStream(fillPaint) : new SymbolDictionary(fillPaint as ToolbarCollection);
			if (strokePaint != null && fileWidth != LineTableEditorAttribute.BuildAssembly(1670602))
			{
				stroke = (int)strokePaint.RebuildBuilder.ReduceMenuItem != LineTableEditorAttribute.AllocateDockingPane(1670610) ? new ProcessTree(strokePaint, fileWidth) : new ToolbarInfo(strokePaint as ToolbarCollection, fileWidth);
			}
			else
			{
				stroke = null;
			}
			// These four settings are set only on a stroke that was built. The fill gets none of
			// them.
			if (stroke != null)
			{
				stroke.FormatTreeNode = background;
				stroke.CloseReference = mode;
				stroke.OrderStream = newTag;
				stroke.BuildSymbol = returnNames3;
			}
		}
		
		#endregion

		#region ";    package (internal) static methods - Parsing    ;"
		
		/// <summary>
		/// Maps keyword text to a MemoryEditor value. One looked-up text and any unrecognised text
		/// keep the default. The first keyword tested is the same looked-up text that BuildSymbol
		/// tests, mapped to a different enum.
		/// </summary>
		internal static MemoryEditor OrderStream(string text, MemoryEditor defaultValue)
		{
			var query = defaultValue;
			if (text != ToolboxStream.ListImage(374842))
			{
				if (text == ToolboxStream.ListImage(50497))
				{
					query = (MemoryEditor)LineTableEditorAttribute.AllocateDockingPane(1670614);
				}
				else if (text == ToolboxStream.ListImage(374851))
				{
					query = (MemoryEditor)LineTableEditorAttribute.AllocateDockingPane(1670618);
				}
			}
			return query;
		}
		
		/// <summary>
		/// Keyword mapping for PaneStack, with the same shape as OrderStream: exact, case-sensitive
		/// comparisons, and unrecognised text keeps the default.
		/// </summary>
		internal static PaneStack BuildSymbol(string text, PaneStack defaultValue)
		{
			var query = defaultValue;
			if (text != ToolboxStream.ListImage(374820))
			{
				if (text == ToolboxStream.ListImage(50497))
				{
					query = (PaneStack)LineTableEditorAttribute.AllocateDockingPane(1670622);
				}
				else if (text == ToolboxStream.ListImage(374831))
				{
					query = (PaneStack)LineTableEditorAttribute.AllocateDockingPane(1670626);
				}
			}
			return query;
		}
		
		internal static double DisablePage(string text, double defaultValue)
		{
			bool parsed;
			// The parse flag is discarded, so a caller cannot tell a parsed value that equals the
			// default from a failed parse.
			return DisablePage(text, defaultValue, out parsed);
		}
		
		/// <summary>
		/// Reads a number; where the text does not parse, the default passed in is returned and the
		/// flag is false.
		/// </summary>
		internal static double DisablePage(string text, double defaultValue, out bool parsed)
		{
			double query;
			// NumberStyles.Float accepts surrounding white space, a leading sign, a decimal point
			// and an exponent, but no thousands separators. So "1e3" gives 1000, while "1,5" fails
			// and returns the default.
			parsed = double.TryParse(text, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out query);
			return parsed ? query : defaultValue;
		}
		
		internal static double Reduce(XmlNode node, XmlName name, double defaultValue)
		{
			// The flag's starting value is overwritten by the call and discarded.
			var flag = LineTableEditorAttribute.AllocateDockingPane(1670758) != 0;
			return Reduce(node, name, defaultValue, out flag);
		}
		
		internal static double Reduce(XmlNode node, XmlName name, double defaultValue, out bool parsed)
		{
			// When the attribute is missing, the flag keeps this looked-up value and the default
			// is returned unchanged. When the attribute is present, the flag is the parse result.
			parsed = LineTableEditorAttribute.AllocateDockingPane(1670762) != 0;
			var query = defaultValue;
			var s1 = (string)null;
			if (node.Attributes.TryGetValue(name, out s1))
			{
				query = DisablePage(s1, defaultValue, out parsed);
			}
			return query;
		}
		
		/// <summary>
		/// Reads a separated list of numbers. When the attribute is missing, the caller's own array
		/// is returned, the same reference, not a copy.
		/// </summary>
		internal static double[] EnablePage(XmlNode node, XmlName name, double[] defaultValues)
		{
			var query = defaultValues;
			var s1 = (string)null;
			if (node.Attributes.TryGetValue(name, out s1))
			{
				var separators = new char[LineTableEditorAttribute.AllocateDockingPane(1670766)];
				separators[LineTableEditorAttribute.AllocateDockingPane(1670770)] = (char)LineTableEditorAttribute.AllocateDockingPane(1670774);
				separators[LineTableEditorAttribute.AllocateDockingPane(1670778)] = (char)LineTableEditorAttribute.AllocateDockingPane(1670782);
				// Unlike the dash list in FormatTreeNode, every piece is kept. An empty piece from
				// adjacent separators becomes the looked-up default, so the array length always
				// equals the piece count.
				var strings = s1.Split(separators);
				query = new double[strings.Length];
				for (var i1 = LineTableEditorAttribute.AllocateDockingPane(1670786); i1 < strings.Length; i1 += LineTableEditorAttribute.AllocateDockingPane(1670798))
				{
					query[i1] = DisablePage(strings[i1], LineTableEditorAttribute.BuildAssembly(1670790));
				}
			}
			return query;
		}
		
		internal static PartitionStack DeleteIcon(XmlNode node, XmlName name, PartitionStack fallback)
		{
			var query = fallback;
			var s1 = (string)null;
			if (node.Attributes.TryGetValue(name, out s1))
			{
				// Text that is present but does not parse generally keeps the fallback.
				// OpenDockingPane returns null for its looked-up keyword, however, so a present
				// attribute can replace the fallback with null.
				query = OpenDockingPane(s1, query);
			}
			return query;
		}
		
		/// <summary>
		/// Pairs stored in a flat array. Each even entry is the ListImage key of a color name, and
		/// the next entry is the lookup index of that color's first component; the other two
		/// components are read 4 and 8 further on.
		/// </summary>
		private static readonly int[] namedColorKeys = {
			444123, 1670930, 444142, 1670942, 444167, 1670954, 444176, 1670966, 444197, 1670978,
			444208, 1670990, 444219, 1671002, 444232, 1671014, 444243, 1671026, 444272, 1671038,
			444281, 1671050, 444302, 1671062, 444313, 1671074, 444332, 1671086, 444351, 1671098,
			444372, 1671110, 444391, 1671122, 444402, 1671134, 444431, 1671146, 444448, 1671158,
			444463, 1671170, 444472, 1671182, 444489, 1671194, 444506, 1671206, 444533, 1671218,
			444550, 1671230, 444569, 1671242, 444586, 1671254, 444605, 1671266, 444628, 1671278,
			444657, 1671290, 444678, 1671302, 444699, 1671314, 444714, 1671326, 444735, 1671338,
			444760, 1671350, 444787, 1671362, 444814, 1671374, 444841, 1671386, 444868, 1671398,
			444889, 1671410, 444906, 1671422, 444929, 1671434, 444944, 1671446, 444959, 1671458,
			444980, 1671470, 444999, 1671482, 445022, 1671494, 445045, 1671506, 445060, 1671518,
			445079, 1671530, 445100, 1671542, 445109, 1671554, 445128, 1671566, 445137, 1671578,
			445148, 1671590, 445171, 1671602, 445180, 1671614, 445197, 1671626, 445212, 1671638,
			445231, 1671650, 445244, 1671662, 445255, 1671674, 445266, 1671686, 445283, 1671698,
			445310, 1671710, 445329, 1671722, 445354, 1671734, 445373, 1671746, 445394, 1671758,
			445413, 1671770, 445454, 1671782, 445473, 1671794, 445494, 1671806, 445513, 1671818,
			445532, 1671830, 445555, 1671842, 445582, 1671854, 445607, 1671866, 445636, 1671878,
			445665, 1671890, 445694, 1671902, 445717, 1671914, 445726, 1671926, 445745, 1671938,
			445756, 1671950, 445771, 1671962, 445784, 1671974, 445817, 1671986, 445838, 1671998,
			445863, 1672010, 445888, 1672022, 445917, 1672034, 445948, 1672046, 445983, 1672058,
			446014, 1672070, 446045, 1672082, 446070, 1672094, 446089, 1672106, 446108, 1672118,
			446125, 1672130, 446148, 1672142, 446157, 1672154, 446172, 1672166, 446183, 1672178,
			446202, 1672190, 446215, 1672202, 446234, 1672214, 446247, 1672226, 446274, 1672238,
			446293, 1672250, 446320, 1672262, 446347, 1672274, 446368, 1672286, 446387, 1672298,
			446396, 1672310, 446405, 1672322, 446414, 1672334, 446435, 1672346, 446448, 1672358,
			446455, 1672370, 446474, 1672382, 446493, 1672394, 446516, 1672406, 446529, 1672418,
			446550, 1672430, 446567, 1672442, 446584, 1672454, 446597, 1672466, 446610, 1672478,
			446625, 1672490, 446644, 1672502, 446663, 1672514, 446682, 1672526, 446691, 1672538,
			446714, 1672550, 446733, 1672562, 446740, 1672574, 446749, 1672586, 446764, 1672598,
			446777, 1672610, 446796, 1672622, 446809, 1672634, 446820, 1672646, 446831, 1672658,
			446852, 1672670, 446865, 1672682,
		};
		
		internal static PartitionStack OpenDockingPane(string text, PartitionStack fallback)
		{
			var query = fallback;
			// Trimming first means leading and trailing white space does not affect any of the
			// checks below.
			text = text.Trim();
			// The looked-up keyword means no paint at all and gives null, not the fallback. Empty
			// text keeps the fallback.
			if (text == ToolboxStream.ListImage(373988))
			{
				query = null;
			}
			else if (text != "")
			{
				if (text.StartsWith(ToolboxStream.ListImage(429662)))
				{
					var red = LineTableEditorAttribute.AllocateDockingPane(1670802);
					var green = LineTableEditorAttribute.AllocateDockingPane(1670806);
					var blue = LineTableEditorAttribute.AllocateDockingPane(1670810);
					// The width of each component depends on whether the text length equals a
					// looked-up value. Component k is read at a looked-up start plus k times that
					// width.
					var digits = text.Length == LineTableEditorAttribute.AllocateDockingPane(1670814) ? LineTableEditorAttribute.AllocateDockingPane(1670822) : LineTableEditorAttribute.AllocateDockingPane(1670818);
					// A component that fails to parse is left at 0, because TryParse writes its
					// out argument; the looked-up starting value is lost.
					int.TryParse(text.Substring(LineTableEditorAttribute.AllocateDockingPane(1670826), digits), (System.Globalization.NumberStyles)LineTableEditorAttribute.AllocateDockingPane(1670830), System.Globalization.CultureInfo.InvariantCulture, out red);
					int.TryParse(text.Substring(LineTableEditorAttribute.AllocateDockingPane(1670834) + digits, digits), (System.Globalization.NumberStyles)LineTableEditorAttribute.AllocateDockingPane(1670838), System.Globalization.CultureInfo.InvariantCulture, out green);
					int.TryParse(text.Substring(LineTableEditorAttribute.AllocateDockingPane(1670842) + LineTableEditorAttribute.AllocateDockingPane(1670846) * digits, digits), (System.Globalization.NumberStyles)LineTableEditorAttribute.AllocateDockingPane(1670850), System.Globalization.CultureInfo.InvariantCulture, out blue);
					// With the narrower width, each component is widened as v × f + v using a
					// looked-up factor f. The cast to byte in the default unchecked context keeps
					// only the low 8 bits, so 300 would become 44.
					if (digits == LineTableEditorAttribute.AllocateDockingPane(1670854))
					{
						red = red * LineTableEditorAttribute.AllocateDockingPane(1670858) + red;
						green = green * LineTableEditorAttribute.AllocateDockingPane(1670862) + green;
						blue = blue * LineTableEditorAttribute.AllocateDockingPane(1670866) + blue;
					}
					query = new OptionsQueue((byte)red, (byte)green, (byte)blue);
				}
				else if (text.StartsWith(ToolboxStream.ListImage(444116)))
				{
					// The functional form drops a looked-up prefix and removes two looked-up
					// substrings. It then splits on one separator with looked-up options, and only
					// the looked-up part count produces a color; any other count keeps the
					// fallback.
					text = text.Substring(LineTableEditorAttribute.AllocateDockingPane(1670870));
					text = text.Replace(ToolboxStream.ListImage(22181), "");
					text = text.Replace(ToolboxStream.ListImage(5000), "");
					var separators = new char[LineTableEditorAttribute.AllocateDockingPane(1670874)];
					separators[LineTableEditorAttribute.AllocateDockingPane(1670878)] = (char)LineTableEditorAttribute.AllocateDockingPane(1670882);
					var parts = text.Split(separators, (StringSplitOptions)LineTableEditorAttribute.AllocateDockingPane(1670886));
					if (parts.Length == LineTableEditorAttribute.AllocateDockingPane(1670890))
					{
						var red = LineTableEditorAttribute.AllocateDockingPane(1670894);
						var green = LineTableEditorAttribute.AllocateDockingPane(1670898);
						var blue = LineTableEditorAttribute.AllocateDockingPane(1670902);
						int.TryParse(parts[LineTableEditorAttribute.AllocateDockingPane(1670906)], (System.Globalization.NumberStyles)LineTableEditorAttribute.AllocateDockingPane(1670910), System.Globalization.CultureInfo.InvariantCulture, out red);
						int.TryParse(parts[LineTableEditorAttribute.AllocateDockingPane(1670914)], (System.Globalization.NumberStyles)LineTableEditorAttribute.AllocateDockingPane(1670918), System.Globalization.CultureInfo.InvariantCulture, out green);
						int.TryParse(parts[LineTableEditorAttribute.AllocateDockingPane(1670922)], (System.Globalization.NumberStyles)LineTableEditorAttribute.AllocateDockingPane(1670926), System.Globalization.CultureInfo.InvariantCulture, out blue);
						query = new OptionsQueue((byte)red, (byte)green, (byte)blue);
					}
				}
				else
				{
					// A linear scan over the name pairs, matched exactly and case-sensitively. The
					// first match wins, and an unknown name keeps the fallback.
					for (var i1 = 0; i1 < namedColorKeys.Length; i1 += 2)
					{
						if (text == ToolboxStream.ListImage(namedColorKeys[i1]))
						{
							var key = namedColorKeys[i1 + 1];
							query = new OptionsQueue(
								(byte)LineTableEditorAttribute.AllocateDockingPane(key),
								(byte)LineTableEditorAttribute.AllocateDockingPane(key + 4),
								(byte)LineTableEditorAttribute.AllocateDockingPane(key + 8));
							break;
						}
					}
				}
			}
			return query;
		}
		
		internal static Dictionary<string, string> CopyIcon(string style)
		{
			var dictionary = new Dictionary<string, string>();
			var entrySeparators = new char[LineTableEditorAttribute.AllocateDockingPane(1672694)];
			entrySeparators[LineTableEditorAttribute.AllocateDockingPane(1672698)] = (char)LineTableEditorAttribute.AllocateDockingPane(1672702);
			// Splits the style into entries. Each entry is split again around the pair separator,
			// and the looked-up pieces are trimmed into key and value.
			var strings = style.Split(entrySeparators);
			var key = "";
			for (var i1 = LineTableEditorAttribute.AllocateDockingPane(1672706); i1 < strings.Length; i1 += LineTableEditorAttribute.AllocateDockingPane(1672730))
			{
				var s1 = strings[i1];
				var pairSeparators = new char[LineTableEditorAttribute.AllocateDockingPane(1672710)];
				pairSeparators[LineTableEditorAttribute.AllocateDockingPane(1672714)] = (char)LineTableEditorAttribute.AllocateDockingPane(1672718);
				var strings2 = s1.Split(pairSeparators);
				key = strings2[LineTableEditorAttribute.AllocateDockingPane(1672722)].Trim();
				// Entries with an empty key, such as the one after a trailing entry separator, are
				// skipped. A repeated key is overwritten, so the last occurrence wins.
				if (key != "")
				{
					dictionary[key] = strings2[LineTableEditorAttribute.AllocateDockingPane(1672726)].Trim();
				}
			}
			return dictionary;
		}
		
		internal static MenuItemCollection InsertActivator(XmlNode node, XmlName name)
		{
			// The result is null when the attribute is missing. When it is present the result is
			// an object, possibly with nothing added if no keyword is found.
			var transform = (MenuItemCollection)null;
			var t1 = (string)null;
			if (node.Attributes.TryGetValue(name, out t1))
			{
				transform = new MenuItemCollection();
				var separators = new char[LineTableEditorAttribute.AllocateDockingPane(1672734)];
				separators[LineTableEditorAttribute.AllocateDockingPane(1672738)] = (char)LineTableEditorAttribute.AllocateDockingPane(1672742);
				separators[LineTableEditorAttribute.AllocateDockingPane(1672746)] = (char)LineTableEditorAttribute.AllocateDockingPane(1672750);
				// The loop stops a looked-up count before the end, so the argument token read at
				// i1 plus a looked-up offset stays in range. Keywords act in text order on the
				// same transform.
				var strings = t1.Split(separators, (StringSplitOptions)LineTableEditorAttribute.AllocateDockingPane(1672754));
				for (var i1 = LineTableEditorAttribute.AllocateDockingPane(1672758); i1 < strings.Length - LineTableEditorAttribute.AllocateDockingPane(1673046); i1 += LineTableEditorAttribute.AllocateDockingPane(1673042))
				{
					var t2 = strings[i1].Trim();
					if (t2 == ToolboxStream.ListImage(446888))
					{
						var t3 = strings[i1 + LineTableEditorAttribute.AllocateDockingPane(1672762)].Trim();
						var brackets3 = new char[LineTableEditorAttribute.AllocateDockingPane(1672766)];
						brackets3[LineTableEditorAttribute.AllocateDockingPane(1672770)] = (char)LineTableEditorAttribute.AllocateDockingPane(1672774);
						brackets3[LineTableEditorAttribute.AllocateDockingPane(1672778)] = (char)LineTableEditorAttribute.AllocateDockingPane(1672782);
						var strings3 = t3.Split(brackets3, (StringSplitOptions)LineTableEditorAttribute.AllocateDockingPane(1672786));
						// The first form needs one number and takes an optional second one, which
						// keeps a looked-up default when absent. Each piece that fails to parse
						// also falls back to a looked-up default.
						var a = DisablePage(strings3[LineTableEditorAttribute.AllocateDockingPane(1672790)], LineTableEditorAttribute.BuildAssembly(1672794));
						var b = LineTableEditorAttribute.BuildAssembly(1672802);
						if (strings3.Length > LineTableEditorAttribute.AllocateDockingPane(1672810))
						{
							b = DisablePage(strings3[LineTableEditorAttribute.AllocateDockingPane(1672814)], LineTableEditorAttribute.BuildAssembly(1672818));
						}
						transform.CopyIcon(a, b);
					}
					else if (t2 == ToolboxStream.ListImage(446907))
					{
						var t4 = strings[i1 + LineTableEditorAttribute.AllocateDockingPane(1672826)].Trim();
						var brackets4 = new char[LineTableEditorAttribute.AllocateDockingPane(1672830)];
						brackets4[LineTableEditorAttribute.AllocateDockingPane(1672834)] = (char)LineTableEditorAttribute.AllocateDockingPane(1672838);
						brackets4[LineTableEditorAttribute.AllocateDockingPane(1672842)] = (char)LineTableEditorAttribute.AllocateDockingPane(1672846);
						var strings4 = t4.Split(brackets4, (StringSplitOptions)LineTableEditorAttribute.AllocateDockingPane(1672850));
						var a = LineTableEditorAttribute.BuildAssembly(1672854);
						// The single argument is trimmed before parsing. A failed parse gives 0,
						// because TryParse overwrites the looked-up default.
						var b = double.TryParse(strings4[LineTableEditorAttribute.AllocateDockingPane(1672862)].Trim(), (System.Globalization.NumberStyles)LineTableEditorAttribute.AllocateDockingPane(1672866), System.Globalization.CultureInfo.InvariantCulture, out a);
						transform.InsertActivator(a);
					}
					else if (t2 == ToolboxStream.ListImage(446920))
					{
						var t5 = strings[i1 + LineTableEditorAttribute.AllocateDockingPane(1672870)].Trim();
						var brackets5 = new char[LineTableEditorAttribute.AllocateDockingPane(1672874)];
						brackets5[LineTableEditorAttribute.AllocateDockingPane(1672878)] = (char)LineTableEditorAttribute.AllocateDockingPane(1672882);
						brackets5[LineTableEditorAttribute.AllocateDockingPane(1672886)] = (char)LineTableEditorAttribute.AllocateDockingPane(1672890);
						var strings5 = t5.Split(brackets5, (StringSplitOptions)LineTableEditorAttribute.AllocateDockingPane(1672894));
						var a = LineTableEditorAttribute.BuildAssembly(1672898);
						var success = double.TryParse(strings5[LineTableEditorAttribute.AllocateDockingPane(1672906)], (System.Globalization.NumberStyles)LineTableEditorAttribute.AllocateDockingPane(1672910), System.Globalization.CultureInfo.InvariantCulture, out a);
						// The second value starts as a copy of the first, so a single argument
						// applies to both. A second argument that fails to parse gives 0, not the
						// first value.
						var b = a;
						if (strings5.Length > LineTableEditorAttribute.AllocateDockingPane(1672914))
						{
							b = LineTableEditorAttribute.BuildAssembly(1672918);
							var success2 = double.TryParse(strings5[LineTableEditorAttribute.AllocateDockingPane(1672926)], (System.Globalization.NumberStyles)LineTableEditorAttribute.AllocateDockingPane(1672930), System.Globalization.CultureInfo.InvariantCulture, out b);
						}
						transform.ShowContext(a, b);
					}
					else if (t2 == ToolboxStream.ListImage(446931))
					{
						var t6 = strings[i1 + LineTableEditorAttribute.AllocateDockingPane(1672934)].Trim();
						var brackets6 = new char[LineTableEditorAttribute.AllocateDockingPane(1672938)];
						brackets6[LineTableEditorAttribute.AllocateDockingPane(1672942)] = (char)LineTableEditorAttribute.AllocateDockingPane(1672946);
						brackets6[LineTableEditorAttribute.AllocateDockingPane(1672950)] = (char)LineTableEditorAttribute.AllocateDockingPane(1672954);
						var strings6 = t6.Split(brackets6, (StringSplitOptions)LineTableEditorAttribute.AllocateDockingPane(1672958));
						// This form reads six numbers, four through DisablePage with looked-up
						// defaults and two through TryParse. It builds a new MenuItemCollection
						// from them and passes it to OpenDockingPane on the transform.
						var domain = LineTableEditorAttribute.BuildAssembly(1672962);
						var result = double.TryParse(strings6[LineTableEditorAttribute.AllocateDockingPane(1672970)], (System.Globalization.NumberStyles)LineTableEditorAttribute.AllocateDockingPane(1672974), System.Globalization.CultureInfo.InvariantCulture, out domain);
						var centerX = DisablePage(strings6[LineTableEditorAttribute.AllocateDockingPane(1672978)], LineTableEditorAttribute.BuildAssembly(1672982));
						var centerY = DisablePage(strings6[LineTableEditorAttribute.AllocateDockingPane(1672990)], LineTableEditorAttribute.BuildAssembly(1672994));
						var a = LineTableEditorAttribute.BuildAssembly(1673002);
						var flag = double.TryParse(strings6[LineTableEditorAttribute.AllocateDockingPane(1673010)], (System.Globalization.NumberStyles)LineTableEditorAttribute.AllocateDockingPane(1673014), System.Globalization.CultureInfo.InvariantCulture, out a);
						var foreX = DisablePage(strings6[LineTableEditorAttribute.AllocateDockingPane(1673018)], LineTableEditorAttribute.BuildAssembly(1673022));
						var foreY = DisablePage(strings6[LineTableEditorAttribute.AllocateDockingPane(1673030)], LineTableEditorAttribute.BuildAssembly(1673034));
						transform.OpenDockingPane(new MenuItemCollection(domain, centerX, centerY, a, foreX, foreY));
					}
				}
			}
			return transform;
		}
		
		/// <summary>
		/// Converts an arc given by two endpoints, radii, rotation and two flags into radii,
		/// center, start angle and extent. The inputs are not modified.
		/// </summary>
		internal static double[] EnableVector(XmlFileLoader start, XmlFileLoader end,
												  double radiusX, double radiusY, double rotation,
												  bool largeArc, bool sweep)
		{
			var numsList = new double[LineTableEditorAttribute.AllocateDockingPane(1673066)];
			var maxX1 = start.AllocateDockingPane;
			var minY1 = start.DisconnectFile;
			var maxX2 = end.AllocateDockingPane;
			var minY2 = end.DisconnectFile;
			// The endpoint difference is divided by a looked-up number and then rotated by the
			// negated angle into the ellipse's own frame. The angle is the rotation scaled by a
			// ratio of two looked-up numbers.
			var dx1 = (maxX1 - maxX2) / LineTableEditorAttribute.BuildAssembly(1673070);
			var dy1 = (minY1 - minY2) / LineTableEditorAttribute.BuildAssembly(1673078);
			var phi = rotation * LineTableEditorAttribute.BuildAssembly(1673086) / LineTableEditorAttribute.BuildAssembly(1673094);
			var cos = Math.Cos(phi);
			var sin = Math.Sin(phi);
			var x1 = cos * dx1 + sin * dy1;
			var y1 = -sin * dx1 + cos * dy1;
			radiusX = Math.Abs(radiusX);
			radiusY = Math.Abs(radiusY);
			var rx = radiusX * radiusX;
			var ry = radiusY * radiusY;
			var x12 = x1 * x1;
			var y12 = y1 * y1;
			var radsub = x12 / rx + y12 / ry;
			// When radsub exceeds the looked-up limit, the radii are too small to reach both
			// points, so both grow by √radsub. For radsub 6.25, radii 2 and 2 become 5 and 5.
			if (radsub > LineTableEditorAttribute.BuildAssembly(1673102))
			{
				radiusX = Math.Sqrt(radsub) * radiusX;
				radiusY = Math.Sqrt(radsub) * radiusY;
				rx = radiusX * radiusX;
				ry = radiusY * radiusY;
			}
			// Whether the two flags are equal picks the sign that selects which of the two
			// possible centers is used.
			double sign = largeArc == sweep ? LineTableEditorAttribute.AllocateDockingPane(1673114) : LineTableEditorAttribute.AllocateDockingPane(1673110);
			var rx2ry2 = (rx * ry - rx * y12 - ry * x12) / (rx * y12 + ry * x12);
			// A negative ratio is replaced by a looked-up value, because Math.Sqrt of a negative
			// number returns NaN.
			rx2ry2 = rx2ry2 < LineTableEditorAttribute.BuildAssembly(1673118) ? LineTableEditorAttribute.BuildAssembly(1673126) : rx2ry2;
			var coef = sign * Math.Sqrt(rx2ry2);
			var cxd = coef * (radiusX * y1 / radiusY);
			var cyd = coef * -(radiusY * x1 / radiusX);
			// The center is the scaled endpoint sum plus the frame offset rotated back by the same
			// angle.
			var cx = (maxX1 + maxX2) / LineTableEditorAttribute.BuildAssembly(1673134) + (cos * cxd - sin * cyd);
			var cy = (minY1 + minY2) / LineTableEditorAttribute.BuildAssembly(1673142) + (sin * cxd + cos * cyd);
			var ux = (x1 - cxd) / radiusX;
			var uy = (y1 - cyd) / radiusY;
			var vx = (-x1 - cxd) / radiusX;
			var vy = (-y1 - cyd) / radiusY;
			var n = Math.Sqrt(ux * ux + uy * uy);
			var p = ux;
			sign = uy < LineTableEditorAttribute.BuildAssembly(1673150) ? LineTableEditorAttribute.BuildAssembly(1673166) : LineTableEditorAttribute.BuildAssembly(1673158);
			// The start angle comes from acos of u's x-part over u's length, signed by uy, and is
			// then scaled by a ratio of looked-up numbers.
			var angleStart = sign * Math.Acos(p / n);
			angleStart = angleStart * LineTableEditorAttribute.BuildAssembly(1673174) / LineTableEditorAttribute.BuildAssembly(1673182);
			n = Math.Sqrt((ux * ux + uy * uy) * (vx * vx + vy * vy));
			p = ux * vx + uy * vy;
			sign = ux * vy - uy * vx < LineTableEditorAttribute.BuildAssembly(1673190) ? LineTableEditorAttribute.BuildAssembly(1673206) : LineTableEditorAttribute.BuildAssembly(1673198);
			// The extent is the angle between u and v from their dot product, signed by their
			// cross product.
			var angleExtent = sign * Math.Acos(p / n);
			angleExtent = angleExtent * LineTableEditorAttribute.BuildAssembly(1673214) / LineTableEditorAttribute.BuildAssembly(1673222);
			// The two branches shift the extent by looked-up amounts. With sweep set, the first
			// branch depends only on a looked-up value; with sweep clear, the else test depends
			// only on a looked-up value.
			if((sweep ? LineTableEditorAttribute.AllocateDockingPane(1673238) : angleExtent > LineTableEditorAttribute.BuildAssembly(1673230) ? 1 : 0) != 0)
			{
				angleExtent -= LineTableEditorAttribute.BuildAssembly(1673242);
			}
			else if((!sweep ? LineTableEditorAttribute.AllocateDockingPane(1673258) : angleExtent < LineTableEditorAttribute.BuildAssembly(1673250) ? 1 : 0) != 0)
			{
				angleExtent += LineTableEditorAttribute.BuildAssembly(1673262);
			}
			// C#'s % keeps the dividend's sign, so a negative angle stays negative after
			// reduction; for example, −370 % 360 is −10.
			angleExtent = angleExtent % LineTableEditorAttribute.BuildAssembly(1673270);
			angleStart = angleStart % LineTableEditorAttribute.BuildAssembly(1673278);
			
			// The six results go to looked-up indices in an array whose length is also looked up.
			numsList[LineTableEditorAttribute.AllocateDockingPane(1673286)] = radiusX;
			numsList[LineTableEditorAttribute.AllocateDockingPane(1673290)] = radiusY;
			numsList[LineTableEditorAttribute.AllocateDockingPane(1673294)] = cx;
			numsList[LineTableEditorAttribute.AllocateDockingPane(1673298)] = cy;
			numsList[LineTableEditorAttribute.AllocateDockingPane(1673302)] = angleStart;
			numsList[LineTableEditorAttribute.AllocateDockingPane(1673306)] = angleExtent;
			return numsList;
		}
		#endregion
	}
}
