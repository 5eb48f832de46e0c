/*
 * Decodes a bitmap-style image from a stream into row-ordered pixel bytes and then wraps them as
 * an image object. AllocateSymbol must run first: it reads the header fields, builds the order in
 * which stored rows are visited, optionally reads a palette, and for each row seeks to its stored
 * position, reads the padded row and appends the unpadded or converted bytes to rasterData. Only
 * one depth branch also splits out a per-pixel byte into a separate alphaData stream. ShowToolbox
 * then reads the fields AllocateSymbol left behind to fill a PcitureLayout, adding a second layout
 * for the alpha bytes when alphaData exists. PublishTreeNode is a standalone static test on the
 * leading bytes of a stream.
 */
using System;
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// Bitmap image decoding
	/// </summary>
	internal class MemoryContext {

        /// <summary>
        /// Set by AllocateSymbol and read by ShowToolbox; after a height that takes the negating
        /// branch, height holds the positive row count.
        /// </summary>
        int width, height, bitsPerPixel;
		/// <summary>
		/// Stays null unless the palette branch in AllocateSymbol runs; three colour bytes are
		/// stored per entry, at a fixed per-entry stride.
		/// </summary>
		byte[] paletteData;
		/// <summary>
		/// rasterData exists from construction and receives every decoded row; alphaData is created
		/// only in the branch that separates a fourth byte per pixel, so ShowToolbox treats null as
		/// "no mask".
		/// </summary>
		OptionsSet alphaData, rasterData;
		
		/// <summary>
		/// Initializes a new instance of the <c>MemoryContext</c> class.
		/// </summary>
		internal MemoryContext(){
			// alphaData is deliberately left null here so that its presence later signals whether
			// an alpha stream was decoded.
			rasterData = new OptionsSet();
		}
		
		/// <summary>
		/// Reads the raster data stored in the specified input stream.
		/// </summary>
		/// <param name="inStream">The input stream containing the bitmap data.</param>
		internal void AllocateSymbol(Stream inStream){
            // Reads through this reader and the direct Seek and Read calls on inStream below all
            // move the same stream position; BinaryReader reads its integers little-endian.
            BinaryReader reader = new BinaryReader(inStream);
			
			int headerSize = reader.ReadInt16();
			// The ternary turns the header comparison into 0 or 1 and compares that with a second
			// constant; when they match, a BuilderLoader exception is thrown before any further
			// field is read.
			if((headerSize == LineTableEditorAttribute.AllocateDockingPane(1137898) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1137902)) throw new BuilderLoader(ToolboxStream.ListImage(389928));
			
		   	// A fixed-length block is read only to move past it; its bytes are not used again.
		   	byte[] rasterDataOffsets = reader.ReadBytes(LineTableEditorAttribute.AllocateDockingPane(1137906));
			// Despite its name, this value is used below as an absolute stream offset: every row
			// seek starts from it.
			int rasterDataSize = reader.ReadInt32();
			// Remembered so the palette can later be located relative to the start of the info
			// header rather than the start of the stream.
			long infoHeaderStart = inStream.Position;
			int commentOffset = reader.ReadInt32();
			
            width = reader.ReadInt32();
			height = reader.ReadInt32();
			
			// Entry i holds the index of the stored row that becomes output row i; Math.Abs throws
			// OverflowException for int.MinValue.
			int[] rasterDataOrder = new int[Math.Abs(height)];
			
			int currentStripIndex;
			// In this branch height is negated so that it can serve as the row count, and the
			// stored rows are used in stream order, entry i pointing at row i.
			if(height < LineTableEditorAttribute.AllocateDockingPane(1137910)){
				height = -height;
               
				for(currentStripIndex = LineTableEditorAttribute.AllocateDockingPane(1137914); currentStripIndex < height; currentStripIndex += LineTableEditorAttribute.AllocateDockingPane(1137918)){
					rasterDataOrder[currentStripIndex] = currentStripIndex;
				}
			}
			else{
				// Otherwise the order is reversed: each entry is height minus the index minus a
				// constant, so the first output row reads the last stored row and the values fall
				// as the index rises.
				for(currentStripIndex = LineTableEditorAttribute.AllocateDockingPane(1137922); currentStripIndex < height; currentStripIndex += LineTableEditorAttribute.AllocateDockingPane(1137930)){
					rasterDataOrder[ currentStripIndex ] = height - currentStripIndex - LineTableEditorAttribute.AllocateDockingPane(1137926);
				}
			}
			
			// Read only to advance past the field; the value is not used.
			int planes = reader.ReadInt16();
			
			// Selects whether a palette is read, which row-layout branch runs below, and what
			// depth ShowToolbox records.
			bitsPerPixel = reader.ReadInt16();
			
			// Skipped header bytes; because the Seek that follows is absolute, their exact length
			// has no effect on where the palette is read.
			byte[] unused = reader.ReadBytes(LineTableEditorAttribute.AllocateDockingPane(1137934));
			// Moves to infoHeaderStart + commentOffset, where palette entries are read if the
			// following depth test passes.
			inStream.Seek(infoHeaderStart + commentOffset, SeekOrigin.Begin);
			
			// The condition yields a constant for two depths and 0 or 1 for a third, so which
			// depths read a palette depends on those constant values.
			if(((bitsPerPixel == LineTableEditorAttribute.AllocateDockingPane(1137938) || bitsPerPixel == LineTableEditorAttribute.AllocateDockingPane(1137942)) ? LineTableEditorAttribute.AllocateDockingPane(1137950) : (bitsPerPixel == LineTableEditorAttribute.AllocateDockingPane(1137946) ? 1 : 0)) != 0){
				// Computer the palette size
				int paletteSize = (int) Math.Pow(LineTableEditorAttribute.BuildAssembly(1137954), bitsPerPixel);
				
				// Creates the palette
				paletteData = new byte[ LineTableEditorAttribute.AllocateDockingPane(1137962) * paletteSize];
				
				// Reads all palette data from the stream
				for(int i = LineTableEditorAttribute.AllocateDockingPane(1137966); i < paletteSize; i += LineTableEditorAttribute.AllocateDockingPane(1137990)){
					// The ordering is BGR
					paletteData[ LineTableEditorAttribute.AllocateDockingPane(1137970) * i + LineTableEditorAttribute.AllocateDockingPane(1137974) ] = reader.ReadByte();
					paletteData[ LineTableEditorAttribute.AllocateDockingPane(1137978) * i + LineTableEditorAttribute.AllocateDockingPane(1137982) ] = reader.ReadByte();
					paletteData[ LineTableEditorAttribute.AllocateDockingPane(1137986) * i ] = reader.ReadByte();
					// The fourth byte of each entry is read and dropped so the next iteration
					// starts at the following entry.
					byte unusedByte = reader.ReadByte();
				}
			}
			
			// Jumps to the absolute row-data offset; every branch below repeats this base in its
			// own per-row Seek.
			inStream.Seek(rasterDataSize, SeekOrigin.Begin);
			
			// The stored row length including padding, used as the distance between consecutive
			// rows in the stream.
			int scanlineWidth;
			
			// Depths up to a constant keep their index bytes as they are; the higher-depth
			// branches further down expand or reorder each pixel.
			if(bitsPerPixel <= LineTableEditorAttribute.AllocateDockingPane(1137998)){
				if(bitsPerPixel == LineTableEditorAttribute.AllocateDockingPane(1138002)){
					// Packed pixels, the row data is copied as it is
					scanlineWidth = (this.width + LineTableEditorAttribute.AllocateDockingPane(1138378)) / LineTableEditorAttribute.AllocateDockingPane(1138382);
					// Keeps the unpadded byte count so padding bytes are never written to
					// rasterData.
					int rowLength = scanlineWidth;
					
					// When the remainder of the row length modulo a constant exceeds a threshold,
					// the length is raised to the next multiple of that constant; the uint casts
					// make the comparison unsigned.
					if((uint)(scanlineWidth % LineTableEditorAttribute.AllocateDockingPane(1138386)) > (uint)LineTableEditorAttribute.AllocateDockingPane(1138390)){
						scanlineWidth += LineTableEditorAttribute.AllocateDockingPane(1138394) - scanlineWidth % LineTableEditorAttribute.AllocateDockingPane(1138398);
					}
					
					// Reused for every row; its length equals the padded stride, so one Read takes
					// a whole stored row.
					byte[] buffer1 = new byte[ scanlineWidth ];
					
					// Output rows are written in index order while the seeks follow
					// rasterDataOrder, which is how the reversed order becomes sequential output.
					// The Read count is not checked, so a short read leaves earlier bytes in the
					// tail of the buffer.
					for(int scanline = LineTableEditorAttribute.AllocateDockingPane(1138402); scanline < rasterDataOrder.Length; scanline += LineTableEditorAttribute.AllocateDockingPane(1138418)){
						
						// Go to the necessary raster position
						long offset = inStream.Seek(rasterDataSize + rasterDataOrder[scanline] * scanlineWidth, SeekOrigin.Begin);
						
						// Extracts the scanline from the original stream
						int size = inStream.Read(buffer1, LineTableEditorAttribute.AllocateDockingPane(1138410), scanlineWidth);
						
						// Returns the scanline
						rasterData.Write(buffer1, LineTableEditorAttribute.AllocateDockingPane(1138414), rowLength);
					}
				}
				else if(bitsPerPixel == LineTableEditorAttribute.AllocateDockingPane(1138006)){
					// Packed pixels, the row data is copied as it is
					scanlineWidth = (this.width + LineTableEditorAttribute.AllocateDockingPane(1138326)) / LineTableEditorAttribute.AllocateDockingPane(1138330);
					
					// Same padding rule as the other branches, applied to the packed byte count of
					// this depth.
					if((uint)(scanlineWidth % LineTableEditorAttribute.AllocateDockingPane(1138334)) > (uint)LineTableEditorAttribute.AllocateDockingPane(1138338)){
						scanlineWidth += LineTableEditorAttribute.AllocateDockingPane(1138342) - scanlineWidth % LineTableEditorAttribute.AllocateDockingPane(1138346);
					}
					
					byte[] buffer4 = new byte[ scanlineWidth ];
					// Computed separately from the padded stride: rasterData receives only the
					// bytes that hold pixels, not the row padding.
					int rowLength = (this.width + LineTableEditorAttribute.AllocateDockingPane(1138350)) / LineTableEditorAttribute.AllocateDockingPane(1138354);
					
					for(int scanline = LineTableEditorAttribute.AllocateDockingPane(1138358); scanline < rasterDataOrder.Length; scanline += LineTableEditorAttribute.AllocateDockingPane(1138374)){
						
						// Go to the necessary raster position
						long offset = inStream.Seek(rasterDataSize + rasterDataOrder[scanline] * scanlineWidth, SeekOrigin.Begin);
						
						// Extracts the scanline from the original stream
						int size = inStream.Read(buffer4, LineTableEditorAttribute.AllocateDockingPane(1138366), scanlineWidth);
						
						// Returns the scanline
						rasterData.Write(buffer4, LineTableEditorAttribute.AllocateDockingPane(1138370), rowLength);
					}
				}
				else if(bitsPerPixel == LineTableEditorAttribute.AllocateDockingPane(1138010)){
					// At this depth a pixel is one byte, so width is both the starting stride and
					// the byte count written for each row.
					scanlineWidth = this.width;
					
					if((uint)(scanlineWidth % LineTableEditorAttribute.AllocateDockingPane(1138290)) > (uint)LineTableEditorAttribute.AllocateDockingPane(1138294)){
						scanlineWidth += LineTableEditorAttribute.AllocateDockingPane(1138298) - scanlineWidth % LineTableEditorAttribute.AllocateDockingPane(1138302);
					}
					
					byte[] buffer8 = new byte[ scanlineWidth ];
					
					for(int scanline = LineTableEditorAttribute.AllocateDockingPane(1138306); scanline < rasterDataOrder.Length; scanline += LineTableEditorAttribute.AllocateDockingPane(1138322)){
						
						// Go to the necessary raster position
						long offset = inStream.Seek(rasterDataSize + rasterDataOrder[scanline] * scanlineWidth, SeekOrigin.Begin);
						
						// Extracts the scanline from the original stream
						int size = inStream.Read(buffer8, LineTableEditorAttribute.AllocateDockingPane(1138314), scanlineWidth);
						
						// Returns the scanline
						rasterData.Write(buffer8, LineTableEditorAttribute.AllocateDockingPane(1138318), this.width);
					}
				}
			}
			else if(bitsPerPixel == LineTableEditorAttribute.AllocateDockingPane(1138014)){
				// Each line in Windows Bitmap format is always aligned to 4 byte boundary.
				scanlineWidth = LineTableEditorAttribute.AllocateDockingPane(1138170) * this.width;
				// Same round-up rule, applied to a byte count that is a constant multiple of
				// width.
				if((uint)(scanlineWidth % LineTableEditorAttribute.AllocateDockingPane(1138174)) > (uint)LineTableEditorAttribute.AllocateDockingPane(1138178)){
					scanlineWidth += LineTableEditorAttribute.AllocateDockingPane(1138182) - scanlineWidth % LineTableEditorAttribute.AllocateDockingPane(1138186);
				}
				
				// buffer16 holds one padded stored row; scanline16 holds the expanded output row,
				// which carries no padding.
				byte[] buffer16 = new byte[ scanlineWidth ];
				
				byte[] scanline16 = new byte[ LineTableEditorAttribute.AllocateDockingPane(1138190) * this.width];
				
				for(int scanline = LineTableEditorAttribute.AllocateDockingPane(1138194); scanline < rasterDataOrder.Length; scanline += LineTableEditorAttribute.AllocateDockingPane(1138286)){
					
					// Go to the necessary raster position
					long offset = inStream.Seek(rasterDataSize + rasterDataOrder[scanline] * scanlineWidth, SeekOrigin.Begin);
					
					// Extracts the scanline from the original stream
					int size = inStream.Read(buffer16, LineTableEditorAttribute.AllocateDockingPane(1138202), scanlineWidth);
					
					// Each pixel combines two stored bytes into one value, the second scaled by a
					// constant multiplier, then splits it into three output channels.
					for(int pixel = LineTableEditorAttribute.AllocateDockingPane(1138206); pixel < this.width; pixel += LineTableEditorAttribute.AllocateDockingPane(1138278)){
						// source and target advance with separate per-pixel multipliers, so stored
						// and output pixels may differ in size.
						int source = LineTableEditorAttribute.AllocateDockingPane(1138210) * pixel;
						int target = LineTableEditorAttribute.AllocateDockingPane(1138214) * pixel;
						
						// Two bytes value
						int value = buffer16[source] + buffer16[source + LineTableEditorAttribute.AllocateDockingPane(1138218)] * LineTableEditorAttribute.AllocateDockingPane(1138222);
						
						// Extracts the original value
						scanline16[target] = (byte)(((value & LineTableEditorAttribute.AllocateDockingPane(1138226)) >> LineTableEditorAttribute.AllocateDockingPane(1138230)) / LineTableEditorAttribute.FormatNetwork(1138234) * LineTableEditorAttribute.FormatNetwork(1138238));
						// This line and the next repeat the previous channel's pattern with their
						// own mask, shift and scale: the masked bits are shifted down, divided and
						// multiplied by values from FormatNetwork, and the byte cast truncates the
						// result.
						scanline16[target + LineTableEditorAttribute.AllocateDockingPane(1138242)] = (byte)(((value & LineTableEditorAttribute.AllocateDockingPane(1138246)) >> LineTableEditorAttribute.AllocateDockingPane(1138250)) / LineTableEditorAttribute.FormatNetwork(1138254) * LineTableEditorAttribute.FormatNetwork(1138258));
						scanline16[target + LineTableEditorAttribute.AllocateDockingPane(1138262)] = (byte)((value & LineTableEditorAttribute.AllocateDockingPane(1138266)) / LineTableEditorAttribute.FormatNetwork(1138270) * LineTableEditorAttribute.FormatNetwork(1138274));
					}
					
					// Returns the scanline
					rasterData.Write(scanline16, LineTableEditorAttribute.AllocateDockingPane(1138282), scanline16.Length);
				}
			}
			else if(bitsPerPixel == LineTableEditorAttribute.AllocateDockingPane(1138018)){
				// Each line in Windows Bitmap format is always aligned to 4 byte boundary.
				scanlineWidth = LineTableEditorAttribute.AllocateDockingPane(1138094) * this.width;
				// Same padding rule; only the padded stride is used for seeking, while scanline24
				// below stays unpadded.
				if((uint)(scanlineWidth % LineTableEditorAttribute.AllocateDockingPane(1138098)) > (uint)LineTableEditorAttribute.AllocateDockingPane(1138102)){
					scanlineWidth += LineTableEditorAttribute.AllocateDockingPane(1138106) - scanlineWidth % LineTableEditorAttribute.AllocateDockingPane(1138110);
				}
				
				byte[] buffer24 = new byte[ scanlineWidth ];
				
				// Output row with a constant number of bytes per pixel, reused for every row and
				// written whole each time.
				byte[] scanline24 = new byte[ LineTableEditorAttribute.AllocateDockingPane(1138114) * this.width];
				
				for(int scanline = LineTableEditorAttribute.AllocateDockingPane(1138118); scanline < rasterDataOrder.Length; scanline += LineTableEditorAttribute.AllocateDockingPane(1138166)){
					
					// Go to the necessary raster position
					long offset = inStream.Seek(rasterDataSize + rasterDataOrder[scanline] * scanlineWidth, SeekOrigin.Begin);
					
					// Extracts the scanline from the original stream
					inStream.Read(buffer24, LineTableEditorAttribute.AllocateDockingPane(1138126), scanlineWidth);
					
					for(int pixel = LineTableEditorAttribute.AllocateDockingPane(1138130); pixel < this.width; pixel += LineTableEditorAttribute.AllocateDockingPane(1138158)){
						int source = LineTableEditorAttribute.AllocateDockingPane(1138134) * pixel;
						int target = LineTableEditorAttribute.AllocateDockingPane(1138138) * pixel;
						
						// The ordering is BGR
						scanline24[target] = buffer24[source + LineTableEditorAttribute.AllocateDockingPane(1138142)];
						// With the line before and the one after, the stored bytes of each pixel
						// are reordered, the first stored byte going to a later output position.
						scanline24[target + LineTableEditorAttribute.AllocateDockingPane(1138146)] = buffer24[source + LineTableEditorAttribute.AllocateDockingPane(1138150)];
						scanline24[target + LineTableEditorAttribute.AllocateDockingPane(1138154)] = buffer24[source];
					}
					
					// Returns the scanline
					rasterData.Write(scanline24, LineTableEditorAttribute.AllocateDockingPane(1138162), scanline24.Length);
				}
			}
			else if(bitsPerPixel == LineTableEditorAttribute.AllocateDockingPane(1138022)){
				// The alpha channel is kept in a separate stream
				alphaData = new OptionsSet();
				
				// No round-up is applied in this branch; the stride is a plain multiple of width.
				scanlineWidth = LineTableEditorAttribute.AllocateDockingPane(1138026) * this.width;
				byte[] buffer32 = new byte[ scanlineWidth ];
				// scanline32 collects the colour bytes and alpha32 one remaining byte per pixel,
				// so each stored pixel is split across two streams.
				byte[] scanline32 = new byte[ LineTableEditorAttribute.AllocateDockingPane(1138030) * this.width];
				byte[] alpha32 = new byte[ this.width ];
				
				for(int scanline = LineTableEditorAttribute.AllocateDockingPane(1138034); scanline < rasterDataOrder.Length; scanline += LineTableEditorAttribute.AllocateDockingPane(1138090)){
					
					// Go to the necessary raster position
					long offset = inStream.Seek(rasterDataSize + rasterDataOrder[scanline] * scanlineWidth, SeekOrigin.Begin);
					
					// Extracts the scanline from the original stream
					int size = inStream.Read(buffer32, LineTableEditorAttribute.AllocateDockingPane(1138042), scanlineWidth);
					
					for(int pixel = LineTableEditorAttribute.AllocateDockingPane(1138046); pixel < this.width; pixel += LineTableEditorAttribute.AllocateDockingPane(1138078)){
						int source = LineTableEditorAttribute.AllocateDockingPane(1138050) * pixel;
						int target = LineTableEditorAttribute.AllocateDockingPane(1138054) * pixel;
						
						scanline32[target] = buffer32[source + LineTableEditorAttribute.AllocateDockingPane(1138058)];
						scanline32[target + LineTableEditorAttribute.AllocateDockingPane(1138062)] = buffer32[source + LineTableEditorAttribute.AllocateDockingPane(1138066)];
						scanline32[target + LineTableEditorAttribute.AllocateDockingPane(1138070)] = buffer32[source];
						// The byte not copied into scanline32 is kept as the pixel's alpha value.
						alpha32[pixel] = buffer32[source + LineTableEditorAttribute.AllocateDockingPane(1138074)];
					}
					
					// Returns the scanline
					rasterData.Write(scanline32, LineTableEditorAttribute.AllocateDockingPane(1138082), scanline32.Length);
					// alphaData gets exactly one row per row written to rasterData, so both
					// streams hold height rows of width pixels each.
					alphaData.Write(alpha32, LineTableEditorAttribute.AllocateDockingPane(1138086), alpha32.Length);
				}
			}
		}
		
		
		/// <summary>
		/// Builds the image object from the raster data read by the
		/// <c>AllocateSymbol</c> method.
		/// </summary>
		/// <returns>The image object with the raster data.</returns>
		internal PcitureLayout ShowToolbox(){
			// Depends on AllocateSymbol having run; before that width and height are zero and
			// rasterData is empty.
			PcitureLayout ret = new PcitureLayout();
			ret[DomainList.cancelMap] = (IconType) DomainList.rootSyncObject;
			ret[DomainList.nameHandle] = (IconType) new ContextHelper((double) width);
			ret[DomainList.addressID] = (IconType) new ContextHelper((double) height);
			// Depths up to a constant are recorded as they are; larger ones are replaced by a
			// single constant, matching that those branches wrote whole bytes per channel.
			ret[DomainList.nodeEnabled] = (IconType) new ContextHelper((double) ((bitsPerPixel <= LineTableEditorAttribute.AllocateDockingPane(1138422)) ? bitsPerPixel : LineTableEditorAttribute.AllocateDockingPane(1138426)));
			
			// Move to the start of the stream
            rasterData.Position = LineTableEditorAttribute.AllocateDockingPane(1138430);
			
			// rasterData was rewound on the line above, because after AllocateSymbol its position
			// sits at the end of the written rows.
			if(bitsPerPixel <= LineTableEditorAttribute.AllocateDockingPane(1138434)){
				if(bitsPerPixel == LineTableEditorAttribute.AllocateDockingPane(1138438)){
					// THe colormap
					ProjectCollection vars = new ProjectCollection();
					vars.ConnectFunction(DomainList.syncObjectInstance);
					vars.ConnectFunction(DomainList.rootUrl);
					vars.ConnectFunction(new ContextHelper(LineTableEditorAttribute.BuildAssembly(1138470)));
					// paletteData is attached as it stands; it is null if the palette branch in
					// AllocateSymbol did not run.
					vars.ConnectFunction(new ViewResolver(paletteData));
					ret[DomainList.variableList] = (IconType) vars;
				}
				else if(bitsPerPixel == LineTableEditorAttribute.AllocateDockingPane(1138442) || bitsPerPixel == LineTableEditorAttribute.AllocateDockingPane(1138446)){
					VectorContext palette = new VectorContext();
					palette.UncheckTextFile = new EditorToken();
					// The entry count is a constant shifted left by the masked bit depth, so it
					// grows with bitsPerPixel.
					palette.TogglePackage = LineTableEditorAttribute.AllocateDockingPane(1138462) << (bitsPerPixel & LineTableEditorAttribute.AllocateDockingPane(1138466));
					palette.UnregisterActivity = paletteData;
					ret[DomainList.variableList] = palette.EnableActivity;
				}
			}
			else if(bitsPerPixel == LineTableEditorAttribute.AllocateDockingPane(1138450) || bitsPerPixel == LineTableEditorAttribute.AllocateDockingPane(1138454) || bitsPerPixel == LineTableEditorAttribute.AllocateDockingPane(1138458)){
				// Bitmaps with no palette information
				ret[DomainList.variableList] = (IconType) DomainList.rootUrl;
			}
			
			// Set for every image regardless of depth.
			ret[DomainList.parentKeywords] = (IconType) DomainList.nextWrapper;
			
			// Adds as stream that contains the pixeldata...
			ret.ReplaceCommand = CommandFactory.AttachToolbar((Stream) rasterData);
				
			// The alpha channel is added as a soft mask
			if(alphaData != null){
				// The mask layout repeats width and height, uses a fixed depth, and carries the
				// alpha bytes as its data stream.
				PcitureLayout mask = new PcitureLayout();
			    mask[DomainList.nameHandle] = (IconType) new ContextHelper((double) width);
				mask[DomainList.addressID] = (IconType) new ContextHelper((double) height);
				mask[DomainList.nodeEnabled] = (IconType) new ContextHelper(LineTableEditorAttribute.BuildAssembly(1138478));
				mask[DomainList.cancelMap] = (IconType) DomainList.rootSyncObject;
				mask[DomainList.variableList] = (IconType) DomainList.lastReason;
				mask[DomainList.parentKeywords] = (IconType) DomainList.nextWrapper;
				
				// Adds as stream that contains the pixeldata...
				mask.ReplaceCommand = CommandFactory.AttachToolbar((Stream) alphaData);
				
				// The mask is attached to the main layout only when alphaData was created, that
				// is, only for the depth branch that splits out alpha.
				ret[DomainList.lastMessage] = (IconType) mask;
			}
			
			return ret;
		}

		/// <summary>
		/// Reads a fixed number of bytes from the current position, which advances the stream, so a
		/// caller must reposition it before decoding. The byte count returned is not checked;
		/// unread slots stay zero and take part in the comparisons.
		/// </summary>
		internal static bool PublishTreeNode(Stream stream){
            byte[] buffer = new byte[LineTableEditorAttribute.AllocateDockingPane(1138486)];
		    int bytesRead = stream.Read(buffer, LineTableEditorAttribute.AllocateDockingPane(1138490), LineTableEditorAttribute.AllocateDockingPane(1138494));
			
            // If any of the first group of byte tests fails, the result comes from a constant;
            // only when all of them match does the final byte comparison decide the returned
            // value.
            bool ret = (!(buffer[LineTableEditorAttribute.AllocateDockingPane(1138498)] == LineTableEditorAttribute.AllocateDockingPane(1138502) && 
				(buffer[LineTableEditorAttribute.AllocateDockingPane(1138506)] == LineTableEditorAttribute.AllocateDockingPane(1138510) && 
				buffer[LineTableEditorAttribute.AllocateDockingPane(1138514)] == LineTableEditorAttribute.AllocateDockingPane(1138518) && 
				buffer[LineTableEditorAttribute.AllocateDockingPane(1138522)] == LineTableEditorAttribute.AllocateDockingPane(1138526) && 
				buffer[LineTableEditorAttribute.AllocateDockingPane(1138530)] == LineTableEditorAttribute.AllocateDockingPane(1138534) && 
				buffer[LineTableEditorAttribute.AllocateDockingPane(1138538)] == LineTableEditorAttribute.AllocateDockingPane(1138542) && 
				buffer[LineTableEditorAttribute.AllocateDockingPane(1138546)] == LineTableEditorAttribute.AllocateDockingPane(1138550))) 
				? LineTableEditorAttribute.AllocateDockingPane(1138562) 
				: (buffer[LineTableEditorAttribute.AllocateDockingPane(1138554)] == LineTableEditorAttribute.AllocateDockingPane(1138558) ? 1 : 0)) != 0;
			return ret;
		}
	}
}
