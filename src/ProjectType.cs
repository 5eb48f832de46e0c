/*
 * Decodes a run of samples from userDataSet.TestRegistry the way OptionsAttribute does, but writes
 * an extra byte after every sample. That byte's value depends on whether the raw sample falls
 * inside the bounds held in OrderEditor. The constructor fixes rowStride from EnableActivity and
 * DeleteConfig. PublishTreeNode seeks, reads the bytes covering count samples and unpacks them
 * without scaling, then compares each sample against the bounds. ShowToolbox decodes a
 * fixed-length run through the same method.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
	internal class ProjectType : GroupManager
	{
		/// <summary>
		/// Returns early from each case. Depths the switch does not handle, plus one value inside
		/// its block, leave rowStride at 0.
		/// </summary>
		internal ProjectType(GroupOptions options) : base(options)
		{
			int bitsPerComponent = options.EnableActivity;
			switch (bitsPerComponent - LineTableEditorAttribute.AllocateDockingPane(115884))
			{
			case 0:
				this.rowStride = (options.DeleteConfig + LineTableEditorAttribute.AllocateDockingPane(115892)) / LineTableEditorAttribute.AllocateDockingPane(115896);
				return;
			case 1:
				this.rowStride = (options.DeleteConfig + LineTableEditorAttribute.AllocateDockingPane(115900)) / LineTableEditorAttribute.AllocateDockingPane(115904);
				return;
			case 2:
				return;
			case 3:
				this.rowStride = (options.DeleteConfig + LineTableEditorAttribute.AllocateDockingPane(115908)) / LineTableEditorAttribute.AllocateDockingPane(115912);
				return;
			default:
				// In the default branch only one further depth is handled, and there rowStride
				// equals DeleteConfig.
				if (bitsPerComponent != LineTableEditorAttribute.AllocateDockingPane(115888))
				{
					return;
				}
				this.rowStride = options.DeleteConfig;
				return;
			}
		}

		/// <summary>
		/// Delegates to PublishTreeNode with a fixed count, so single lookups share the run
		/// decoder.
		/// </summary>
		internal override void ShowToolbox(int x, int y, byte[] buffer, int offset)
		{
			this.PublishTreeNode(x, y, LineTableEditorAttribute.AllocateDockingPane(115548), buffer, offset);
		}

		internal override void PublishTreeNode(int x, int y, int count, byte[] buffer, int offset)
		{
			// When OrderEditor is null, a fresh default array is built on every call, so nothing
			// about it carries over between calls.
			int[] range = this.userDataSet.OrderEditor;
			if (range == null)
			{
				int[] defaultRange = new int[LineTableEditorAttribute.AllocateDockingPane(115552)];
				// Two entries of the default array are set; later tests read both of them as the
				// lower and upper bound.
				defaultRange[LineTableEditorAttribute.AllocateDockingPane(115556)] = LineTableEditorAttribute.AllocateDockingPane(115560);
				defaultRange[LineTableEditorAttribute.AllocateDockingPane(115564)] = LineTableEditorAttribute.AllocateDockingPane(115568);
				range = defaultRange;
			}
			if (this.userDataSet.EnableActivity == LineTableEditorAttribute.AllocateDockingPane(115572))
			{
				int length = (count + LineTableEditorAttribute.AllocateDockingPane(115576)) / LineTableEditorAttribute.AllocateDockingPane(115580);
				byte[] data = new byte[length];
				this.streamPosition = y * this.rowStride + x / LineTableEditorAttribute.AllocateDockingPane(115584);
				this.userDataSet.TestRegistry.Position = (long)this.streamPosition;
				this.userDataSet.TestRegistry.Read(data, LineTableEditorAttribute.AllocateDockingPane(115588), length);
				for (int i = LineTableEditorAttribute.AllocateDockingPane(115592); i < count; i += LineTableEditorAttribute.AllocateDockingPane(115652))
				{
					// The sample is only shifted and masked, not scaled, so it stays in its raw
					// range when compared with range.
					buffer[offset + LineTableEditorAttribute.AllocateDockingPane(115596) * i] = (byte)(data[i / LineTableEditorAttribute.AllocateDockingPane(115600)] >> (LineTableEditorAttribute.AllocateDockingPane(115604) - i % LineTableEditorAttribute.AllocateDockingPane(115608) & LineTableEditorAttribute.AllocateDockingPane(115612)) & LineTableEditorAttribute.AllocateDockingPane(115616));
					// The extra byte takes one of two constants: one when the sample lies between
					// the two range entries inclusive, the other otherwise.
					buffer[offset + LineTableEditorAttribute.AllocateDockingPane(115620) * i + LineTableEditorAttribute.AllocateDockingPane(115624)] = (byte)((buffer[offset + LineTableEditorAttribute.AllocateDockingPane(115628) * i] >= range[LineTableEditorAttribute.AllocateDockingPane(115632)] && buffer[offset + LineTableEditorAttribute.AllocateDockingPane(115636) * i] <= range[LineTableEditorAttribute.AllocateDockingPane(115640)]) ? LineTableEditorAttribute.AllocateDockingPane(115648) : LineTableEditorAttribute.AllocateDockingPane(115644));
				}
				return;
			}
			if (this.userDataSet.EnableActivity == LineTableEditorAttribute.AllocateDockingPane(115656))
			{
				// Adds x's remainder to the length and to each byte index. A run starting partway
				// into a byte then reads enough bytes, and each sample comes from the bit position
				// of column j + x.
				int length2 = (count + x % LineTableEditorAttribute.AllocateDockingPane(115696) + LineTableEditorAttribute.AllocateDockingPane(115660)) / LineTableEditorAttribute.AllocateDockingPane(115664);
				byte[] data2 = new byte[length2];
				this.streamPosition = y * this.rowStride + x / LineTableEditorAttribute.AllocateDockingPane(115668);
				this.userDataSet.TestRegistry.Position = (long)this.streamPosition;
				this.userDataSet.TestRegistry.Read(data2, LineTableEditorAttribute.AllocateDockingPane(115672), length2);
				for (int j = LineTableEditorAttribute.AllocateDockingPane(115676); j < count; j += LineTableEditorAttribute.AllocateDockingPane(115740))
				{
					buffer[offset + LineTableEditorAttribute.AllocateDockingPane(115680) * j] = (byte)(data2[(j + x % LineTableEditorAttribute.AllocateDockingPane(115696)) / LineTableEditorAttribute.AllocateDockingPane(115684)] >> (LineTableEditorAttribute.AllocateDockingPane(115688) * (LineTableEditorAttribute.AllocateDockingPane(115692) - (j + x) % LineTableEditorAttribute.AllocateDockingPane(115696)) & LineTableEditorAttribute.AllocateDockingPane(115700)) & LineTableEditorAttribute.AllocateDockingPane(115704));
					// The same inclusive test as the first branch, written as the negation of
					// below-low or above-high.
					buffer[offset + LineTableEditorAttribute.AllocateDockingPane(115708) * j + LineTableEditorAttribute.AllocateDockingPane(115712)] = (byte)(!(buffer[offset + LineTableEditorAttribute.AllocateDockingPane(115716) * j] < range[LineTableEditorAttribute.AllocateDockingPane(115720)] || buffer[offset + LineTableEditorAttribute.AllocateDockingPane(115724) * j] > range[LineTableEditorAttribute.AllocateDockingPane(115728)]) ? LineTableEditorAttribute.AllocateDockingPane(115736) : LineTableEditorAttribute.AllocateDockingPane(115732));
				}
				return;
			}
			if (this.userDataSet.EnableActivity == LineTableEditorAttribute.AllocateDockingPane(115744))
			{
				// Like the first branch, with the byte and shift taken from the loop index alone.
				int length3 = (count + LineTableEditorAttribute.AllocateDockingPane(115748)) / LineTableEditorAttribute.AllocateDockingPane(115752);
				byte[] data3 = new byte[length3];
				this.streamPosition = y * this.rowStride + x / LineTableEditorAttribute.AllocateDockingPane(115756);
				this.userDataSet.TestRegistry.Position = (long)this.streamPosition;
				this.userDataSet.TestRegistry.Read(data3, LineTableEditorAttribute.AllocateDockingPane(115760), length3);
				for (int k = LineTableEditorAttribute.AllocateDockingPane(115764); k < count; k += LineTableEditorAttribute.AllocateDockingPane(115828))
				{
					buffer[offset + LineTableEditorAttribute.AllocateDockingPane(115768) * k] = (byte)(data3[k / LineTableEditorAttribute.AllocateDockingPane(115772)] >> (LineTableEditorAttribute.AllocateDockingPane(115776) * (LineTableEditorAttribute.AllocateDockingPane(115780) - k % LineTableEditorAttribute.AllocateDockingPane(115784)) & LineTableEditorAttribute.AllocateDockingPane(115788)) & LineTableEditorAttribute.AllocateDockingPane(115792));
					buffer[offset + LineTableEditorAttribute.AllocateDockingPane(115796) * k + LineTableEditorAttribute.AllocateDockingPane(115800)] = (byte)((buffer[offset + LineTableEditorAttribute.AllocateDockingPane(115804) * k] >= range[LineTableEditorAttribute.AllocateDockingPane(115808)] && buffer[offset + LineTableEditorAttribute.AllocateDockingPane(115812) * k] <= range[LineTableEditorAttribute.AllocateDockingPane(115816)]) ? LineTableEditorAttribute.AllocateDockingPane(115824) : LineTableEditorAttribute.AllocateDockingPane(115820));
				}
				return;
			}
			if (this.userDataSet.EnableActivity == LineTableEditorAttribute.AllocateDockingPane(115832))
			{
				// One byte per sample, read from y * rowStride + x with no unpacking. For example,
				// y 2, rowStride 50 and x 5 give byte 105.
				int length4 = count;
				byte[] data4 = new byte[length4];
				this.streamPosition = y * this.rowStride + x;
				this.userDataSet.TestRegistry.Position = (long)this.streamPosition;
				this.userDataSet.TestRegistry.Read(data4, LineTableEditorAttribute.AllocateDockingPane(115836), length4);
				for (int l = LineTableEditorAttribute.AllocateDockingPane(115840); l < count; l += LineTableEditorAttribute.AllocateDockingPane(115880))
				{
					buffer[offset + LineTableEditorAttribute.AllocateDockingPane(115844) * l] = data4[l];
					// Inclusive range test on the copied byte; if EnableActivity matches no
					// branch, the method writes nothing.
					buffer[offset + LineTableEditorAttribute.AllocateDockingPane(115848) * l + LineTableEditorAttribute.AllocateDockingPane(115852)] = (byte)(!(buffer[offset + LineTableEditorAttribute.AllocateDockingPane(115856) * l] < range[LineTableEditorAttribute.AllocateDockingPane(115860)] || buffer[offset + LineTableEditorAttribute.AllocateDockingPane(115864) * l] > range[LineTableEditorAttribute.AllocateDockingPane(115868)]) ? LineTableEditorAttribute.AllocateDockingPane(115876) : LineTableEditorAttribute.AllocateDockingPane(115872));
				}
			}
		}

		/// <summary>
		/// Set only in the constructor; stays 0 for unhandled depths.
		/// </summary>
		private int rowStride;

		/// <summary>
		/// Recomputed in each branch before the seek.
		/// </summary>
		private int streamPosition;
	}
}
