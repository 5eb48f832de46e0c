/*
 * Reads pixels of componentCount bytes each, with the count taken from
 * ReduceMenuItem.InsertActivator. ShowToolbox turns one pixel's bytes into doubles and passes them
 * to ReduceMenuItem.EnableVector to fill buffer. PublishTreeNode copies the raw bytes of a run and
 * appends a fixed byte after each pixel.
 */
using System.Collections.Generic;

namespace IXVAVIK.Applications.PDFXplorer
{
	internal class WindowService : GroupManager
	{
		private Dictionary<byte, int> cache;

		/// <summary>
		/// Reused and overwritten by every ShowToolbox call rather than allocated per call.
		/// </summary>
		private double[] components;

		private int componentCount;

		internal WindowService(GroupOptions options) : base(options)
		{
			this.cache = new Dictionary<byte, int>();
			this.componentCount = options.ReduceMenuItem.InsertActivator;
			this.components = new double[this.componentCount];
		}

		internal override void ShowToolbox(int x, int y, byte[] buffer, int offset)
		{
			byte[] data = new byte[this.componentCount];
			// For example, y 2, DeleteConfig 10, x 3 and componentCount 3 give (20 + 3) * 3 = 69.
			int position = (y * this.userDataSet.DeleteConfig + x) * this.componentCount;
			this.userDataSet.TestRegistry.Position = (long)position;
			this.userDataSet.TestRegistry.Read(data, LineTableEditorAttribute.AllocateDockingPane(114916), data.Length);
			for (int i = LineTableEditorAttribute.AllocateDockingPane(114920); i < data.Length; i += LineTableEditorAttribute.AllocateDockingPane(114932))
			{
				// Each byte is divided by a double constant, producing the values EnableVector
				// converts into buffer.
				this.components[i] = data[i] / LineTableEditorAttribute.BuildAssembly(114924);
			}
			this.userDataSet.ReduceMenuItem.EnableVector(this.components, LineTableEditorAttribute.AllocateDockingPane(114936), buffer, offset);
			buffer[offset + LineTableEditorAttribute.AllocateDockingPane(114940)] = (byte)LineTableEditorAttribute.AllocateDockingPane(114944);
		}

		internal override void PublishTreeNode(int x, int y, int count, byte[] buffer, int offset)
		{
			byte[] data = new byte[count * this.componentCount];
			this.userDataSet.TestRegistry.Position = (long)((y * this.userDataSet.DeleteConfig + x) * this.componentCount);
			this.userDataSet.TestRegistry.Read(data, LineTableEditorAttribute.AllocateDockingPane(114948), data.Length);
			// Declared outside the loops so that after the inner loop it equals componentCount and
			// indexes the slot past a pixel's components.
			int j = LineTableEditorAttribute.AllocateDockingPane(114952);
			for (int i = LineTableEditorAttribute.AllocateDockingPane(114956); i < count; i += LineTableEditorAttribute.AllocateDockingPane(114980))
			{
				for (j = LineTableEditorAttribute.AllocateDockingPane(114960); j < this.componentCount; j += LineTableEditorAttribute.AllocateDockingPane(114968))
				{
					// The output stride per pixel is componentCount plus a constant, leaving room
					// for the extra byte written next.
					buffer[offset + i * (this.componentCount + LineTableEditorAttribute.AllocateDockingPane(114964)) + j] = data[i * this.componentCount + j];
				}
				buffer[offset + i * (this.componentCount + LineTableEditorAttribute.AllocateDockingPane(114972)) + j] = (byte)LineTableEditorAttribute.AllocateDockingPane(114976);
			}
		}
	}
}
