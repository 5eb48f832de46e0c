using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using IXVAVIK.Applications.PDFXplorer;
using Xunit;

// The page view's drawing tools: a drag move repaints the dragged box through an off-screen bitmap.
public class PageToolTests
{
	const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

	// Presses at from (as RebuildCondition does on a page) and moves to to.
	static void Drag(string type, TreeNodeContext view, object from, Point to)
	{
		var toolType = typeof(TreeNodeContext).Assembly.GetType("IXVAVIK.Applications.PDFXplorer." + type);
		var args = type == "DiskDesigner" ? new object[] { view, null } : new object[] { view };
		var tool = Activator.CreateInstance(toolType, Any, null, args, null);
		foreach (var name in new[] { "firstNames", "sessionToken" })
			toolType.GetField(name, Any | BindingFlags.DeclaredOnly).SetValue(tool, from);
		toolType.GetField("activeUri", Any | BindingFlags.DeclaredOnly).SetValue(tool, true);
		toolType.GetMethod("ConnectFunction", Any).Invoke(tool, new object[] { null, to, MouseButtons.Left });
	}

	[Fact]
	public void LineAndRectangleToolsWithoutAPenRepaintTheirFirstMove()
	{
		// No pen and no brush. The helper's finalizer reads the absent tables, so it is not run.
		var noPen = new ToolboxHelper(null, null);
		GC.SuppressFinalize(noPen);
		using (var view = new TreeNodeContext { ReplaceMenu = noPen, OpenEditor = noPen, Size = new Size(200, 200) })
		{
			Drag("DiskDesigner", view, new PointF(10, 10), new Point(40, 25));
			Drag("ConnectionConverter", view, new Point(10, 10), new Point(40, 10));
		}
	}
}
