/*
 * Decodes a run of pixel samples from the stream at userDataSet.TestRegistry into a caller's byte
 * buffer. It picks the decoder from the component depth held in EnableActivity. The constructor
 * computes the row stride once from that depth and DeleteConfig, and stores whether output gets an
 * extra byte after each sample. PublishTreeNode seeks to the byte holding the run's first sample,
 * reads enough bytes for count samples, then unpacks, scales and writes them. ShowToolbox is a
 * fixed-length shortcut into it, and every call repositions the shared stream itself.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
	internal class OptionsAttribute : GroupManager
	{
		/// <summary>
		/// Bytes per image row in the stream; PublishTreeNode multiplies y by it to find a row's
		/// start. Only the constructor sets it, and it stays 0 for any depth the constructor does
		/// not handle.
		/// </summary>
		private int rowStride;

		/// <summary>
		/// Byte offset of the current run, recomputed by every PublishTreeNode branch just before
		/// the seek, so it means something only during that call.
		/// </summary>
		private int streamPosition;

		internal OptionsAttribute(GroupOptions options, bool withAlpha) : base(options)
		{
			// Subtracting a base maps a contiguous block of depth values onto cases 0 to 3; depths
			// outside that block fall to the default branch and are compared directly.
			int bitsPerComponent = options.EnableActivity;
			switch (bitsPerComponent - LineTableEditorAttribute.AllocateDockingPane(115508))
			{
			case 0:
				// Adds a constant to DeleteConfig and divides, turning the per-row pixel count
				// (DeleteConfig is used that way in ViewTree) into a byte count for a packed
				// depth.
				this.rowStride = (options.DeleteConfig + LineTableEditorAttribute.AllocateDockingPane(115520)) / LineTableEditorAttribute.AllocateDockingPane(115524);
				break;
			case 1:
				this.rowStride = (options.DeleteConfig + LineTableEditorAttribute.AllocateDockingPane(115528)) / LineTableEditorAttribute.AllocateDockingPane(115532);
				break;
			case 2:
				// This depth sets no stride, so rowStride keeps its default of 0 and every row is
				// read from the same start.
				break;
			case 3:
				this.rowStride = (options.DeleteConfig + LineTableEditorAttribute.AllocateDockingPane(115536)) / LineTableEditorAttribute.AllocateDockingPane(115540);
				break;
			default:
				if (bitsPerComponent == LineTableEditorAttribute.AllocateDockingPane(115512))
				{
					// At this depth rowStride equals DeleteConfig unscaled.
					this.rowStride = options.DeleteConfig;
				}
				else if (bitsPerComponent == LineTableEditorAttribute.AllocateDockingPane(115516))
				{
					// Here the stride is a fixed multiple of DeleteConfig.
					this.rowStride = LineTableEditorAttribute.AllocateDockingPane(115544) * options.DeleteConfig;
				}
				break;
			}
			// withAlpha is stored in the inherited lastSyncObject. Every branch of PublishTreeNode
			// tests it to choose between packed output and output with an extra byte written after
			// each sample.
			this.lastSyncObject = withAlpha;
		}

		/// <summary>
		/// Decodes a fixed-length run starting at (x, y) by calling PublishTreeNode, so both share
		/// one decoding path.
		/// </summary>
		internal override void ShowToolbox(int x, int y, byte[] buffer, int offset)
		{
			this.PublishTreeNode(x, y, LineTableEditorAttribute.AllocateDockingPane(114984), buffer, offset);
		}

		/// <summary>
		/// Writes count decoded samples, starting at pixel (x, y), into buffer from offset. If
		/// EnableActivity matches none of the handled depths, the method returns and buffer is left
		/// untouched.
		/// </summary>
		internal override void PublishTreeNode(int x, int y, int count, byte[] buffer, int offset)
		{
			if (this.userDataSet.EnableActivity == LineTableEditorAttribute.AllocateDockingPane(114988))
			{
				// Sizes the temporary read from count divided down for packed samples, plus a
				// constant, so the array spans the bytes the run's bits occupy.
				int length = (count + LineTableEditorAttribute.AllocateDockingPane(114992)) / LineTableEditorAttribute.AllocateDockingPane(114996) + LineTableEditorAttribute.AllocateDockingPane(115000);
				byte[] data = new byte[length];
				// Row start plus x scaled down to the byte that holds column x; the bit position
				// inside that byte is recovered later from x itself.
				this.streamPosition = y * this.rowStride + x / LineTableEditorAttribute.AllocateDockingPane(115004);
				this.userDataSet.TestRegistry.Position = (long)this.streamPosition;
				this.userDataSet.TestRegistry.Read(data, LineTableEditorAttribute.AllocateDockingPane(115008), length);
				if ((this.lastSyncObject ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(115012))
				{
					// byteIndex walks the read bytes apart from the loop counter, because several
					// samples share one byte.
					int byteIndex = LineTableEditorAttribute.AllocateDockingPane(115016);
					for (int i = LineTableEditorAttribute.AllocateDockingPane(115020); i < count; i += LineTableEditorAttribute.AllocateDockingPane(115080))
					{
						// Shifts the byte by an amount derived from x's remainder, masks out one
						// sample and multiplies it to the output range. The write index scales i
						// so a slot is left after each sample.
						buffer[offset + LineTableEditorAttribute.AllocateDockingPane(115024) * i] = (byte)((data[byteIndex] >> (LineTableEditorAttribute.AllocateDockingPane(115028) - x % LineTableEditorAttribute.AllocateDockingPane(115032) & LineTableEditorAttribute.AllocateDockingPane(115036)) & LineTableEditorAttribute.AllocateDockingPane(115040)) * LineTableEditorAttribute.AllocateDockingPane(115044));
						// The slot after each sample receives a fixed value.
						buffer[offset + LineTableEditorAttribute.AllocateDockingPane(115048) * i + LineTableEditorAttribute.AllocateDockingPane(115052)] = (byte)LineTableEditorAttribute.AllocateDockingPane(115056);
						// x advances once per sample. Its updated value decides whether the next
						// sample lies in the next byte, so the cursor follows x across byte
						// boundaries even when the run starts mid-byte.
						x += LineTableEditorAttribute.AllocateDockingPane(115060);
						if ((byte)(x % LineTableEditorAttribute.AllocateDockingPane(115064) != 0 ? LineTableEditorAttribute.AllocateDockingPane(115072) : ((uint)x > (uint)LineTableEditorAttribute.AllocateDockingPane(115068) ? 1 : 0)) != 0)
						{
							byteIndex += LineTableEditorAttribute.AllocateDockingPane(115076);
						}
					}
					return;
				}
				// Without the extra byte, the same unpacking writes samples back to back at offset
				// + j.
				int index = LineTableEditorAttribute.AllocateDockingPane(115084);
				for (int j = LineTableEditorAttribute.AllocateDockingPane(115088); j < count; j += LineTableEditorAttribute.AllocateDockingPane(115132))
				{
					buffer[offset + j] = (byte)((data[index] >> (LineTableEditorAttribute.AllocateDockingPane(115092) - x % LineTableEditorAttribute.AllocateDockingPane(115096) & LineTableEditorAttribute.AllocateDockingPane(115100)) & LineTableEditorAttribute.AllocateDockingPane(115104)) * LineTableEditorAttribute.AllocateDockingPane(115108));
					x += LineTableEditorAttribute.AllocateDockingPane(115112);
					if ((byte)(x % LineTableEditorAttribute.AllocateDockingPane(115116) != 0 ? LineTableEditorAttribute.AllocateDockingPane(115124) : ((uint)x > (uint)LineTableEditorAttribute.AllocateDockingPane(115120) ? 1 : 0)) != 0)
					{
						index += LineTableEditorAttribute.AllocateDockingPane(115128);
					}
				}
				return;
			}
			else if (this.userDataSet.EnableActivity == LineTableEditorAttribute.AllocateDockingPane(115136))
			{
				// Length again comes from count alone. This branch and the next locate a sample's
				// byte by dividing the loop index, not x, so x's position within its first byte
				// does not enter the shift.
				int length2 = (count + LineTableEditorAttribute.AllocateDockingPane(115140)) / LineTableEditorAttribute.AllocateDockingPane(115144);
				byte[] data2 = new byte[length2];
				this.streamPosition = y * this.rowStride + x / LineTableEditorAttribute.AllocateDockingPane(115148);
				this.userDataSet.TestRegistry.Position = (long)this.streamPosition;
				this.userDataSet.TestRegistry.Read(data2, LineTableEditorAttribute.AllocateDockingPane(115152), length2);
				if ((this.lastSyncObject ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(115156))
				{
					for (int k = LineTableEditorAttribute.AllocateDockingPane(115160); k < count; k += LineTableEditorAttribute.AllocateDockingPane(115208))
					{
						// The shift uses k, so each pixel in the run takes its sample from its
						// own spot in its byte.
						buffer[offset + LineTableEditorAttribute.AllocateDockingPane(115164) * k] = (byte)((data2[k / LineTableEditorAttribute.AllocateDockingPane(115168)] >> (LineTableEditorAttribute.AllocateDockingPane(115172) * (LineTableEditorAttribute.AllocateDockingPane(115176) - k % LineTableEditorAttribute.AllocateDockingPane(115180)) & LineTableEditorAttribute.AllocateDockingPane(115184)) & LineTableEditorAttribute.AllocateDockingPane(115188)) * LineTableEditorAttribute.AllocateDockingPane(115192));
						// Fixed value in the slot after each sample, as in the other branches.
						buffer[offset + LineTableEditorAttribute.AllocateDockingPane(115196) * k + LineTableEditorAttribute.AllocateDockingPane(115200)] = (byte)LineTableEditorAttribute.AllocateDockingPane(115204);
					}
					return;
				}
				for (int i2 = LineTableEditorAttribute.AllocateDockingPane(115212); i2 < count; i2 += LineTableEditorAttribute.AllocateDockingPane(115244))
				{
					// Packed output: the same extract, mask and scale per sample, written at
					// consecutive positions.
					buffer[offset + i2] = (byte)((data2[i2 / LineTableEditorAttribute.AllocateDockingPane(115216)] >> (LineTableEditorAttribute.AllocateDockingPane(115220) * (LineTableEditorAttribute.AllocateDockingPane(115224) - i2 % LineTableEditorAttribute.AllocateDockingPane(115228)) & LineTableEditorAttribute.AllocateDockingPane(115232)) & LineTableEditorAttribute.AllocateDockingPane(115236)) * LineTableEditorAttribute.AllocateDockingPane(115240));
				}
				return;
			}
			else if (this.userDataSet.EnableActivity == LineTableEditorAttribute.AllocateDockingPane(115248))
			{
				// Handled like the previous depth, but the masked sample is widened by adding a
				// shifted copy of itself rather than by multiplying it.
				int length3 = (count + LineTableEditorAttribute.AllocateDockingPane(115252)) / LineTableEditorAttribute.AllocateDockingPane(115256);
				byte[] data3 = new byte[length3];
				this.streamPosition = y * this.rowStride + x / LineTableEditorAttribute.AllocateDockingPane(115260);
				this.userDataSet.TestRegistry.Position = (long)this.streamPosition;
				this.userDataSet.TestRegistry.Read(data3, LineTableEditorAttribute.AllocateDockingPane(115264), length3);
				if ((this.lastSyncObject ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(115268))
				{
					for (int l = LineTableEditorAttribute.AllocateDockingPane(115272); l < count; l += LineTableEditorAttribute.AllocateDockingPane(115332))
					{
						buffer[offset + LineTableEditorAttribute.AllocateDockingPane(115276) * l] = (byte)(data3[l / LineTableEditorAttribute.AllocateDockingPane(115280)] >> (LineTableEditorAttribute.AllocateDockingPane(115284) * (LineTableEditorAttribute.AllocateDockingPane(115288) - l % LineTableEditorAttribute.AllocateDockingPane(115292)) & LineTableEditorAttribute.AllocateDockingPane(115296)) & LineTableEditorAttribute.AllocateDockingPane(115300));
						// The sample just written is replaced by itself plus itself shifted,
						// which stretches it to the 8-bit range.
						buffer[offset + LineTableEditorAttribute.AllocateDockingPane(115304) * l] = (byte)(buffer[offset + LineTableEditorAttribute.AllocateDockingPane(115308) * l] + (buffer[offset + LineTableEditorAttribute.AllocateDockingPane(115312) * l] << LineTableEditorAttribute.AllocateDockingPane(115316)));
						buffer[offset + LineTableEditorAttribute.AllocateDockingPane(115320) * l + LineTableEditorAttribute.AllocateDockingPane(115324)] = (byte)LineTableEditorAttribute.AllocateDockingPane(115328);
					}
					return;
				}
				for (int i3 = LineTableEditorAttribute.AllocateDockingPane(115336); i3 < count; i3 += LineTableEditorAttribute.AllocateDockingPane(115368))
				{
					buffer[offset + i3] = (byte)(data3[i3 / LineTableEditorAttribute.AllocateDockingPane(115340)] >> (LineTableEditorAttribute.AllocateDockingPane(115344) * (LineTableEditorAttribute.AllocateDockingPane(115348) - i3 % LineTableEditorAttribute.AllocateDockingPane(115352)) & LineTableEditorAttribute.AllocateDockingPane(115356)) & LineTableEditorAttribute.AllocateDockingPane(115360));
					// The same widening done in place on buffer for packed output.
					buffer[offset + i3] = (byte)(buffer[offset + i3] + (buffer[offset + i3] << LineTableEditorAttribute.AllocateDockingPane(115364)));
				}
				return;
			}
			else if (this.userDataSet.EnableActivity == LineTableEditorAttribute.AllocateDockingPane(115372))
			{
				// One byte per sample, so the read length equals count and no unpacking is needed.
				int length4 = count;
				byte[] data4 = new byte[length4];
				// For example, y 4, rowStride 100 and x 7 seek to byte 407.
				this.streamPosition = y * this.rowStride + x;
				this.userDataSet.TestRegistry.Position = (long)this.streamPosition;
				this.userDataSet.TestRegistry.Read(data4, LineTableEditorAttribute.AllocateDockingPane(115376), length4);
				if ((this.lastSyncObject ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(115380))
				{
					for (int m = LineTableEditorAttribute.AllocateDockingPane(115384); m < count; m += LineTableEditorAttribute.AllocateDockingPane(115404))
					{
						// The byte is copied unchanged; only the slot after it is filled.
						buffer[offset + LineTableEditorAttribute.AllocateDockingPane(115388) * m] = data4[m];
						buffer[offset + LineTableEditorAttribute.AllocateDockingPane(115392) * m + LineTableEditorAttribute.AllocateDockingPane(115396)] = (byte)LineTableEditorAttribute.AllocateDockingPane(115400);
					}
					return;
				}
				for (int i4 = LineTableEditorAttribute.AllocateDockingPane(115408); i4 < count; i4 += LineTableEditorAttribute.AllocateDockingPane(115412))
				{
					// Without the extra byte, the read bytes map one to one onto buffer.
					buffer[offset + i4] = data4[i4];
				}
				return;
			}
			else
			{
				// Any depth other than this last handled one ends the call with nothing written.
				if (this.userDataSet.EnableActivity != LineTableEditorAttribute.AllocateDockingPane(115416))
				{
					return;
				}
				// Several bytes per sample: both the read length and x's byte offset scale by a
				// fixed multiple.
				int length5 = LineTableEditorAttribute.AllocateDockingPane(115420) * count;
				byte[] data5 = new byte[length5];
				this.streamPosition = y * this.rowStride + x * LineTableEditorAttribute.AllocateDockingPane(115424);
				this.userDataSet.TestRegistry.Position = (long)this.streamPosition;
				this.userDataSet.TestRegistry.Read(data5, LineTableEditorAttribute.AllocateDockingPane(115428), length5);
				if ((this.lastSyncObject ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(115432))
				{
					for (int n = LineTableEditorAttribute.AllocateDockingPane(115436); n < count; n += LineTableEditorAttribute.AllocateDockingPane(115476))
					{
						// Folds a sample's bytes into one output byte. The first byte is weighted,
						// the next byte is added, and the sum is divided back down.
						buffer[offset + LineTableEditorAttribute.AllocateDockingPane(115440) * n] = (byte)((data5[LineTableEditorAttribute.AllocateDockingPane(115444) * n] * LineTableEditorAttribute.AllocateDockingPane(115448) + data5[LineTableEditorAttribute.AllocateDockingPane(115452) * n + LineTableEditorAttribute.AllocateDockingPane(115456)]) / LineTableEditorAttribute.AllocateDockingPane(115460));
						buffer[offset + LineTableEditorAttribute.AllocateDockingPane(115464) * n + LineTableEditorAttribute.AllocateDockingPane(115468)] = (byte)LineTableEditorAttribute.AllocateDockingPane(115472);
					}
					return;
				}
				for (int i5 = LineTableEditorAttribute.AllocateDockingPane(115480); i5 < count; i5 += LineTableEditorAttribute.AllocateDockingPane(115504))
				{
					// The same folding without the extra byte, one output byte per sample.
					buffer[offset + i5] = (byte)((data5[LineTableEditorAttribute.AllocateDockingPane(115484) * i5] * LineTableEditorAttribute.AllocateDockingPane(115488) + data5[LineTableEditorAttribute.AllocateDockingPane(115492) * i5 + LineTableEditorAttribute.AllocateDockingPane(115496)]) / LineTableEditorAttribute.AllocateDockingPane(115500));
				}
				return;
			}
		}
	}
}
