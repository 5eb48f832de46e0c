/*
 * Decodes one frame of LZW-compressed indexed image data and wraps it as an image object. The
 * constructor supplies a background index, a transparent index and a colour table. OrderStream
 * reads the frame descriptor, an optional local colour table and the data sub-blocks into
 * imageData, then rewinds it. BuildSymbol must follow a successful OrderStream: it calls
 * DisablePage, which consumes imageData into one index byte per pixel and reorders rows when the
 * interlace flag was set, then attaches those indices, an optional transparency mask and the
 * colour table.
 */
using System;
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// GIF image frame decoding.
	/// </summary>
	internal class ToolboxInfo {

		/// <summary>
		/// Filled by OrderStream; width and height size the pixel buffer and the row copies in
		/// DisablePage.
		/// </summary>
		int left, top, width, height;
		int backgroundIndex;
		/// <summary>
		/// Supplied by the constructor and replaced by a new array when the frame carries its own
		/// table; BuildSymbol derives the palette entry count from its length.
		/// </summary>
		byte[] colorTable;
		bool interlaced;
		/// <summary>
		/// Read from the byte after the colour table; DisablePage derives the initial code size and
		/// the clear code from it.
		/// </summary>
		int minimumCodeSize;
		int transparentIndex;
		/// <summary>
		/// Collects sub-block payloads back to back, without their length bytes.
		/// </summary>
		OptionsSet imageData;
		
		internal ToolboxInfo(int backgroundIndex, int transparentIndex, byte[] colorTable){
			this.backgroundIndex = backgroundIndex;
			this.transparentIndex = transparentIndex;
			this.colorTable = colorTable;
			imageData = new OptionsSet();
		}
		
		/// <summary>
		/// CloseReference returns width and FormatTreeNode returns height; both are zero until
		/// OrderStream runs.
		/// </summary>
		internal int CloseReference {
			get {
				return width;
			}
		}
		
		internal int FormatTreeNode {
			get {
				return height;
			}
		}
		
		/// <summary>
		/// Reads the image descriptor, the local color table and the image data blocks.
		/// </summary>
		/// <param name="stream">The input stream positioned at the image descriptor.</param>
		/// <returns><c>true</c> if the frame was read completely.</returns>
		internal bool OrderStream(Stream stream){
			ToolboxTree reader = new ToolboxTree(stream);
			left = reader.DisconnectFile();
			top = reader.DisconnectFile();
			width = reader.DisconnectFile();
			height = reader.DisconnectFile();
			
			// Three pieces of information come from this byte: a local-table bit, a size field
			// turned into colorCount by shifting a constant, and an interlace bit.
			byte flags = (byte) reader.AllocateSymbol();
			bool hasLocalColorTable = (flags & LineTableEditorAttribute.AllocateDockingPane(1137477)) == LineTableEditorAttribute.AllocateDockingPane(1137481);
			int colorCount = LineTableEditorAttribute.AllocateDockingPane(1137485) << ((flags & LineTableEditorAttribute.AllocateDockingPane(1137489)) + LineTableEditorAttribute.AllocateDockingPane(1137493) & LineTableEditorAttribute.AllocateDockingPane(1137497));
			// colorCount is computed either way, but only a frame with its own table replaces the
			// constructor's colorTable.
			if(hasLocalColorTable){
				colorTable = new byte[LineTableEditorAttribute.AllocateDockingPane(1137501) * colorCount];
			}
			interlaced = (flags & LineTableEditorAttribute.AllocateDockingPane(1137505)) == LineTableEditorAttribute.AllocateDockingPane(1137509);
			
			if(hasLocalColorTable){
				// A short read ends the method early with a constant-derived result, before any
				// image data is collected.
				int colorBytesRead = stream.Read(colorTable, LineTableEditorAttribute.AllocateDockingPane(1137513), colorTable.Length);
				if((colorBytesRead == colorTable.Length ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1137517)){
					return LineTableEditorAttribute.AllocateDockingPane(1137521) != 0;
				}
			}
			
			// ReadByte returns -1 at the end of the stream, otherwise a value from 0 to 255.
			minimumCodeSize = stream.ReadByte();
			if(minimumCodeSize == LineTableEditorAttribute.AllocateDockingPane(1137525)){
				return LineTableEditorAttribute.AllocateDockingPane(1137529) != 0;
			}
			
			// Collects the data sub-blocks
			int blockSize = stream.ReadByte();
			// Each length comes from a single byte, so it never exceeds 255; the buffer must hold
			// at least that many bytes for Read not to throw.
			byte[] block = new byte[LineTableEditorAttribute.AllocateDockingPane(1137537)];
			// Each pass reads a length byte and then that many payload bytes, stopping when the
			// length fails the test.
			for(; blockSize > LineTableEditorAttribute.AllocateDockingPane(1137553); blockSize = stream.ReadByte()){
				int bytesRead = stream.Read(block, LineTableEditorAttribute.AllocateDockingPane(1137541), blockSize);
				if(bytesRead == blockSize){
					imageData.Write(block, LineTableEditorAttribute.AllocateDockingPane(1137545), blockSize);
				}
				else{
					return LineTableEditorAttribute.AllocateDockingPane(1137549) != 0;
				}
			}
			
			// Rewound so DisablePage starts at the first payload byte.
			imageData.Position = LineTableEditorAttribute.AllocateDockingPane(1137557);
			return LineTableEditorAttribute.AllocateDockingPane(1137561) != 0;
		}
		
		/// <summary>
		/// Builds the indexed image object from the decoded frame.
		/// </summary>
		internal PcitureLayout BuildSymbol(bool option){
			PcitureLayout image = new PcitureLayout();
			image[DomainList.parentKeywords] = (IconType) DomainList.nextWrapper;
			image[DomainList.cancelMap] = (IconType) DomainList.rootSyncObject;
			image[DomainList.nameHandle] = (IconType) new ContextHelper((double) CloseReference);
			image[DomainList.addressID] = (IconType) new ContextHelper((double) FormatTreeNode);
			image[DomainList.nodeEnabled] = (IconType) new ContextHelper(LineTableEditorAttribute.BuildAssembly(1137565));
			
			// Adds as stream that contains the pixeldata...
			image.ReplaceCommand = CommandFactory.AttachToolbar((Stream) DisablePage());
			
			// Transparent color
			if((transparentIndex == LineTableEditorAttribute.AllocateDockingPane(1137573) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1137577)){
				ProjectCollection mask = new ProjectCollection();
				mask.ConnectFunction(new ContextHelper((double) transparentIndex));
				mask.ConnectFunction(new ContextHelper((double) transparentIndex));
				image[DomainList.valuesCache] = (IconType) mask;
			}
			
			PcitureLayout palette = new PcitureLayout();
			palette[DomainList.parentKeywords] = (IconType) DomainList.nextWrapper;
			// MemoryStream wraps the existing colorTable array without copying it.
			palette.ReplaceCommand = CommandFactory.AttachToolbar((Stream) new System.IO.MemoryStream(colorTable));
			
			// The colormap
			ProjectCollection colorSpace = new ProjectCollection();
			colorSpace.ConnectFunction(DomainList.syncObjectInstance);
			colorSpace.ConnectFunction(DomainList.rootUrl);
			// The count is the table length divided by a constant, minus a constant.
			colorSpace.ConnectFunction(new ContextHelper((double) (colorTable.Length / LineTableEditorAttribute.AllocateDockingPane(1137581) - LineTableEditorAttribute.AllocateDockingPane(1137585))));
			colorSpace.ConnectFunction(palette);
			image[DomainList.variableList] = (IconType) colorSpace;
			
			return image;
		}
		
		/// <summary>
		/// Decodes the compressed image data into color indices, one byte per pixel.
		/// </summary>
		private ActivityResolver DisablePage(){
			// One output byte per pixel; pixelCount below bounds the decode loop.
			ResourceResolver pixels = new ResourceResolver(width * height);
			int pixelCount = width * height;
			int codeSize = minimumCodeSize + LineTableEditorAttribute.AllocateDockingPane(1137589);
			// clearCode is a constant shifted by minimumCodeSize; the end code follows it, and
			// available is the first free dictionary slot.
			int clearCode = LineTableEditorAttribute.AllocateDockingPane(1137593) << (minimumCodeSize & LineTableEditorAttribute.AllocateDockingPane(1137597));
			int endOfInformation = clearCode + LineTableEditorAttribute.AllocateDockingPane(1137601);
			int available = endOfInformation + LineTableEditorAttribute.AllocateDockingPane(1137605);
			int code;
			int oldCode = LineTableEditorAttribute.AllocateDockingPane(1137613);
			int codeMask = (LineTableEditorAttribute.AllocateDockingPane(1137617) << (codeSize & LineTableEditorAttribute.AllocateDockingPane(1137621))) - LineTableEditorAttribute.AllocateDockingPane(1137625);
			int bits = LineTableEditorAttribute.AllocateDockingPane(1137629);
			// prefix and suffix form the dictionary: each code maps to an earlier code plus one
			// final byte.
			int[] prefix = new int[LineTableEditorAttribute.AllocateDockingPane(1137633)];
			int[] suffix = new int[LineTableEditorAttribute.AllocateDockingPane(1137637)];
			int[] pixelStack = new int[LineTableEditorAttribute.AllocateDockingPane(1137641)];
			int stackTop = LineTableEditorAttribute.AllocateDockingPane(1137645);
			int pixelIndex = LineTableEditorAttribute.AllocateDockingPane(1137649);
			int datum = LineTableEditorAttribute.AllocateDockingPane(1137653);
			int first = LineTableEditorAttribute.AllocateDockingPane(1137657);
			int inCode;
			
			// Seeds the dictionary so every code below clearCode decodes to a single byte.
			for(code = LineTableEditorAttribute.AllocateDockingPane(1137665); code < clearCode; code += LineTableEditorAttribute.AllocateDockingPane(1137673)){
				prefix[code] = LineTableEditorAttribute.AllocateDockingPane(1137669);
				suffix[code] = (byte) code;
			}
			
			while(pixelIndex < pixelCount){
				// A new code is decoded only when pixelStack is empty; otherwise the loop just
				// pops the next pixel.
				if(stackTop == LineTableEditorAttribute.AllocateDockingPane(1137677)){
					if(bits < codeSize){
						// Bytes are added above the bits already held, so codes are taken from the
						// least significant bits first.
						datum += imageData.ReadByte() << (bits & LineTableEditorAttribute.AllocateDockingPane(1137681));
						bits += LineTableEditorAttribute.AllocateDockingPane(1137685);
						continue;
					}
					
					code = datum & codeMask;
					datum = datum >> (codeSize & LineTableEditorAttribute.AllocateDockingPane(1137689));
					bits -= codeSize;
					
					// A code beyond the dictionary or the end code stops decoding, leaving later
					// pixels unwritten.
					if((code > available ? LineTableEditorAttribute.AllocateDockingPane(1137693) : (code == endOfInformation ? 1 : 0)) != 0){
						break;
					}
					
					// A clear code resets the code size, mask and dictionary size and forgets the
					// previous code.
					if(code == clearCode){
						codeSize = minimumCodeSize + LineTableEditorAttribute.AllocateDockingPane(1137697);
						codeMask = (LineTableEditorAttribute.AllocateDockingPane(1137701) << (codeSize & LineTableEditorAttribute.AllocateDockingPane(1137705))) - LineTableEditorAttribute.AllocateDockingPane(1137709);
						available = clearCode + LineTableEditorAttribute.AllocateDockingPane(1137713);
						oldCode = LineTableEditorAttribute.AllocateDockingPane(1137717);
						continue;
					}
					
					// The first code after a reset is emitted directly and becomes both the
					// previous code and the first byte.
					if(oldCode == LineTableEditorAttribute.AllocateDockingPane(1137721)){
						pixelStack[stackTop] = suffix[code];
						stackTop += LineTableEditorAttribute.AllocateDockingPane(1137725);
						oldCode = code;
						first = code;
						continue;
					}
					
					// inCode keeps the code as read, since the walk below overwrites code.
					inCode = code;
					// A code equal to the next free slot is not yet in the dictionary; it is
					// decoded as the previous string followed by that string's first byte.
					if(code == available){
						pixelStack[stackTop] = (byte) first;
						stackTop += LineTableEditorAttribute.AllocateDockingPane(1137729);
						code = oldCode;
					}
					
					// Walking the prefix chain pushes bytes last-to-first, so popping the stack
					// yields them in forward order.
					while(code > clearCode){
						pixelStack[stackTop] = suffix[code];
						stackTop += LineTableEditorAttribute.AllocateDockingPane(1137733);
						code = prefix[code];
					}
					
					first = suffix[code];
					// A dictionary size above the limit ends decoding before any new entry is
					// written.
					if(available > LineTableEditorAttribute.AllocateDockingPane(1137737)){
						break;
					}
					
					pixelStack[stackTop] = suffix[code];
					stackTop += LineTableEditorAttribute.AllocateDockingPane(1137741);
					// The new entry is the previous code extended by the first byte of the current
					// string.
					prefix[available] = oldCode;
					suffix[available] = first;
					available += LineTableEditorAttribute.AllocateDockingPane(1137745);
					
					// When available reaches the current mask plus a constant, the code width
					// grows and the mask widens to match.
					if((available != codeMask + LineTableEditorAttribute.AllocateDockingPane(1137749) ? LineTableEditorAttribute.AllocateDockingPane(1137757) : (available < LineTableEditorAttribute.AllocateDockingPane(1137753) ? 1 : 0)) != 0){
						codeSize += LineTableEditorAttribute.AllocateDockingPane(1137761);
						codeMask = (LineTableEditorAttribute.AllocateDockingPane(1137765) << (codeSize & LineTableEditorAttribute.AllocateDockingPane(1137769))) - LineTableEditorAttribute.AllocateDockingPane(1137773);
					}
					
					oldCode = inCode;
				}
				
				// Pops one byte per iteration, so each pass through the loop either reads input or
				// emits exactly one pixel.
				stackTop -= LineTableEditorAttribute.AllocateDockingPane(1137777);
				pixels.WriteByte((byte) pixelStack[stackTop]);
				pixelIndex++;
			}
			
			// Reorders the rows of an interlaced image
			if(interlaced){
				byte[] decoded = pixels.ReplaceOptions;
				byte[] deinterlaced = new byte[pixelCount];
				int[] passes = new int[LineTableEditorAttribute.AllocateDockingPane(1137781)];
				// Fills passes from an internal table; each pass is read as a pair of start row
				// and row step.
				LineTableEditorAttribute.AllocateSymbol(passes, 1137785);
				int sourceRow = LineTableEditorAttribute.AllocateDockingPane(1137822);
				
				for(int pass = LineTableEditorAttribute.AllocateDockingPane(1137826); pass < LineTableEditorAttribute.AllocateDockingPane(1137882); pass += LineTableEditorAttribute.AllocateDockingPane(1137878)){
					// Counts the rows in this pass from its start row and step.
					int rowsInPass = (height - passes[LineTableEditorAttribute.AllocateDockingPane(1137830) * pass] + passes[LineTableEditorAttribute.AllocateDockingPane(1137834) * pass + LineTableEditorAttribute.AllocateDockingPane(1137838)] - LineTableEditorAttribute.AllocateDockingPane(1137842)) / passes[LineTableEditorAttribute.AllocateDockingPane(1137846) * pass + LineTableEditorAttribute.AllocateDockingPane(1137850)];
					
					for(int row = LineTableEditorAttribute.AllocateDockingPane(1137854); row < rowsInPass; row += LineTableEditorAttribute.AllocateDockingPane(1137874)){
						// Decoded rows arrive in pass order; each is copied to row start plus step
						// times its index within the pass.
						Buffer.BlockCopy(decoded, sourceRow * width, deinterlaced, (passes[LineTableEditorAttribute.AllocateDockingPane(1137858) * pass] + passes[LineTableEditorAttribute.AllocateDockingPane(1137862) * pass + LineTableEditorAttribute.AllocateDockingPane(1137866)] * row) * width, width);
						sourceRow += LineTableEditorAttribute.AllocateDockingPane(1137870);
					}
				}
				
				// The reordered rows are copied back into decoded.
				Buffer.BlockCopy(deinterlaced, LineTableEditorAttribute.AllocateDockingPane(1137886), decoded, LineTableEditorAttribute.AllocateDockingPane(1137890), pixelCount);
			}
			
			// Rewound so the consumer reads from the first pixel.
			pixels.Position = LineTableEditorAttribute.AllocateDockingPane(1137894);
			return pixels;
		}
	}
}
