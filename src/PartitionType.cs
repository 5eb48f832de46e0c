/*
 * Records path commands into an OptionsSet while tracking the pen position, a start point and a
 * bounding box of the coordinates passed in. Move commands set both current and start points; line
 * and polygon commands advance the current point, and TestRegistry returns to the start point and
 * closes the figure. Internal relative variants add offsets to the current point and delegate to
 * absolute ones. Curve commands store a reflected control point for the following smooth-curve
 * command; move and line commands reset it to null, so a smooth command then falls back to the
 * current point.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
	using System;

	public class PartitionType
	{
		/// <summary>
		/// Bounds fields; they start from constants and only widen through FormatTreeNode.
		/// </summary>
		private double minX;
		private double minY;
		private double maxX;
		private double maxY;
		private OptionsSet path;
		/// <summary>
		/// Set only by move commands; TestRegistry restores the current point from it.
		/// </summary>
		private XmlFileLoader startPoint;
		private XmlFileLoader currentPoint;
		/// <summary>
		/// Mirror of the last control point about the curve end, or null; read by DeleteConfig and
		/// ResolveSelection.
		/// </summary>
		private XmlFileLoader reflectedPoint;

		public PartitionType()
		{
			path = new OptionsSet();
			currentPoint = new XmlFileLoader();
			startPoint = new XmlFileLoader();
			reflectedPoint = null;
			minX = minY = LineTableEditorAttribute.BuildAssembly(1450287);
			maxX = maxY = LineTableEditorAttribute.BuildAssembly(1450295);
		}

		/// <summary>
		/// Returns the live path object, so additions made through it do not update the bounds or
		/// the current point.
		/// </summary>
		internal OptionsSet PublishTreeNode
		{
			get { return path; }
		}
		
		internal XmlFileLoader AttachToolbar
		{
			get { return currentPoint; }
		}
		
		internal ProcessLayout CloseReference
		{
			// Builds a new rectangle on each read; for example, minX = -1 and maxX = 2 give x = -1
			// and width 3.
			get { return new ProcessLayout(minX, minY, maxX - minX, maxY - minY); }
		}

		private void FormatTreeNode(double x, double y)
		{
			// Each axis is checked on its own, so one point can lower a minimum on one axis and
			// raise a maximum on the other.
			if(x < minX) minX = x;
			if(y < minY) minY = y;
			
			if(x > maxX) maxX = x;
			if(y > maxY) maxY = y;
		}

		public void OrderStream(PartitionType other)
		{
			// Appends the other path's contents to this path; bounds, current point and start
			// point stay unchanged.
			other.PublishTreeNode.WriteTo(path);		
		}

		/// <summary>
		/// Move command: sets both current and start points, so a later TestRegistry closes back to
		/// here.
		/// </summary>
		public void BuildSymbol(double x, double y)
		{
			currentPoint.AllocateDockingPane = x;
			currentPoint.DisconnectFile = y;
			startPoint.AllocateDockingPane = x;
			startPoint.DisconnectFile = y;

			ClientEventArgs.SaveBuilder(path, x, y);

			reflectedPoint = null;

			FormatTreeNode(x, y);
		}

		/// <summary>
		/// Relative move: adds the offset to the current point, then copies the result into the
		/// start point.
		/// </summary>
		internal void DisablePage(double dx, double dy)
		{
			currentPoint.AllocateDockingPane += dx;
			currentPoint.DisconnectFile += dy;
			startPoint.AllocateDockingPane = currentPoint.AllocateDockingPane;
			startPoint.DisconnectFile = currentPoint.DisconnectFile;

			ClientEventArgs.SaveBuilder(path, currentPoint.AllocateDockingPane, currentPoint.DisconnectFile);

			reflectedPoint = null;

			FormatTreeNode(currentPoint.AllocateDockingPane, currentPoint.DisconnectFile);
		}

		public void Reduce(double x, double y)
		{
			currentPoint.AllocateDockingPane = x;
			currentPoint.DisconnectFile = y;
			// Line command: moves only the current point and leaves the start point for the next
			// close.
			ClientEventArgs.DisableFunction(path, x, y);
			reflectedPoint = null;
			FormatTreeNode(currentPoint.AllocateDockingPane, currentPoint.DisconnectFile);
		}

		internal void EnablePage(double dx, double dy)
		{
			currentPoint.AllocateDockingPane += dx;
			currentPoint.DisconnectFile += dy;
			ClientEventArgs.DisableFunction(path, currentPoint.AllocateDockingPane, currentPoint.DisconnectFile);
			reflectedPoint = null;
			FormatTreeNode(currentPoint.AllocateDockingPane, currentPoint.DisconnectFile);
		}

		public void DeleteIcon(XmlFileLoader[] points)
		{
			// Each point is appended as a line from the current position; no move is issued first.
			if (points == null) throw new ArgumentNullException(ToolboxStream.ListImage(436124), ToolboxStream.ListImage(436137));
			for (int i = LineTableEditorAttribute.AllocateDockingPane(1450099); i < points.Length; i += LineTableEditorAttribute.AllocateDockingPane(1450103))
			{
				ClientEventArgs.DisableFunction(path, points[i].AllocateDockingPane, points[i].DisconnectFile);
				FormatTreeNode(points[i].AllocateDockingPane, points[i].DisconnectFile);
			}
			// The current point becomes the last array element.
			currentPoint.AllocateDockingPane = points[points.Length - LineTableEditorAttribute.AllocateDockingPane(1450107)].AllocateDockingPane;
			currentPoint.DisconnectFile = points[points.Length - LineTableEditorAttribute.AllocateDockingPane(1450111)].DisconnectFile;
			reflectedPoint = null;
		}

		public void OpenDockingPane(XmlFileLoader[] points)
		{
			// Null input and an array of the length the constant names are both rejected with
			// ArgumentNullException.
			if (points == null || points.Length == LineTableEditorAttribute.AllocateDockingPane(1450115)) throw new ArgumentNullException(ToolboxStream.ListImage(436124), ToolboxStream.ListImage(436182));
			// Opens a new figure at the first point, lines to the others, then closes it;
			// startPoint is not updated here.
			ClientEventArgs.SaveBuilder(path, points[LineTableEditorAttribute.AllocateDockingPane(1450123)].AllocateDockingPane, points[LineTableEditorAttribute.AllocateDockingPane(1450127)].DisconnectFile);
			FormatTreeNode(points[LineTableEditorAttribute.AllocateDockingPane(1450123)].AllocateDockingPane, points[LineTableEditorAttribute.AllocateDockingPane(1450127)].DisconnectFile);
			for (int i = LineTableEditorAttribute.AllocateDockingPane(1450131); i < points.Length; i += LineTableEditorAttribute.AllocateDockingPane(1450135))
			{
				ClientEventArgs.DisableFunction(path, points[i].AllocateDockingPane, points[i].DisconnectFile);
				FormatTreeNode(points[i].AllocateDockingPane, points[i].DisconnectFile);
			}
			ClientEventArgs.SearchToolbox(path);
			currentPoint.AllocateDockingPane = points[points.Length - LineTableEditorAttribute.AllocateDockingPane(1450139)].AllocateDockingPane;
			currentPoint.DisconnectFile = points[points.Length - LineTableEditorAttribute.AllocateDockingPane(1450143)].DisconnectFile;
			reflectedPoint = null;
		}

		public void CopyIcon(double x, double y, double width, double height, double startAngle, double sweepAngle)
		{
			// Bounds grow by the two corners of the given rectangle; the angles do not affect
			// them.
			ClientEventArgs.TogglePackage(path, x, y, width, height, startAngle, sweepAngle, LineTableEditorAttribute.BuildAssembly(1450147), LineTableEditorAttribute.AllocateDockingPane(1450155), LineTableEditorAttribute.AllocateDockingPane(1450159) != 0);
			FormatTreeNode(x, y);
			FormatTreeNode(x + width, y + height);
		}

		public void InsertActivator(double x, double y, double width, double height, double startAngle, double sweepAngle, bool flag)
		{
			ClientEventArgs.UnregisterActivity(path, x, y, width, height, startAngle, sweepAngle, LineTableEditorAttribute.BuildAssembly(1450163), flag);
			FormatTreeNode(x, y);
			FormatTreeNode(x + width, y + height);
		}

		public void ShowContext(double x, double y, double width, double height)
		{
			ClientEventArgs.ListPciture(path, x, y, width, height, LineTableEditorAttribute.BuildAssembly(1450171));
			FormatTreeNode(x, y);
			FormatTreeNode(x + width, y + height);
		}

		public void EnableVector(double x, double y, double width, double height, double startAngle, double sweepAngle)
		{
			ClientEventArgs.SortFile(path, x, y, width, height, startAngle, sweepAngle, LineTableEditorAttribute.BuildAssembly(1450179));
			FormatTreeNode(x, y);
			FormatTreeNode(x + width, y + height);
		}

		public void EnableNetwork(double x1, double y1, double x2, double y2, double x3, double y3)
		{
			ClientEventArgs.ExitNetwork(path, x1, y1, x2, y2, x3, y3);
			currentPoint.AllocateDockingPane = x3;
			currentPoint.DisconnectFile = y3;
			// Reflects the second point about the end point: with x2 = 4 and x3 = 10 the reflected
			// x is 10 + (10 - 4) = 16.
			reflectedPoint = new XmlFileLoader(x3 + (x3 - x2), y3 + (y3 - y2));
			FormatTreeNode(x1, y1);
			FormatTreeNode(x2, y2);
			FormatTreeNode(x3, y3);
		}

		internal void SplitDrive(double x1, double y1, double x2, double y2, double x3, double y3)
		{
			// Each offset is added to the current point as it was before the call; EnableNetwork
			// then moves the current point.
			EnableNetwork(currentPoint.AllocateDockingPane + x1, currentPoint.DisconnectFile + y1, currentPoint.AllocateDockingPane + x2, currentPoint.DisconnectFile + y2, currentPoint.AllocateDockingPane + x3, currentPoint.DisconnectFile + y3);
		}

		internal void DeleteConfig(double x2, double y2, double x3, double y3)
		{
			// Uses the stored reflection as the first control point when the previous command was
			// a curve, otherwise the current point.
			if (reflectedPoint != null)
			{
				ClientEventArgs.ExitNetwork(path, reflectedPoint.AllocateDockingPane, reflectedPoint.DisconnectFile, x2, y2, x3, y3); 
				FormatTreeNode(reflectedPoint.AllocateDockingPane, reflectedPoint.DisconnectFile);
			}
			else
			{
				ClientEventArgs.ExitNetwork(path, currentPoint.AllocateDockingPane, currentPoint.DisconnectFile, x2, y2, x3, y3); 
				FormatTreeNode(currentPoint.AllocateDockingPane, currentPoint.DisconnectFile);
			}
		
			FormatTreeNode(x2, y2);
			FormatTreeNode(x3, y3);
			currentPoint.AllocateDockingPane = x3;
			currentPoint.DisconnectFile = y3;
			reflectedPoint = new XmlFileLoader(x3 + (x3 - x2), y3 + (y3 - y2));
		}

		internal void ExitMemory(double x2, double y2, double x3, double y3)
		{
			DeleteConfig(currentPoint.AllocateDockingPane + x2, currentPoint.DisconnectFile + y2, currentPoint.AllocateDockingPane + x3, currentPoint.DisconnectFile + y3);
		}

		internal void FreeOutline(double cx, double cy, double x, double y)
		{
			// Both intermediate points are derived from the control point with constant weights,
			// the first combined with the current point and the second with the end point; the
			// current point is therefore read before it is overwritten below.
			double x1 = (cx * LineTableEditorAttribute.BuildAssembly(1450187) + currentPoint.AllocateDockingPane) / LineTableEditorAttribute.BuildAssembly(1450195);
			double y1 = (cy * LineTableEditorAttribute.BuildAssembly(1450203) + currentPoint.DisconnectFile) / LineTableEditorAttribute.BuildAssembly(1450211);
			double x2 = (cx * LineTableEditorAttribute.BuildAssembly(1450219) + x) / LineTableEditorAttribute.BuildAssembly(1450227);
			double y2 = (cy * LineTableEditorAttribute.BuildAssembly(1450235) + y) / LineTableEditorAttribute.BuildAssembly(1450243);

			ClientEventArgs.ExitNetwork(path, x1, y1, x2, y2, x, y);

			currentPoint.AllocateDockingPane = x;
			currentPoint.DisconnectFile = y;

			FormatTreeNode(x1, y1);
			FormatTreeNode(x2, y2);
			FormatTreeNode(x, y);
			// Reflects the single control point (cx, cy) about the end point, not an intermediate
			// point, for a following ResolveSelection.
			reflectedPoint = new XmlFileLoader(x + (x - cx), y + (y - cy));			
		}

		internal void RebuildBuilder(double cx, double cy, double x, double y)
		{
			FreeOutline(currentPoint.AllocateDockingPane + cx, currentPoint.DisconnectFile + cy, currentPoint.AllocateDockingPane + x, currentPoint.DisconnectFile + y);
		}

		internal void ResolveSelection(double x, double y)
		{
			if (reflectedPoint != null)
			{
				// When there is no earlier curve, the control point coincides with the current
				// point.
				FreeOutline(reflectedPoint.AllocateDockingPane, reflectedPoint.DisconnectFile, x, y);
			}
			else
			{
				FreeOutline(currentPoint.AllocateDockingPane, currentPoint.DisconnectFile, x, y);
			}
		}

		internal void ExtractActivator(double dx, double dy)
		{
			ResolveSelection(currentPoint.AllocateDockingPane + dx, currentPoint.DisconnectFile + dy);
		}

		public void CloseXmlFile(XmlFileLoader[] points)
		{
			if (points == null) throw new ArgumentNullException(ToolboxStream.ListImage(436124), ToolboxStream.ListImage(436137));
			// Arrays shorter than a constant minimum are rejected before the loop indexes ahead of
			// i.
			if (points.Length < LineTableEditorAttribute.AllocateDockingPane(1450251)) throw new ArgumentException(ToolboxStream.ListImage(436124), ToolboxStream.ListImage(436245));
			// Each step passes points[i] and two later points at constant offsets to
			// EnableNetwork, so the current and reflected points follow every segment.
			for (int i = LineTableEditorAttribute.AllocateDockingPane(1450255); i < points.Length; i += LineTableEditorAttribute.AllocateDockingPane(1450275))
				EnableNetwork(points[i].AllocateDockingPane, points[i].DisconnectFile, 
					points[i + LineTableEditorAttribute.AllocateDockingPane(1450259)].AllocateDockingPane, points[i + LineTableEditorAttribute.AllocateDockingPane(1450263)].DisconnectFile,
					points[i + LineTableEditorAttribute.AllocateDockingPane(1450267)].AllocateDockingPane, points[i + LineTableEditorAttribute.AllocateDockingPane(1450271)].DisconnectFile);
		}

		public void FreeSolution(double x, double y, double width, double height)
		{
			// Bounds grow by the rectangle's two corners.
			ClientEventArgs.UncheckTextFile(path, x, y, width, height, LineTableEditorAttribute.BuildAssembly(1450279));
			FormatTreeNode(x, y);
			FormatTreeNode(x + width, y + height);
		}

		public void TestRegistry()
		{
			// Restores the start point before closing, so the next relative command starts from
			// where the figure began.
			currentPoint.AllocateDockingPane = startPoint.AllocateDockingPane;
			currentPoint.DisconnectFile = startPoint.DisconnectFile;
			ClientEventArgs.SearchToolbox(path);
		}
	}
}
