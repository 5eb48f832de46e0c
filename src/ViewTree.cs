/*
 * Copies fixed-size pixels straight from the stream into the caller's buffer and sets a fixed
 * value in a slot after each pixel. Positions are (y * DeleteConfig + x) scaled by the pixel's
 * byte size.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
	internal class ViewTree : GroupManager
	{
		internal ViewTree(GroupOptions options) : base(options)
		{
		}

		internal override void ShowToolbox(int x, int y, byte[] buffer, int offset)
		{
			// For example, y 3, DeleteConfig 10 and x 4 give pixel index 34, then scaled to bytes.
			int position = (y * this.userDataSet.DeleteConfig + x) * LineTableEditorAttribute.AllocateDockingPane(114852);
			this.userDataSet.TestRegistry.Position = (long)position;
			// Reads directly into buffer at offset, without a temporary array.
			this.userDataSet.TestRegistry.Read(buffer, offset, LineTableEditorAttribute.AllocateDockingPane(114856));
			buffer[offset + LineTableEditorAttribute.AllocateDockingPane(114860)] = (byte)LineTableEditorAttribute.AllocateDockingPane(114864);
		}

		internal override void PublishTreeNode(int x, int y, int count, byte[] buffer, int offset)
		{
			int position = LineTableEditorAttribute.AllocateDockingPane(114868);
			int pixel = LineTableEditorAttribute.AllocateDockingPane(114872);
			// Seeks and reads once per pixel, so a run of count pixels costs count reads;
			// remaining counts down while x and pixel advance.
			for (int remaining = count; remaining > LineTableEditorAttribute.AllocateDockingPane(114912); remaining -= LineTableEditorAttribute.AllocateDockingPane(114908))
			{
				position = (y * this.userDataSet.DeleteConfig + x) * LineTableEditorAttribute.AllocateDockingPane(114876);
				this.userDataSet.TestRegistry.Position = (long)position;
				this.userDataSet.TestRegistry.Read(buffer, offset + LineTableEditorAttribute.AllocateDockingPane(114880) * pixel, LineTableEditorAttribute.AllocateDockingPane(114884));
				buffer[offset + LineTableEditorAttribute.AllocateDockingPane(114888) * pixel + LineTableEditorAttribute.AllocateDockingPane(114892)] = (byte)LineTableEditorAttribute.AllocateDockingPane(114896);
				pixel += LineTableEditorAttribute.AllocateDockingPane(114900);
				x += LineTableEditorAttribute.AllocateDockingPane(114904);
			}
		}
	}
}
