/*
 * Converts System.Drawing bitmaps into PcitureLayout image objects, and holds small arithmetic and
 * stream-reading helpers. ActivityAttribute.ListImage selects a frame, then passes the bitmap to
 * one builder for its pixel format. Each builder copies the locked pixel bits into an OptionsSet
 * stream, sets width, height and DomainList entries on a new PcitureLayout, and attaches the
 * stream, mostly through CommandFactory.AttachToolbar. ConnectPage adds or rewrites a second table
 * under image[DomainList.lastMessage], which is the same key FormatNetwork uses for its alpha
 * image. Constants throughout come from LineTableEditorAttribute and ToolboxStream lookups.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Security.Permissions;
using System.Runtime.InteropServices;

namespace IXVAVIK.Applications.PDFXplorer {
	
	/// <summary>
	/// Stateless holder for the bitmap-to-PcitureLayout builders; every member used here is static.
	/// </summary>
	internal class ActivityAttribute {
		
		public ActivityAttribute() {
		}
		
		
		// generates a colortable.
		internal static void ConnectPage(PcitureLayout image, double factor) {
			// Width and height are read back from the image passed in, so the table is sized to
			// the dimensions already stored on that image.
			int width = image.PrintQueue(ToolboxStream.ListImage(372222), LineTableEditorAttribute.AllocateDockingPane(84742));
			int height = image.PrintQueue(ToolboxStream.ListImage(372235), LineTableEditorAttribute.AllocateDockingPane(84746));
			// get the colortable if it already exists
			PcitureLayout colortable = image[DomainList.lastMessage] as PcitureLayout;
			// A second call finds the table stored under DomainList.lastMessage and rewrites it in
			// place instead of adding a new one.
			if (colortable == null) {
				// else create the colorTable
				OptionsSet colorStream = new OptionsSet();
				// One byte is written per step up to width * height; the written value depends
				// only on factor, so every byte in a fresh table is identical.
				for(int byteToWrite = LineTableEditorAttribute.AllocateDockingPane(84750); byteToWrite < width * height; byteToWrite += LineTableEditorAttribute.AllocateDockingPane(84770)) {
					colorStream.WriteByte((byte)(LineTableEditorAttribute.BuildAssembly(84754) * factor + LineTableEditorAttribute.BuildAssembly(84762)));
				}
				colortable = new PcitureLayout();
				colortable[DomainList.nameHandle] = new ContextHelper(width);
				colortable[DomainList.addressID] = new ContextHelper(height);
				colortable[DomainList.nodeEnabled] = new ContextHelper(LineTableEditorAttribute.BuildAssembly(84774));
				colortable[DomainList.parentKeywords] = DomainList.nextWrapper;
				colortable[DomainList.cancelMap] = DomainList.rootSyncObject;
				colortable[DomainList.variableList] = DomainList.lastReason;
				colortable.ReplaceCommand = CommandFactory.AttachToolbar(colorStream);
				// Set after ReplaceCommand, because the length is taken from DisposeStub, which
				// reflects the stream just attached.
				colortable[DomainList.rootMessage] = new ContextHelper(colortable.DisposeStub.Length);
				image[DomainList.lastMessage] = colortable;
			}
			else {
				// The cast expects the OptionsSet that the first branch stored; the value written
				// below is computed once because it does not vary per byte.
				OptionsSet colorStream = colortable.OpenTreeNode as OptionsSet;
				byte value = (byte)(LineTableEditorAttribute.BuildAssembly(84782) * factor + LineTableEditorAttribute.BuildAssembly(84790));
				for (int byteToWrite = LineTableEditorAttribute.AllocateDockingPane(84798); byteToWrite < colorStream.Length; byteToWrite += LineTableEditorAttribute.AllocateDockingPane(84806)) {
					// Position is reset on every step because WriteByte moves it forward; only
					// bytes whose peeked value exceeds the threshold (compared as unsigned) are
					// overwritten, and the rest keep their earlier value.
					colorStream.Position = byteToWrite;
					if ((uint)colorStream.Peek() > (uint)LineTableEditorAttribute.AllocateDockingPane(84802)) {
						colorStream.WriteByte( value );
					}
				}
				// The stream is re-attached and the length entry refreshed, so the stored length
				// matches the rewritten data.
				colortable.ReplaceCommand = CommandFactory.AttachToolbar(colorStream);
				colortable[DomainList.rootMessage] = new ContextHelper(colortable.DisposeStub.Length);
			}
		}
		
		
		
		// generates the image object of the first frame
		internal static PcitureLayout ListImage(Bitmap bitmap) {
			// Delegates to the frame-selecting overload with a fixed default frame number.
			return ListImage(bitmap, LineTableEditorAttribute.AllocateDockingPane(84810));
		}
		
		
		
		// takes the frame nr and builds the image object
		internal static PcitureLayout ListImage(Bitmap bitmap, int frameNumber) {
			// which frame
			PcitureLayout colortable = null;
			// GDI+ reports one GUID per frame dimension the bitmap supports; the list can be empty
			// for single-frame images.
			Guid[] guids = bitmap.FrameDimensionsList;
			// select the right dimension
			FrameDimension frameDimension = null;
			// The uint casts make a negative frameNumber compare as a very large value.
			if (guids != null && (uint)frameNumber > (uint)LineTableEditorAttribute.AllocateDockingPane(84814)) {
				// The first dimension that has more than frameNumber frames is activated and the
				// search stops; if none has enough, the bitmap keeps its current frame.
				for(int index = LineTableEditorAttribute.AllocateDockingPane(84822); index < guids.Length; index += LineTableEditorAttribute.AllocateDockingPane(84826)) {
					frameDimension = new FrameDimension( guids[index]);
					int frameCount = bitmap.GetFrameCount(frameDimension);
					if (frameNumber < frameCount) {
						// tell the image that the active frame needs to be changed
						int frame = bitmap.SelectActiveFrame(frameDimension, frameNumber);
						break;
					}
				}
			}
			
			// Pixel formats not listed here leave colortable null, and null is returned to the
			// caller.
			switch (bitmap.PixelFormat) {
				case PixelFormat.Format32bppRgb:
				case PixelFormat.Format32bppArgb:
				case PixelFormat.Format32bppPArgb:
					// The three 32-bit formats share one builder; whether it collects an alpha
					// stream is decided by comparing the numeric pixel format with a constant.
					colortable = FormatNetwork(bitmap, ((int)bitmap.PixelFormat == LineTableEditorAttribute.AllocateDockingPane(84866) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(84870));
					break;
				case PixelFormat.Format24bppRgb:
					colortable = AllocateDockingPane(bitmap);
					break;
				case PixelFormat.Format8bppIndexed:
					colortable = BuildAssembly(bitmap);
					break;
				case PixelFormat.Format1bppIndexed:
					colortable = AllocateSymbol(bitmap);
					break;
				case PixelFormat.Format16bppRgb565:
					colortable = ShowToolbox(bitmap);
					break;
			}
			return colortable;
		}
		
		
		// jpeg encoding
		private static PcitureLayout AllocateDockingPane(Bitmap bitmap) {
			// Builds a JPEG-encoded image instead of copying raw bits; DomainList.fontPosition
			// marks it differently from the raw builders.
			int width = bitmap.Width;
			int height = bitmap.Height;
			// all the values are there so build the Pcxedent
			PcitureLayout Pcxedent = new PcitureLayout();
			Pcxedent[DomainList.nameHandle] = new ContextHelper(width);
			Pcxedent[DomainList.addressID] = new ContextHelper(height);
			Pcxedent[DomainList.nodeEnabled] = new ContextHelper(LineTableEditorAttribute.BuildAssembly(84874));
			Pcxedent[DomainList.cancelMap] = DomainList.rootSyncObject;
			Pcxedent[DomainList.variableList] = DomainList.rootUrl;
			Pcxedent[DomainList.parentKeywords] = DomainList.fontPosition;
			// add the data stream
			OptionsSet dataStream = new OptionsSet();
			// find the jpeg Encoder
			ImageCodecInfo[] imageEncoders = ImageCodecInfo.GetImageEncoders();
			// The first installed encoder whose FormatID equals the JPEG format GUID is chosen.
			ImageCodecInfo CodecIdChoice = null;
			foreach (ImageCodecInfo imageEncoder in imageEncoders) {
				if (imageEncoder.FormatID == ImageFormat.Jpeg.Guid) {
					CodecIdChoice = imageEncoder;
					break;
				}
			}
			// encode it as jpeg with the quality parameter.
			EncoderParameters encoderParameters = new EncoderParameters(LineTableEditorAttribute.AllocateDockingPane(84890));
			// A single encoder parameter carries Encoder.Quality. Unlike the raw builders, the
			// encoded stream is attached to ReplaceCommand directly, not through
			// CommandFactory.AttachToolbar.
			EncoderParameter encoderParameter = new EncoderParameter(Encoder.Quality, (long) LineTableEditorAttribute.AllocateDockingPane(84894));
			encoderParameters.Param[ LineTableEditorAttribute.AllocateDockingPane(84898)] = encoderParameter;
			// save it to the stream
			bitmap.Save(dataStream, CodecIdChoice, encoderParameters);
			// add the encoder to the Pcxedent
			Pcxedent.ReplaceCommand = dataStream;
			// done, return the Pcxedent
			return Pcxedent;
		}
		
		// gray values from the palette
		[System.Security.SecuritySafeCritical]
		internal static PcitureLayout DisconnectFile(Bitmap bitmap) {
			// Produces one byte per pixel from an indexed bitmap, replacing each palette index
			// with a value computed from that palette entry's color.
			int width = bitmap.Width;
			int height = bitmap.Height;
			// all the values are there so build the Pcxedent
			PcitureLayout Pcxedent = new PcitureLayout();
			Pcxedent[DomainList.nameHandle] = new ContextHelper(width);
			Pcxedent[DomainList.addressID] = new ContextHelper(height);
			Pcxedent[DomainList.nodeEnabled] = new ContextHelper(LineTableEditorAttribute.BuildAssembly(84902));
			Pcxedent[DomainList.windowSet] = new ProcessHelper(ToolboxStream.ListImage(372250));
			Pcxedent[DomainList.parentKeywords] = DomainList.nextWrapper;
			Pcxedent[DomainList.cancelMap] = DomainList.rootSyncObject;
			Pcxedent[DomainList.variableList] = DomainList.lastReason;
			// add the data stream
			OptionsSet dataStream = new OptionsSet();
			// read the image bits
			Rectangle activeRange = new Rectangle(LineTableEditorAttribute.AllocateDockingPane(84910), LineTableEditorAttribute.AllocateDockingPane(84914), width, height);
			// Locking with the bitmap's own PixelFormat yields the stored bits unconverted, so
			// each byte is read as a palette index.
			BitmapData data = bitmap.LockBits(activeRange, (ImageLockMode) LineTableEditorAttribute.AllocateDockingPane(84918), bitmap.PixelFormat);
			// get the offset and length
			int scanline = data.Stride < LineTableEditorAttribute.AllocateDockingPane(84922) ? -data.Stride : data.Stride;
			byte[] bytes = new byte[height * scanline];
			System.Runtime.InteropServices.Marshal.Copy(data.Scan0, bytes, LineTableEditorAttribute.AllocateDockingPane(84926), bytes.Length);
			// Unlocked right after the copy; all later work uses the managed array.
			bitmap.UnlockBits(data);
			// Only the first width bytes of each row are kept, which drops row padding; with width
			// 10 and stride 12, row 2 is read from offset 24 for 10 bytes.
			for (int y = LineTableEditorAttribute.AllocateDockingPane(84930); y < height; y += LineTableEditorAttribute.AllocateDockingPane(84934)) {
				dataStream.Write(bytes, y * scanline, width);
			}
			// Rewound so the loop below can read and rewrite the stream in place.
			dataStream.Position = LineTableEditorAttribute.AllocateDockingPane(84938);
			for (int x = LineTableEditorAttribute.AllocateDockingPane(84942); x < dataStream.Length; x += LineTableEditorAttribute.AllocateDockingPane(84962)) {
				// read from the stream
				int index = dataStream.Peek();
				// The new byte is the sum of the entry's R, G and B, divided by a constant and
				// offset by another constant, then truncated to a byte.
				byte newColorIndex = (byte)((bitmap.Palette.Entries[index].R + bitmap.Palette.Entries[index].G + bitmap.Palette.Entries[index].B) / LineTableEditorAttribute.BuildAssembly(84946) + LineTableEditorAttribute.BuildAssembly(84954));
				// write the new index
				dataStream.WriteByte(newColorIndex);
			}
			
			// add the encoder to the Pcxedent
			Pcxedent.ReplaceCommand = CommandFactory.AttachToolbar(dataStream);
			return Pcxedent;
		}
		
		
		
		// raw color bits, optionally with an alpha mask
		[System.Security.SecuritySafeCritical]
		private static PcitureLayout FormatNetwork(Bitmap bitmap, bool withAlpha) {
			// Splits 32-bit pixels into a three-byte color stream and, when withAlpha is true, a
			// one-byte-per-pixel alpha stream.
			int width = bitmap.Width;
			int height = bitmap.Height;
			// all the values are there so build the Pcxedent
			PcitureLayout Pcxedent = new PcitureLayout();
			Pcxedent[DomainList.nameHandle] = new ContextHelper(width);
			Pcxedent[DomainList.addressID] = new ContextHelper(height);
			Pcxedent[DomainList.nodeEnabled] = new ContextHelper(LineTableEditorAttribute.BuildAssembly(84966));
			Pcxedent[DomainList.cancelMap] = DomainList.rootSyncObject;
			Pcxedent[DomainList.variableList] = DomainList.rootUrl;
			// add the data streams
			OptionsSet dataStream = new OptionsSet();
			// Filled only when withAlpha is true; otherwise it stays empty and is never attached.
			OptionsSet alphaStream = new OptionsSet();
			// read the image bits
			Rectangle activeRange = new Rectangle(LineTableEditorAttribute.AllocateDockingPane(84974), LineTableEditorAttribute.AllocateDockingPane(84978), width, height);
			BitmapData data = bitmap.LockBits(activeRange, (ImageLockMode) LineTableEditorAttribute.AllocateDockingPane(84982), bitmap.PixelFormat);
			// get the offset and length
			int scanline = data.Stride < LineTableEditorAttribute.AllocateDockingPane(84986) ? -data.Stride : data.Stride;
			byte[] bytes = new byte[height * scanline];
			System.Runtime.InteropServices.Marshal.Copy(data.Scan0, bytes, LineTableEditorAttribute.AllocateDockingPane(84990), bytes.Length);
			// Each row starts at y * scanline in the copied array, so with a 40-byte stride row 2
			// starts at offset 80.
			for (int y = LineTableEditorAttribute.AllocateDockingPane(84994); y < height; y += LineTableEditorAttribute.AllocateDockingPane(85034)) {
				int offset = y * scanline;
				for (int x = LineTableEditorAttribute.AllocateDockingPane(84998); x < width; x += LineTableEditorAttribute.AllocateDockingPane(85030)) {
					if (withAlpha) {
						// Each pixel is addressed by a per-pixel byte step times x plus a fixed
						// channel offset inside the pixel.
						alphaStream.WriteByte(bytes[offset + LineTableEditorAttribute.AllocateDockingPane(85002) * x + LineTableEditorAttribute.AllocateDockingPane(85006)]);
					}
					// write the color bytes to the datastream
					dataStream.WriteByte(bytes[offset + LineTableEditorAttribute.AllocateDockingPane(85010) * x + LineTableEditorAttribute.AllocateDockingPane(85014)]);
					dataStream.WriteByte(bytes[offset + LineTableEditorAttribute.AllocateDockingPane(85018) * x + LineTableEditorAttribute.AllocateDockingPane(85022)]);
					dataStream.WriteByte(bytes[offset + LineTableEditorAttribute.AllocateDockingPane(85026) * x]);
				}
			}
			// Here the bits stay locked until every row has been read, unlike the other builders.
			bitmap.UnlockBits(data);
			Pcxedent[DomainList.parentKeywords] = DomainList.nextWrapper;
			// add the data stream to the Pcxedent
			Pcxedent.ReplaceCommand = CommandFactory.AttachToolbar(dataStream);
			if (withAlpha) {
				// check the alpha values
				bool hasOpaquePixels = LineTableEditorAttribute.AllocateDockingPane(85038) != 0;
				// Rewound because the writes above left the position at the end of the stream.
				alphaStream.Position = LineTableEditorAttribute.AllocateDockingPane(85042);
				for (int index = LineTableEditorAttribute.AllocateDockingPane(85046); index < alphaStream.Length; index += LineTableEditorAttribute.AllocateDockingPane(85062)) {
					if ((alphaStream.ReadByte() == LineTableEditorAttribute.AllocateDockingPane(85050) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(85054)) {
						hasOpaquePixels = LineTableEditorAttribute.AllocateDockingPane(85058) != 0;
						break;
					}
				}
				// add the alpha stream to another encoder
				if (hasOpaquePixels) {
					// The alpha image has the same width and height as the color image, so the two
					// line up pixel for pixel.
					PcitureLayout alphaIcon = new PcitureLayout();
					alphaIcon[DomainList.nameHandle] = new ContextHelper(width);
					alphaIcon[DomainList.addressID] = new ContextHelper(height);
					alphaIcon[DomainList.nodeEnabled] = new ContextHelper(LineTableEditorAttribute.BuildAssembly(85066));
					alphaIcon[DomainList.parentKeywords] = DomainList.nextWrapper;
					alphaIcon[DomainList.cancelMap] = DomainList.rootSyncObject;
					alphaIcon[DomainList.variableList] = DomainList.lastReason;
					alphaIcon.ReplaceCommand = CommandFactory.AttachToolbar(alphaStream);
					// add the alpha stream encoder to the other encoding image
					Pcxedent[DomainList.lastMessage] = alphaIcon;
				}
			}
			return Pcxedent;
		}
		
		
		// 8bit depth
		[System.Security.SecuritySafeCritical]
		private static PcitureLayout BuildAssembly(Bitmap bitmap) {
			// Starts at a sentinel value; the palette loop below may replace it with a palette
			// index.
			int colorToReplace = LineTableEditorAttribute.AllocateDockingPane(85074);
			OptionsSet dataStream = new OptionsSet();
			// Writes three bytes per palette entry, so a 16-entry palette yields a 48-byte table.
			for(int paletteEntry = LineTableEditorAttribute.AllocateDockingPane(85078); paletteEntry < bitmap.Palette.Entries.Length; paletteEntry += LineTableEditorAttribute.AllocateDockingPane(85090)) {
				// write the colortable
				dataStream.WriteByte(bitmap.Palette.Entries[paletteEntry].R);
				dataStream.WriteByte(bitmap.Palette.Entries[paletteEntry].G);
				dataStream.WriteByte(bitmap.Palette.Entries[paletteEntry].B);
				// check if the index has to be set
				// first alpha zero occurance is used
				if (bitmap.Palette.Entries[paletteEntry].A != 0 ? LineTableEditorAttribute.AllocateDockingPane(85086) != 0 : colorToReplace == LineTableEditorAttribute.AllocateDockingPane(85082)) {
					colorToReplace = paletteEntry;
				}
			}
			// first part of the data is the colortable, must be specified first
			PcitureLayout dataStruct = new PcitureLayout();
			// The palette table is wrapped in its own PcitureLayout so it can sit inside
			// dataChain.
			dataStruct.ReplaceCommand = CommandFactory.AttachToolbar(dataStream);
			dataStruct[DomainList.parentKeywords] = DomainList.nextWrapper;
			// now add an array of the colors
			ProjectCollection dataChain = new ProjectCollection();
			// Four items are added in a fixed sequence: two DomainList values, the highest palette
			// index derived from Entries.Length, then the table object.
			dataChain.ConnectFunction(DomainList.syncObjectInstance);
			dataChain.ConnectFunction(DomainList.rootUrl);
			dataChain.ConnectFunction(new ContextHelper(bitmap.Palette.Entries.Length - LineTableEditorAttribute.AllocateDockingPane(85094)));
			dataChain.ConnectFunction(dataStruct);
			// encode the bits
			int width = bitmap.Width;
			int height = bitmap.Height;
			PcitureLayout Pcxedent = new PcitureLayout();
			Pcxedent[DomainList.nameHandle] = new ContextHelper(width);
			Pcxedent[DomainList.addressID] = new ContextHelper(height);
			Pcxedent[DomainList.nodeEnabled] = new ContextHelper(LineTableEditorAttribute.BuildAssembly(85098));
			Pcxedent[DomainList.parentKeywords] = DomainList.nextWrapper;
			Pcxedent[DomainList.cancelMap] = DomainList.rootSyncObject;
			Pcxedent[DomainList.variableList] = dataChain;
			// A decode entry is added only when colorToReplace passes this comparison with a
			// constant, so images whose palette loop left it unchanged get no valuesCache entry.
			if ((colorToReplace == LineTableEditorAttribute.AllocateDockingPane(85106) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(85110)) {
				double[] decodeValues = new double[LineTableEditorAttribute.AllocateDockingPane(85114)];
				// Both slots hold the same index, which gives a range that covers just that one
				// palette index.
				decodeValues[LineTableEditorAttribute.AllocateDockingPane(85118)] = colorToReplace;
				decodeValues[LineTableEditorAttribute.AllocateDockingPane(85122)] = colorToReplace;
				ProjectCollection decodeTable = new ProjectCollection(decodeValues);
				Pcxedent[DomainList.valuesCache] = decodeTable;
			}
			// The variable is reused for the pixel stream; the palette stream is already held by
			// dataStruct.
			dataStream = new OptionsSet();
			// read all the bits at once.
			Rectangle activeRange = new Rectangle(LineTableEditorAttribute.AllocateDockingPane(85126), LineTableEditorAttribute.AllocateDockingPane(85130), width, height);
			BitmapData BitmapData = bitmap.LockBits(activeRange, (ImageLockMode) LineTableEditorAttribute.AllocateDockingPane(85134), bitmap.PixelFormat);
			int scanline = BitmapData.Stride < LineTableEditorAttribute.AllocateDockingPane(85138) ? -BitmapData.Stride : BitmapData.Stride;
			byte[] bytes = new byte[height * scanline];
			System.Runtime.InteropServices.Marshal.Copy(BitmapData.Scan0, bytes, LineTableEditorAttribute.AllocateDockingPane(85142), bytes.Length);
			bitmap.UnlockBits(BitmapData);
			
			// One byte per pixel is kept for each row, which drops the stride padding.
			for (int y = LineTableEditorAttribute.AllocateDockingPane(85146); y < height; y += LineTableEditorAttribute.AllocateDockingPane(85150)) {
				// write it to the end of the memory.
				dataStream.Write(bytes, y * scanline, width);
			}
			Pcxedent.ReplaceCommand = CommandFactory.AttachToolbar(dataStream);
			return Pcxedent;
		}
		
		
		// 1bit depth
		[System.Security.SecuritySafeCritical]
		private static PcitureLayout AllocateSymbol(Bitmap bitmap) {
			// Same structure as the 8-bit builder, except that the palette stream is attached
			// directly and dataStruct gets no parentKeywords entry.
			int colorToReplace = LineTableEditorAttribute.AllocateDockingPane(85154);
			OptionsSet dataStream = new OptionsSet();
			for(int paletteEntry = LineTableEditorAttribute.AllocateDockingPane(85158); paletteEntry < bitmap.Palette.Entries.Length; paletteEntry += LineTableEditorAttribute.AllocateDockingPane(85170)) {
				// write the colortable
				dataStream.WriteByte(bitmap.Palette.Entries[paletteEntry].R);
				dataStream.WriteByte(bitmap.Palette.Entries[paletteEntry].G);
				dataStream.WriteByte(bitmap.Palette.Entries[paletteEntry].B);
				// check if the index has to be set
				// first alpha zero occurance is used
				if (bitmap.Palette.Entries[paletteEntry].A != 0 ? LineTableEditorAttribute.AllocateDockingPane(85166) != 0 : colorToReplace == LineTableEditorAttribute.AllocateDockingPane(85162)) {
					colorToReplace = paletteEntry;
				}
			}
			// first part of the data is the colortable, must be specified first
			PcitureLayout dataStruct = new PcitureLayout();
			dataStruct.ReplaceCommand = dataStream;
			// now add an array of the colors
			ProjectCollection dataChain = new ProjectCollection();
			dataChain.ConnectFunction(DomainList.syncObjectInstance);
			dataChain.ConnectFunction(DomainList.rootUrl);
			dataChain.ConnectFunction(new ContextHelper(bitmap.Palette.Entries.Length - LineTableEditorAttribute.AllocateDockingPane(85174)));
			dataChain.ConnectFunction(dataStruct);
			// encode the bits
			int width = bitmap.Width;
			int height = bitmap.Height;
			PcitureLayout Pcxedent = new PcitureLayout();
			Pcxedent[DomainList.nameHandle] = new ContextHelper(width);
			Pcxedent[DomainList.addressID] = new ContextHelper(height);
			Pcxedent[DomainList.nodeEnabled] = new ContextHelper(LineTableEditorAttribute.BuildAssembly(85178));
			Pcxedent[DomainList.parentKeywords] = DomainList.nextWrapper;
			Pcxedent[DomainList.cancelMap] = DomainList.rootSyncObject;
			Pcxedent[DomainList.variableList] = dataChain;
			if ((colorToReplace == LineTableEditorAttribute.AllocateDockingPane(85186) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(85190)) {
				double[] decodeValues = new double[LineTableEditorAttribute.AllocateDockingPane(85194)];
				decodeValues[LineTableEditorAttribute.AllocateDockingPane(85198)] = colorToReplace;
				decodeValues[LineTableEditorAttribute.AllocateDockingPane(85202)] = colorToReplace;
				ProjectCollection decodeTable = new ProjectCollection(decodeValues);
				Pcxedent[DomainList.valuesCache] = decodeTable;
			}
			// Output row length in bytes is derived from width; only that many bytes of each
			// source row are copied, which drops the rest of the stride.
			int scanline = (width + LineTableEditorAttribute.AllocateDockingPane(85206)) / LineTableEditorAttribute.AllocateDockingPane(85210);
			dataStream = new OptionsSet();
			// read all the bits at once.
			Rectangle activeRange = new Rectangle(LineTableEditorAttribute.AllocateDockingPane(85214), LineTableEditorAttribute.AllocateDockingPane(85218), width, height);
			BitmapData data = bitmap.LockBits(activeRange, (ImageLockMode) LineTableEditorAttribute.AllocateDockingPane(85222), bitmap.PixelFormat);
			// The source stride can differ from scanline, so source and output rows are indexed
			// separately.
			int srcScanline = data.Stride < LineTableEditorAttribute.AllocateDockingPane(85226) ? -data.Stride : data.Stride;
			byte[] bytes = new byte[height * srcScanline];
			System.Runtime.InteropServices.Marshal.Copy(data.Scan0, bytes, LineTableEditorAttribute.AllocateDockingPane(85230), bytes.Length);
			bitmap.UnlockBits(data);

			for (int y = LineTableEditorAttribute.AllocateDockingPane(85234); y < height; y += LineTableEditorAttribute.AllocateDockingPane(85238)) {
				// only read the valid bits
				dataStream.Write(bytes, y * srcScanline, scanline);
			}
			Pcxedent.ReplaceCommand = CommandFactory.AttachToolbar(dataStream);
			return Pcxedent;
		}
		
		
		// 16bit depth
		[System.Security.SecuritySafeCritical]
		private static PcitureLayout ShowToolbox(Bitmap bitmap) {
			// Packs 16-bit rows into a dense buffer and describes the layout through a PaneScope
			// of bitfield settings.
			int width = bitmap.Width;
			int height = bitmap.Height;
			// Output row length is computed from width; dataBuffer holds exactly scanline bytes
			// for each of the height rows.
			int scanline = (width + LineTableEditorAttribute.AllocateDockingPane(85242)) / LineTableEditorAttribute.AllocateDockingPane(85246);
			byte[] dataBuffer = new byte[scanline * height];
			Rectangle activeRange = new Rectangle(LineTableEditorAttribute.AllocateDockingPane(85250), LineTableEditorAttribute.AllocateDockingPane(85254), width, height);
			BitmapData data = bitmap.LockBits(activeRange, (ImageLockMode) LineTableEditorAttribute.AllocateDockingPane(85258), bitmap.PixelFormat);
			// buffer to store the bits.
			int srcScanline = data.Stride < LineTableEditorAttribute.AllocateDockingPane(85262) ? -data.Stride : data.Stride;
			byte[] bytes = new byte[height * srcScanline];
			System.Runtime.InteropServices.Marshal.Copy(data.Scan0, bytes, LineTableEditorAttribute.AllocateDockingPane(85266), bytes.Length);
			bitmap.UnlockBits(data);
			// copy each row.
			for(int y = LineTableEditorAttribute.AllocateDockingPane(85270); y < height; y += LineTableEditorAttribute.AllocateDockingPane(85274)) {
				// Copies each row from its stride-aligned source offset to its packed destination
				// offset, so padding is not carried over.
				System.Array.Copy(bytes, y * srcScanline, dataBuffer, y * scanline, scanline);
			}
			PcitureLayout rgb565 = new PcitureLayout();
			rgb565[DomainList.cancelMap] = DomainList.rootSyncObject;
			rgb565[DomainList.nameHandle] = new ContextHelper(width);
			rgb565[DomainList.addressID] = new ContextHelper(height);
			rgb565[DomainList.nodeEnabled] = new ContextHelper(LineTableEditorAttribute.BuildAssembly(85278));
			PaneScope bitfields = new PaneScope();
			bitfields[DomainList.propStore] = new ContextHelper(width);
			bitfields[DomainList.categoryDisposed] = new ContextHelper(height);
			bitfields[DomainList.lastWindow] = new ContextHelper(LineTableEditorAttribute.BuildAssembly(85286));
			// Checking Entries.Length against the same constant used as the index keeps the
			// palette lookup in range; messageCache is set only when that entry's R matches.
			if (bitmap.Palette.Entries.Length > LineTableEditorAttribute.AllocateDockingPane(85294) && bitmap.Palette.Entries[LineTableEditorAttribute.AllocateDockingPane(85294)].R == LineTableEditorAttribute.AllocateDockingPane(85298)) {
				bitfields[DomainList.messageCache] = new FormOptions(LineTableEditorAttribute.AllocateDockingPane(85302) != 0);
			}
			// The array is sized by a constant and only one slot is set, so any others stay 0.
			double[] colormapValues = new double[LineTableEditorAttribute.AllocateDockingPane(85306)];
			colormapValues[LineTableEditorAttribute.AllocateDockingPane(85310)] = LineTableEditorAttribute.BuildAssembly(85314);
			ProjectCollection gimpColormap = new ProjectCollection(colormapValues);
			rgb565[DomainList.windowSet] = gimpColormap;
			rgb565[DomainList.parentKeywords] = DomainList.firstCaption;
			rgb565[DomainList.variableList] = DomainList.lastReason;
			rgb565[DomainList.lastOutput] = bitfields;
			// The packed buffer is wrapped in a MemoryStream with the image size, and
			// FreeOutline's result becomes the attached stream.
			OptionsSettings memoryBuffer = new OptionsSettings(width, height, new System.IO.MemoryStream(dataBuffer), LineTableEditorAttribute.AllocateDockingPane(85322) != 0);
			rgb565.ReplaceCommand = memoryBuffer.FreeOutline();
			return rgb565;
		}
		
		
	}
	
	/// <summary>
	/// Stateless integer and double arithmetic helpers plus a bounding-box builder.
	/// </summary>
	internal class PartitionLayout {
		
		public PartitionLayout() {
		}
		
		
		// Dividing value
		internal static int ConnectPage(int activeUri, int firstNames) {
			// The int product wraps in an unchecked context for large operands; the result is
			// rounded by adding a constant, a shifted copy is folded in, and the sum is shifted
			// right.
			int temp = activeUri * firstNames + LineTableEditorAttribute.AllocateDockingPane(85326);
			temp += temp >> LineTableEditorAttribute.AllocateDockingPane(85330);
			return temp >> LineTableEditorAttribute.AllocateDockingPane(85334);
		}
		
		
		// Project a value or scale it.
		internal static double ListImage(double activeUri, double firstNames, double sessionToken, double outputAvailable, double categoryAvailable) {
			// A zero-width input range returns the first output bound, which avoids division by
			// zero.
			if (firstNames == sessionToken) {
				return outputAvailable;
			}
			else if (outputAvailable == categoryAvailable) {
				return outputAvailable;
			}
			else {
				// Linear mapping from [firstNames, sessionToken] to [outputAvailable,
				// categoryAvailable]; for example 5 in 0..10 mapped to 100..200 gives 100 + 5 *
				// 100 / 10 = 150. Inputs outside the range extrapolate.
				return outputAvailable + (activeUri - firstNames) * (categoryAvailable  - outputAvailable) / (sessionToken - firstNames);
			}
		}
		
		
		// create the clip area
		internal static ProcessLayout AllocateDockingPane(XmlFileLoader[] points) {
			// The starting bounds come from constants; with an empty array these are returned
			// unchanged.
			double xmin = LineTableEditorAttribute.BuildAssembly(85338);
			double xmax = LineTableEditorAttribute.BuildAssembly(85346);
			double ymin = LineTableEditorAttribute.BuildAssembly(85354);
			double ymax = LineTableEditorAttribute.BuildAssembly(85362);
			for (int xsXpoints = LineTableEditorAttribute.AllocateDockingPane(85370); xsXpoints < points.Length; xsXpoints += LineTableEditorAttribute.AllocateDockingPane(85374)) {
				// Each coordinate is tested against both its minimum and maximum, not as else-if,
				// so a single point can set both.
				if (points[xsXpoints].AllocateDockingPane < xmin) {
					xmin = points[xsXpoints].AllocateDockingPane;
				}
				if (points[xsXpoints].AllocateDockingPane > xmax) {
					xmax = points[xsXpoints].AllocateDockingPane;
				}
				if (points[xsXpoints].DisconnectFile < ymin) {
					ymin = points[xsXpoints].DisconnectFile;
				}
				if (points[xsXpoints].DisconnectFile > ymax) {
					ymax = points[xsXpoints].DisconnectFile;
				}
			}
			// Built as the minimum corner plus the extents, so width and height are never negative
			// once any point has been seen.
			return new ProcessLayout(xmin, ymin, xmax - xmin, ymax - ymin);
		}
	}
	
	/// <summary>
	/// Hidden from editor completion lists. Static readers that assemble integers from bytes placed
	/// into a caller-supplied buffer.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public class Vector {

		public Vector() {
		}
		
		public static int ConnectPage(System.IO.Stream input) {
			// Returns -1 at the end of the stream, as Stream.ReadByte does.
			return input.ReadByte();
		}
		
		public static double ListImage(System.IO.Stream input, byte[] buffer) {
			// Reads a 16-bit value; the upper part becomes a signed integer and the masked low
			// bits become a fraction over a divisor.
			ushort dataType = AllocateSymbol(input, buffer);
			ushort upper = (ushort) (dataType >> LineTableEditorAttribute.AllocateDockingPane(85378));
			// When the bit test holds, extra bits are ORed into upper before the short cast, which
			// changes the sign of the integer part.
			if ((upper & LineTableEditorAttribute.AllocateDockingPane(85382)) == LineTableEditorAttribute.AllocateDockingPane(85386)) {
				upper |= (ushort) LineTableEditorAttribute.AllocateDockingPane(85390);
			}
			short integerPart = (short) upper;
			return integerPart + (dataType & LineTableEditorAttribute.AllocateDockingPane(85394)) / LineTableEditorAttribute.FormatNetwork(85398);
		}
		
		public static uint AllocateDockingPane(System.IO.Stream input, byte[] buffer) {
			// Reinterprets the signed result, so negative values become large unsigned values.
			return (uint) DisconnectFile(input, buffer);
		}

		public static int DisconnectFile(System.IO.Stream input, byte[] buffer) {
			// The count returned by Read is not checked, so on a short read the result includes
			// whatever bytes the buffer already held; the buffer must be large enough for the
			// highest index used.
			int result = input.Read(buffer, LineTableEditorAttribute.AllocateDockingPane(85402), LineTableEditorAttribute.AllocateDockingPane(85406));
			// Four buffer bytes are each shifted and summed into one int.
			return (buffer[LineTableEditorAttribute.AllocateDockingPane(85410)] << LineTableEditorAttribute.AllocateDockingPane(85414)) + (buffer[LineTableEditorAttribute.AllocateDockingPane(85418)] << LineTableEditorAttribute.AllocateDockingPane(85422)) + (buffer[LineTableEditorAttribute.AllocateDockingPane(85426)] << LineTableEditorAttribute.AllocateDockingPane(85430)) + buffer[LineTableEditorAttribute.AllocateDockingPane(85434)];
		}
		
		public static uint FormatNetwork(System.IO.Stream input, byte[] buffer) {
			int result = input.Read(buffer, LineTableEditorAttribute.AllocateDockingPane(85438), LineTableEditorAttribute.AllocateDockingPane(85442));
			// Three buffer bytes are widened to uint before shifting, so the result is never
			// negative.
			return ((uint) buffer[LineTableEditorAttribute.AllocateDockingPane(85446)] << LineTableEditorAttribute.AllocateDockingPane(85450)) + ((uint) buffer[LineTableEditorAttribute.AllocateDockingPane(85454)] << LineTableEditorAttribute.AllocateDockingPane(85458)) + (uint) buffer[LineTableEditorAttribute.AllocateDockingPane(85462)];
		}
		
		public static double BuildAssembly(System.IO.Stream input, byte[] buffer) {
			// The cast to float keeps only 24 bits of precision, so values above 16777216 can lose
			// their low bits before the division.
			return (float) AllocateDockingPane(input, buffer) / LineTableEditorAttribute.FormatNetwork(85466);
		}
		
		public static ushort AllocateSymbol(System.IO.Stream input, byte[] buffer) {
			int result = input.Read(buffer, LineTableEditorAttribute.AllocateDockingPane(85470), LineTableEditorAttribute.AllocateDockingPane(85474));
			// Two buffer bytes combine into a ushort, as in the other readers.
			return (ushort) ((buffer[LineTableEditorAttribute.AllocateDockingPane(85478)] << LineTableEditorAttribute.AllocateDockingPane(85482)) + buffer[LineTableEditorAttribute.AllocateDockingPane(85486)]);
		}
		
		public static short ShowToolbox(System.IO.Stream input, byte[] buffer) {
			// Values above short.MaxValue become negative; 0xFFFF reads as -1.
			return (short) AllocateSymbol(input, buffer);
		}
	}
}
