/*
 * Handles a shape defined by two endpoints, PartitionToken.ListResource and ResolvePane: it tests
 * the segment against a rectangle and against a point, builds a DiskDesigner carrying both
 * endpoints in screen space, and draws endpoint markers. uriDisposed maps model coordinates to
 * screen positions, and the CheckRegistry and RebuildXmlFile offsets are added each time. Each
 * method casts activeColor to PartitionToken, which throws if it holds another type.
 */
using System;
using System.Drawing;

namespace IXVAVIK.Applications.PDFXplorer
{
	internal class TextFileOptions : ActivityDesigner
	{	
		internal TextFileOptions(PartitionToken activeUri, ClientStream firstNames) : base(activeUri, firstNames)
		{
		}

		protected override int UnregisterActivity()
		{
			return activeColor.LoadDirectory.ListWindow ?
				LineTableEditorAttribute.AllocateDockingPane(77357) :
				LineTableEditorAttribute.AllocateDockingPane(77353);
		}

		/// <summary>
		/// The rectangle is mapped by uriDisposed.EditMenuItem into a region whose FormatNetwork
		/// and BuildAssembly give left and top, and whose AllocateSymbol and ShowToolbox extend
		/// them to right and bottom.
		/// </summary>
		internal override bool TogglePackage(Rectangle activeUri)
		{
			ProcessLayout region = uriDisposed.EditMenuItem(activeUri);

			double left = region.FormatNetwork;
			double top = region.BuildAssembly;
			double right = region.FormatNetwork + region.AllocateSymbol;
			double bottom = region.BuildAssembly + region.ShowToolbox;

			XmlFileLoader startLoc = ((PartitionToken)activeColor).ListResource;
			XmlFileLoader endLoc = ((PartitionToken)activeColor).ResolvePane;

			bool outside;
			// Checks whether both endpoints lie past the same side (left, top, right, then
			// bottom), with touching an edge counting; e.g. endpoint x values 1 and 3 with left 4
			// meet the first clause, and the method returns at the outside test.
			if ((startLoc.AllocateDockingPane <= left && endLoc.AllocateDockingPane <= left) ||
				(startLoc.DisconnectFile <= top && endLoc.DisconnectFile <= top) ||
				(startLoc.AllocateDockingPane >= right && endLoc.AllocateDockingPane >= right))
				outside = LineTableEditorAttribute.AllocateDockingPane(77369) != 0;
			else if (startLoc.DisconnectFile >= bottom)
				outside = (endLoc.DisconnectFile >= bottom ? 0 : 1) == LineTableEditorAttribute.AllocateDockingPane(77361);
			else
				outside = LineTableEditorAttribute.AllocateDockingPane(77365) != 0;
			if (outside)
				return LineTableEditorAttribute.AllocateDockingPane(77373) != 0;
			// Only a segment whose x span exceeds a looked-up threshold gets the edge-crossing
			// checks; a near-vertical one returns a looked-up result from the else.
			if (Math.Abs(endLoc.AllocateDockingPane - startLoc.AllocateDockingPane) > LineTableEditorAttribute.BuildAssembly(77377))
			{
				double slope = (endLoc.DisconnectFile - startLoc.DisconnectFile) / (endLoc.AllocateDockingPane - startLoc.AllocateDockingPane);
				// epsilon widens every edge comparison below and is scaled from
				// ReplaceAssembly.ShowToolbox by two looked-up factors.
				double epsilon = ((PartitionToken)activeColor).ReplaceAssembly.ShowToolbox / LineTableEditorAttribute.BuildAssembly(77385) * LineTableEditorAttribute.BuildAssembly(77393);
				// The line is evaluated at x = left and x = right, then solved for x at y = top
				// and y = bottom, returning at the first hit; e.g. endpoints (0,0) and (10,10)
				// with left 4, top 2, bottom 6 give slope 1 and yprime 4, inside the range, so the
				// first check returns.
				double yprime = slope * (left - startLoc.AllocateDockingPane) + startLoc.DisconnectFile;
				if (yprime > top - epsilon ? yprime < bottom + epsilon : LineTableEditorAttribute.AllocateDockingPane(77401) != 0)
					return LineTableEditorAttribute.AllocateDockingPane(77405) != 0;
				yprime = slope * (right - startLoc.AllocateDockingPane) + startLoc.DisconnectFile;
				if (yprime > top - epsilon ? yprime < bottom + epsilon : LineTableEditorAttribute.AllocateDockingPane(77409) != 0)
					return LineTableEditorAttribute.AllocateDockingPane(77413) != 0;
				double xprime = (top - startLoc.DisconnectFile) / slope + startLoc.AllocateDockingPane;
				if (xprime > left - epsilon ? xprime < right + epsilon : LineTableEditorAttribute.AllocateDockingPane(77417) != 0)
					return LineTableEditorAttribute.AllocateDockingPane(77421) != 0;
				xprime = (bottom - startLoc.DisconnectFile) / slope + startLoc.AllocateDockingPane;
				if (xprime > left - epsilon ? xprime < right + epsilon : LineTableEditorAttribute.AllocateDockingPane(77425) != 0)
					return LineTableEditorAttribute.AllocateDockingPane(77429) != 0;
				return LineTableEditorAttribute.AllocateDockingPane(77433) != 0;
			}
			else
				return LineTableEditorAttribute.AllocateDockingPane(77437) != 0;
		}

		/// <summary>
		/// The point, mapped by uriDisposed.RemoveBookmark, is measured against the segment only
		/// when base.OpenConnection reports true; otherwise the base result is returned unchanged.
		/// </summary>
		internal override bool OpenConnection(int activeUri, int firstNames)
		{
			bool test = base.OpenConnection(activeUri, firstNames);
			if (test)
			{
				XmlFileLoader testCoord = uriDisposed.RemoveBookmark(activeUri, firstNames);
				XmlFileLoader startLoc = ((PartitionToken)activeColor).ListResource;
				XmlFileLoader endLoc = ((PartitionToken)activeColor).ResolvePane;
				double epsilon = ((PartitionToken)activeColor).ReplaceAssembly.ShowToolbox;
				// Ordering the endpoints so start has the smaller x lets the x range checks
				// compare start to end directly; the y checks use Min and Max because y order is
				// not fixed.
				if (startLoc.AllocateDockingPane > endLoc.AllocateDockingPane)
				{
					double temp = startLoc.AllocateDockingPane;
					startLoc.AllocateDockingPane = endLoc.AllocateDockingPane;
					endLoc.AllocateDockingPane = temp;
					temp = startLoc.DisconnectFile;
					startLoc.DisconnectFile = endLoc.DisconnectFile;
					endLoc.DisconnectFile = temp;
				}
				// vertical is set when the two y values nearly match and horizontal when the two x
				// values do; either one reduces the range test to a single axis, and otherwise the
				// point must lie in the segment's bounding box.
				bool vertical = Math.Abs(startLoc.DisconnectFile - endLoc.DisconnectFile) <
					LineTableEditorAttribute.BuildAssembly(77441);
				bool horizontal = Math.Abs(startLoc.AllocateDockingPane - endLoc.AllocateDockingPane) <
					LineTableEditorAttribute.BuildAssembly(77449);
				bool inRange;
				if ((vertical && testCoord.AllocateDockingPane >= startLoc.AllocateDockingPane &&
					 testCoord.AllocateDockingPane <= endLoc.AllocateDockingPane) ||
					(horizontal && testCoord.DisconnectFile >= Math.Min(startLoc.DisconnectFile, endLoc.DisconnectFile) &&
					 testCoord.DisconnectFile <= Math.Max(startLoc.DisconnectFile, endLoc.DisconnectFile)))
					inRange = LineTableEditorAttribute.AllocateDockingPane(77465) != 0;
				else if (testCoord.AllocateDockingPane >= startLoc.AllocateDockingPane &&
					 testCoord.AllocateDockingPane <= endLoc.AllocateDockingPane &&
					 testCoord.DisconnectFile >= Math.Min(startLoc.DisconnectFile, endLoc.DisconnectFile))
					inRange = (testCoord.DisconnectFile <= Math.Max(startLoc.DisconnectFile, endLoc.DisconnectFile) ? 0 : 1) ==
						LineTableEditorAttribute.AllocateDockingPane(77457);
				else
					inRange = LineTableEditorAttribute.AllocateDockingPane(77461) != 0;
				if (inRange)
				{
					// With enough x span, the line is y = m x + b and the distance is |m x - y +
					// b| over a root with a looked-up term; e.g. start (0,0) and end (4,2) give m
					// = 0.5 and b = 0. Otherwise only the horizontal gap to start's x is compared.
					if (Math.Abs(endLoc.AllocateDockingPane - startLoc.AllocateDockingPane) > LineTableEditorAttribute.BuildAssembly(77469))
					{
						double m = (startLoc.DisconnectFile - endLoc.DisconnectFile) /
							(startLoc.AllocateDockingPane - endLoc.AllocateDockingPane);
						double b = startLoc.DisconnectFile - m * startLoc.AllocateDockingPane;
						double dist = Math.Abs(m * testCoord.AllocateDockingPane - testCoord.DisconnectFile + b) /
							Math.Sqrt(m * m + LineTableEditorAttribute.BuildAssembly(77477));
						test = (dist <= epsilon + LineTableEditorAttribute.BuildAssembly(77485) ? 0 : 1) ==
							LineTableEditorAttribute.AllocateDockingPane(77493);
					}
					else
						test = (Math.Abs(testCoord.AllocateDockingPane - startLoc.AllocateDockingPane) <= epsilon + LineTableEditorAttribute.BuildAssembly(77497) ? 0 : 1) ==
							LineTableEditorAttribute.AllocateDockingPane(77505);
				}
				else
					test = LineTableEditorAttribute.AllocateDockingPane(77509) != 0;
			}
			return test;
		}

		/// <summary>
		/// Maps the model point with EnableTemplate, adds the view offsets, and places a fixed-size
		/// box around it; Rectangle.Contains counts the left and top edges but not the right and
		/// bottom.
		/// </summary>
		private bool ReplacePlugin(int x, int y, XmlFileLoader point)
		{
			Point coord = uriDisposed.EnableTemplate(point.AllocateDockingPane, point.DisconnectFile);
			Rectangle searchRect = new Rectangle(
				uriDisposed.CheckRegistry + coord.X - LineTableEditorAttribute.AllocateDockingPane(77513),
				uriDisposed.RebuildXmlFile + coord.Y - LineTableEditorAttribute.AllocateDockingPane(77517),
				LineTableEditorAttribute.AllocateDockingPane(77521),
				LineTableEditorAttribute.AllocateDockingPane(77525));
			return searchRect.Contains(x, y);
		}
		internal override AddinConverter EditStub(Object activeUri)
		{
			// activeUri must be a boxed Point, or this unboxing cast throws; mode depends on
			// whether that point hits the start endpoint's box.
			Point coord = (Point) activeUri;
			int mode = ReplacePlugin(coord.X, coord.Y, ((PartitionToken)activeColor).ListResource) ?
				LineTableEditorAttribute.AllocateDockingPane(77545) :
				LineTableEditorAttribute.AllocateDockingPane(77541);
			DiskDesigner toolAssist = new DiskDesigner(messageID, this);
			XmlFileLoader startLoc = ((PartitionToken)activeColor).ListResource;
			XmlFileLoader endLoc = ((PartitionToken)activeColor).ResolvePane;
			// BatchBuildToolbox gives float screen coordinates, shifted by the same offsets used
			// in ReplacePlugin and ViewContext.
			PointF startPoint = uriDisposed.BatchBuildToolbox(startLoc.AllocateDockingPane, startLoc.DisconnectFile);
			startPoint.X += uriDisposed.CheckRegistry;
			startPoint.Y += uriDisposed.RebuildXmlFile;
			PointF endPoint = uriDisposed.BatchBuildToolbox(endLoc.AllocateDockingPane, endLoc.DisconnectFile);
			endPoint.X += uriDisposed.CheckRegistry;
			endPoint.Y += uriDisposed.RebuildXmlFile;
			// DisableEmulator receives mode and a two-element PointF array of start and end, at
			// indices taken from lookups.
			Object[] arguments = new Object[LineTableEditorAttribute.AllocateDockingPane(77549)];
			arguments[LineTableEditorAttribute.AllocateDockingPane(77553)] = mode;
			PointF[] points = new PointF[LineTableEditorAttribute.AllocateDockingPane(77561)];
			points[LineTableEditorAttribute.AllocateDockingPane(77565)] = startPoint;
			points[LineTableEditorAttribute.AllocateDockingPane(77569)] = endPoint;
			arguments[LineTableEditorAttribute.AllocateDockingPane(77557)] = points;
			toolAssist.DisableEmulator(arguments);
			return toolAssist;
		}

		protected override void ViewContext(Graphics activeUri, bool firstNames)
		{
			EmulatorManager colorMgr = messageID.BuildPage(LineTableEditorAttribute.AllocateDockingPane(77573));
			if (firstNames)
			{
				// The brush sits on the shared DisposeStub only for the two BuildSymbol calls and
				// is cleared before the using block disposes it.
				using (SolidBrush brush = colorMgr.FreeOutline(messageID.DisposeStub))
				{
					messageID.DisposeStub.ShowToolbox = brush;
					XmlFileLoader startLoc = ((PartitionToken)activeColor).ListResource;
					Point coord = uriDisposed.EnableTemplate(startLoc.AllocateDockingPane, startLoc.DisconnectFile);
					colorMgr.BuildSymbol(activeUri, uriDisposed.CheckRegistry + coord.X, uriDisposed.RebuildXmlFile + coord.Y, messageID.DisposeStub);
					XmlFileLoader endLoc = ((PartitionToken)activeColor).ResolvePane;
					coord = uriDisposed.EnableTemplate(endLoc.AllocateDockingPane, endLoc.DisconnectFile);
					colorMgr.BuildSymbol(activeUri, uriDisposed.CheckRegistry + coord.X, uriDisposed.RebuildXmlFile + coord.Y, messageID.DisposeStub);
					messageID.DisposeStub.ShowToolbox = null;
				}
			}
		}
	}
}
