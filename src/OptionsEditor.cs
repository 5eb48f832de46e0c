/*
 * Loads an image held as a sequence of typed, length-prefixed chunks and turns it into layout
 * objects for a document. ShowToolbox checks the stream's signature, then walks the chunks. It
 * records header values in fields, collects palette and transparency bytes, and appends all data
 * chunks into one buffer, which it then decodes through CommandFactory. PublishTreeNode reads
 * those fields to build a PcitureLayout, with an indexed colour table, a separate alpha mask and
 * decode parameters, so it must run after ShowToolbox on the same instance. AttachToolbar splits
 * interleaved colour-plus-alpha rows into separate colour and alpha streams.
 */
using System;
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
	internal class TextFileTree
	{
		internal const int activeUri = 1229472850;
		internal const int firstNames = 1347179589;
		internal const int sessionToken = 1229209940;
		internal const int outputAvailable = 1229278788;
		internal const int categoryAvailable = 1951551059;
	}
	internal class OptionsEditor
	{
		/// <summary>
		/// Width, height, bitDepth and colorType are only set when the header chunk is read; until
		/// then they stay zero, and PublishTreeNode and AttachToolbar use them as pixel geometry.
		/// </summary>
		private int width;
		private int height;
		private int bitDepth;
		private int colorType;
		/// <summary>
		/// Palette and transparency stay null unless their chunks appear; PublishTreeNode reads
		/// palette without a null check when colorType is 3.
		/// </summary>
		private OptionsSet palette;
		private OptionsSet transparency;
		/// <summary>
		/// Concatenation of every data chunk, later replaced by decoded or colour-only data;
		/// created in the constructor, so it is never null.
		/// </summary>
		private OptionsSet imageData;
		internal OptionsEditor()
		{
			imageData = new OptionsSet();
		}
		/// <summary>
		/// Parses the stream from its current position up to the terminating chunk type, filling
		/// the fields above, then decodes imageData in place. The enabled flag only matters on the
		/// interlace path.
		/// </summary>
		internal void ShowToolbox(Stream stream, bool enabled)
		{
			// One scratch buffer is reused for every chunk copy, so chunk payloads are read in
			// pieces no larger than it.
			byte[] buffer = new byte[LineTableEditorAttribute.AllocateDockingPane(1136063)];
			// The signature check consumes bytes from the stream, so the stream must sit at the
			// signature; a mismatch throws before any chunk is read.
			if ((CloseReference(stream) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1136067))
			{
				throw new NetworkManager("PDFXplorer.Utilities.OptionsEditor.ShowToolbox - Error while loading the editor with the input stream");
			}
			PaneScope scope = new PaneScope();
			// The scope carries decode parameters for CommandFactory.CloseReference; the colours
			// entry is kept in a local so its value can be changed once the header reveals the
			// colour type.
			scope[DomainList.lockDisposed] = new ContextHelper(LineTableEditorAttribute.BuildAssembly(1136071));
			ContextHelper colors = new ContextHelper(LineTableEditorAttribute.BuildAssembly(1136079));
			scope[DomainList.uriCollection] = colors;
			VectorDesigner reader = new VectorDesigner(stream);
			int count = buffer.Length;
			int read = LineTableEditorAttribute.AllocateDockingPane(1136087);
			int interlace = LineTableEditorAttribute.AllocateDockingPane(1136091);
			bool running = LineTableEditorAttribute.AllocateDockingPane(1136095) != 0;
			// Each pass reads a length and then a type with the same reader call; the loop ends
			// only when the terminating type clears running, or an exception is thrown.
			while (running)
			{
				int length = reader.FormatNetwork();
				int chunkType = reader.FormatNetwork();
				if (chunkType == LineTableEditorAttribute.AllocateDockingPane(1136099))
				{
					// One specific chunk type aborts the load outright.
					throw new NetworkManager("PDFXplorer.Utilities.OptionsEditor.ShowToolbox - A problem occurred while loading the streams ");
				}
				if (chunkType == LineTableEditorAttribute.AllocateDockingPane(1136103))
				{
					running = LineTableEditorAttribute.AllocateDockingPane(1136107) != 0;
				}
				else if (chunkType == LineTableEditorAttribute.AllocateDockingPane(1136111) || chunkType == LineTableEditorAttribute.AllocateDockingPane(1136115) || chunkType == LineTableEditorAttribute.AllocateDockingPane(1136119)
					? LineTableEditorAttribute.AllocateDockingPane(1136127) != 0
					: chunkType == LineTableEditorAttribute.AllocateDockingPane(1136123))
				{
					if (chunkType <= LineTableEditorAttribute.AllocateDockingPane(1136131))
					{
						if (chunkType == LineTableEditorAttribute.AllocateDockingPane(1136135))
						{
							// Data chunks must deliver exactly length bytes: each piece is
							// min(length, buffer size), and a short read throws. With a 4096-byte
							// buffer and length 10000, the pieces are 4096, 4096 and 1808, and
							// length reaches 0.
							OptionsSet chunkData = new OptionsSet();
							while (length > LineTableEditorAttribute.AllocateDockingPane(1136203))
							{
								count = Math.Min(length, buffer.Length);
								read = stream.Read(buffer, LineTableEditorAttribute.AllocateDockingPane(1136191), count);
								if ((read == count ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1136195))
								{
									throw new NetworkManager("PDFXplorer.Utilities.OptionsEditor.ShowToolbox - A problem occurred while loading the streams ");
								}
								chunkData.Write(buffer, LineTableEditorAttribute.AllocateDockingPane(1136199), count);
								length -= count;
							}
							// Appending rather than replacing lets several data chunks join into
							// one continuous buffer.
							chunkData.WriteTo(imageData);
						}
						else if (chunkType == LineTableEditorAttribute.AllocateDockingPane(1136139))
						{
							// Width and height use the same wide read as chunk lengths, while
							// depth, colour type and the later fields use AllocateSymbol. For
							// colour types not listed below, ExitPciture keeps the value it was
							// constructed with.
							width = reader.FormatNetwork();
							scope[DomainList.propStore] = new ContextHelper((double)width);
							height = reader.FormatNetwork();
							bitDepth = reader.AllocateSymbol();
							scope[DomainList.nodeEnabled] = new ContextHelper((double)bitDepth);
							colorType = reader.AllocateSymbol();
							switch (colorType)
							{
							case 0:
							case 3:
								colors.ExitPciture = LineTableEditorAttribute.BuildAssembly(1136151);
								break;
							case 2:
								colors.ExitPciture = LineTableEditorAttribute.BuildAssembly(1136159);
								break;
							case 4:
								colors.ExitPciture = LineTableEditorAttribute.BuildAssembly(1136167);
								break;
							case 6:
								colors.ExitPciture = LineTableEditorAttribute.BuildAssembly(1136175);
								break;
							}
							// Two header values are read only to keep the reader aligned, and are
							// then discarded; the next value is the interlace flag.
							reader.AllocateSymbol();
							reader.AllocateSymbol();
							interlace = reader.AllocateSymbol();
						}
					}
					else if (chunkType == LineTableEditorAttribute.AllocateDockingPane(1136143))
					{
						palette = new OptionsSet();
						// Unlike data chunks, palette bytes tolerate a short stream. The loop
						// stops on a read of zero or less and subtracts the bytes actually read,
						// so a truncated palette is kept as it is.
						while (length > 0)
						{
							count = Math.Min(length, buffer.Length);
							read = stream.Read(buffer, LineTableEditorAttribute.AllocateDockingPane(1136183), count);
							if (read <= 0)
							{
								break;
							}
							palette.Write(buffer, LineTableEditorAttribute.AllocateDockingPane(1136187), read);
							length -= read;
						}
					}
					else if (chunkType == LineTableEditorAttribute.AllocateDockingPane(1136147))
					{
						transparency = new OptionsSet();
						// Transparency bytes use the same tolerant copy as the palette.
						while (length > 0)
						{
							count = Math.Min(length, buffer.Length);
							read = stream.Read(buffer, LineTableEditorAttribute.AllocateDockingPane(1136207), count);
							if (read <= 0)
							{
								break;
							}
							transparency.Write(buffer, LineTableEditorAttribute.AllocateDockingPane(1136211), read);
							length -= read;
						}
					}
					// After a handled chunk's payload has been consumed, the stream moves by a
					// fixed offset before the next length is read.
					stream.Seek(LineTableEditorAttribute.AllocateDockingPane(1136215), (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1136219));
				}
				else
				{
					// Unhandled chunk types are skipped whole: the payload length plus a fixed
					// extra amount.
					stream.Seek(length + LineTableEditorAttribute.AllocateDockingPane(1136223), (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1136227));
				}
			}
			// Rewinds the concatenated data so the decoders read it from the start.
			imageData.Position = LineTableEditorAttribute.AllocateDockingPane(1136231);
			if (interlace == LineTableEditorAttribute.AllocateDockingPane(1136235))
			{
				// On the interlace path, decoding happens only if the colour type and the enabled
				// flag allow it; otherwise imageData is left undecoded.
				if (colorType != LineTableEditorAttribute.AllocateDockingPane(1136239)
					? LineTableEditorAttribute.AllocateDockingPane(1136247) != 0
					: (enabled ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1136243))
				{
					OptionsSet decoded = CommandFactory.PublishTreeNode(imageData);
					imageData.SaveBuilder(LineTableEditorAttribute.AllocateDockingPane(1136251), LineTableEditorAttribute.AllocateDockingPane(1136255) != 0);
					CommandFactory.CloseReference(decoded, scope, imageData);
				}
			}
			else
			{
				OptionsSet decoded = CommandFactory.PublishTreeNode(imageData);
				imageData.SaveBuilder(LineTableEditorAttribute.AllocateDockingPane(1136259), LineTableEditorAttribute.AllocateDockingPane(1136263) != 0);
				// Bytes per pixel round up from bitDepth times the channel value that the header's
				// colour type stored in colors, so the header chunk must have been seen before
				// this runs.
				int bytesPerPixel = (bitDepth * (int)colors.ExitPciture + LineTableEditorAttribute.AllocateDockingPane(1136267)) / LineTableEditorAttribute.AllocateDockingPane(1136271);
				CommandFactory.BuildSymbol(decoded, width, height, bitDepth, bytesPerPixel, imageData);
			}
		}
		/// <summary>
		/// Builds the image description from state left by ShowToolbox. It sets the size and depth
		/// entries, picks the colour space from colorType, and attaches the pixel data and an
		/// optional mask layout.
		/// </summary>
		internal PcitureLayout PublishTreeNode(bool enabled)
		{
			PcitureLayout layout = new PcitureLayout();
			layout[DomainList.cancelMap] = DomainList.rootSyncObject;
			layout[DomainList.nameHandle] = new ContextHelper((double)width);
			layout[DomainList.addressID] = new ContextHelper((double)height);
			layout[DomainList.nodeEnabled] = new ContextHelper((double)bitDepth);
			imageData.Position = LineTableEditorAttribute.AllocateDockingPane(1136275);
			// Alpha stays null for colour types 0 and 2, and for 3 without transparency; this is
			// what decides whether a mask is emitted further down.
			OptionsSet alpha = null;
			switch (colorType)
			{
			case 0:
				layout[DomainList.variableList] = DomainList.lastReason;
				break;
			case 2:
				layout[DomainList.variableList] = DomainList.rootUrl;
				break;
			case 3:
				PcitureLayout paletteLayout = new PcitureLayout();
				paletteLayout.ReplaceCommand = CommandFactory.AttachToolbar(palette);
				paletteLayout[DomainList.parentKeywords] = DomainList.nextWrapper;
				ProjectCollection indexed = new ProjectCollection();
				indexed.ConnectFunction(DomainList.syncObjectInstance);
				indexed.ConnectFunction(DomainList.rootUrl);
				// The highest palette index comes from the palette byte length divided by a
				// per-entry size, minus one.
				indexed.ConnectFunction(new ContextHelper((double)(palette.Length / LineTableEditorAttribute.AllocateDockingPane(1136279) - LineTableEditorAttribute.AllocateDockingPane(1136283))));
				indexed.ConnectFunction(paletteLayout);
				layout[DomainList.variableList] = indexed;
				if (transparency != null)
				{
					alpha = new OptionsSet();
					// Alpha for indexed pixels is looked up per pixel index in the transparency
					// bytes; an index outside that table gets a fixed fallback byte.
					byte[] alphaValues = transparency.ReduceVector();
					if (bitDepth != LineTableEditorAttribute.AllocateDockingPane(1136287))
					{
						if (bitDepth == LineTableEditorAttribute.AllocateDockingPane(1136291))
						{
							// One index byte per pixel, read width times height times from
							// imageData.
							for (int i = LineTableEditorAttribute.AllocateDockingPane(1136295); i < width * height; i += LineTableEditorAttribute.AllocateDockingPane(1136311))
							{
								int index = imageData.ReadByte();
								if (index < LineTableEditorAttribute.AllocateDockingPane(1136299)
									? LineTableEditorAttribute.AllocateDockingPane(1136303) != 0
									: index < alphaValues.Length)
								{
									alpha.WriteByte(alphaValues[index]);
								}
								else
								{
									alpha.WriteByte((byte)LineTableEditorAttribute.AllocateDockingPane(1136307));
								}
							}
						}
					}
					else
					{
						// Packed branch: each byte carries two pixel indices, taken from its upper
						// and lower bits. When the width remainder test holds, each row reads one
						// more byte and uses only its upper index, so rows stay byte-aligned.
						int pairs = width / LineTableEditorAttribute.AllocateDockingPane(1136315);
						bool odd = width % LineTableEditorAttribute.AllocateDockingPane(1136319) == LineTableEditorAttribute.AllocateDockingPane(1136323);
						for (int row = LineTableEditorAttribute.AllocateDockingPane(1136327); row < height; row += LineTableEditorAttribute.AllocateDockingPane(1136395))
						{
							for (int column = LineTableEditorAttribute.AllocateDockingPane(1136331); column < pairs; column += LineTableEditorAttribute.AllocateDockingPane(1136371))
							{
								int packed = imageData.ReadByte();
								int index = (packed >> LineTableEditorAttribute.AllocateDockingPane(1136335)) & LineTableEditorAttribute.AllocateDockingPane(1136339);
								if (index < LineTableEditorAttribute.AllocateDockingPane(1136343)
									? LineTableEditorAttribute.AllocateDockingPane(1136347) != 0
									: index < alphaValues.Length)
								{
									alpha.WriteByte(alphaValues[index]);
								}
								else
								{
									alpha.WriteByte((byte)LineTableEditorAttribute.AllocateDockingPane(1136351));
								}
								index = packed & LineTableEditorAttribute.AllocateDockingPane(1136355);
								if (index < LineTableEditorAttribute.AllocateDockingPane(1136359)
									? LineTableEditorAttribute.AllocateDockingPane(1136363) != 0
									: index < alphaValues.Length)
								{
									alpha.WriteByte(alphaValues[index]);
								}
								else
								{
									alpha.WriteByte((byte)LineTableEditorAttribute.AllocateDockingPane(1136367));
								}
							}
							if (odd)
							{
								int packed = imageData.ReadByte();
								int index = (packed >> LineTableEditorAttribute.AllocateDockingPane(1136375)) & LineTableEditorAttribute.AllocateDockingPane(1136379);
								if (index < LineTableEditorAttribute.AllocateDockingPane(1136383)
									? LineTableEditorAttribute.AllocateDockingPane(1136387) != 0
									: index < alphaValues.Length)
								{
									alpha.WriteByte(alphaValues[index]);
								}
								else
								{
									alpha.WriteByte((byte)LineTableEditorAttribute.AllocateDockingPane(1136391));
								}
							}
						}
					}
					// Both streams are rewound because the lookups above advanced imageData, and
					// the mask and pixel data must be read from the start.
					alpha.Position = LineTableEditorAttribute.AllocateDockingPane(1136399);
					imageData.Position = LineTableEditorAttribute.AllocateDockingPane(1136403);
				}
				break;
			case 4:
				alpha = new OptionsSet();
				// With alpha channels, imageData is replaced by colour-only rows, and the alpha
				// bytes are written into the new stream.
				imageData = AttachToolbar(imageData, alpha);
				layout[DomainList.variableList] = DomainList.lastReason;
				break;
			case 6:
				alpha = new OptionsSet();
				imageData = AttachToolbar(imageData, alpha);
				layout[DomainList.variableList] = DomainList.rootUrl;
				break;
			}
			layout[DomainList.parentKeywords] = DomainList.nextWrapper;
			// Non-short-circuit & evaluates both operands. When it holds, the raw data is attached
			// with its own decode parameters instead of being passed through
			// CommandFactory.AttachToolbar.
			if (colorType == LineTableEditorAttribute.AllocateDockingPane(1136407) & enabled)
			{
				PaneScope decodeScope = new PaneScope();
				decodeScope[DomainList.lockDisposed] = new ContextHelper(LineTableEditorAttribute.BuildAssembly(1136411));
				decodeScope[DomainList.uriCollection] = new ContextHelper(LineTableEditorAttribute.BuildAssembly(1136419));
				decodeScope[DomainList.propStore] = new ContextHelper((double)width);
				decodeScope[DomainList.nodeEnabled] = new ContextHelper((double)bitDepth);
				layout[DomainList.lastOutput] = decodeScope;
				layout.ReplaceCommand = imageData;
			}
			else
			{
				layout.ReplaceCommand = CommandFactory.AttachToolbar(imageData);
			}
			// A mask layout is added only when alpha exists and its length exceeds a threshold.
			// AttachToolbar truncates alpha when no value differs from the tested one, which
			// suppresses the mask.
			if (alpha == null
				? LineTableEditorAttribute.AllocateDockingPane(1136431) != 0
				: alpha.Length > LineTableEditorAttribute.AllocateDockingPane(1136427))
			{
				PcitureLayout maskLayout = new PcitureLayout();
				maskLayout[DomainList.nameHandle] = new ContextHelper((double)width);
				maskLayout[DomainList.addressID] = new ContextHelper((double)height);
				maskLayout[DomainList.nodeEnabled] = new ContextHelper(LineTableEditorAttribute.BuildAssembly(1136435));
				maskLayout[DomainList.parentKeywords] = DomainList.nextWrapper;
				maskLayout[DomainList.cancelMap] = DomainList.rootSyncObject;
				maskLayout[DomainList.variableList] = DomainList.lastReason;
				maskLayout.ReplaceCommand = CommandFactory.AttachToolbar(alpha);
				layout[DomainList.lastMessage] = maskLayout;
			}
			return layout;
		}
		/// <summary>
		/// Reads source in whole rows of width pixels, each pixel having channels plus one extra
		/// sample. It copies each pixel's colour samples into colorRow, and writes the extra sample
		/// to alpha.
		/// </summary>
		private OptionsSet AttachToolbar(Stream source, Stream alpha)
		{
			OptionsSet result = new OptionsSet();
			bool hasAlpha = LineTableEditorAttribute.AllocateDockingPane(1136443) != 0;
			int channels = colorType == LineTableEditorAttribute.AllocateDockingPane(1136447) ? LineTableEditorAttribute.AllocateDockingPane(1136455) : LineTableEditorAttribute.AllocateDockingPane(1136451);
			// Source rows carry one more channel than output rows; both lengths scale by width
			// times bitDepth divided by a byte-size constant.
			int rowLength = (channels + LineTableEditorAttribute.AllocateDockingPane(1136459)) * width * bitDepth / LineTableEditorAttribute.AllocateDockingPane(1136463);
			int colorLength = channels * width * bitDepth / LineTableEditorAttribute.AllocateDockingPane(1136467);
			byte[] row = new byte[rowLength];
			byte[] colorRow = new byte[colorLength];
			byte value = (byte)LineTableEditorAttribute.AllocateDockingPane(1136471);
			while (source.Read(row, LineTableEditorAttribute.AllocateDockingPane(1136583), row.Length) > LineTableEditorAttribute.AllocateDockingPane(1136587))
			{
				for (int i = LineTableEditorAttribute.AllocateDockingPane(1136475); i < width; i += LineTableEditorAttribute.AllocateDockingPane(1136495))
				{
					// Copies one pixel's colour bytes from the wider source stride into the
					// narrower output stride.
					Array.Copy(row, i * (channels + LineTableEditorAttribute.AllocateDockingPane(1136479)) * bitDepth / LineTableEditorAttribute.AllocateDockingPane(1136483), colorRow, i * channels * bitDepth / LineTableEditorAttribute.AllocateDockingPane(1136487), channels * bitDepth / LineTableEditorAttribute.AllocateDockingPane(1136491));
				}
				if (alpha != null)
				{
					for (int i = LineTableEditorAttribute.AllocateDockingPane(1136499); i < width; i += LineTableEditorAttribute.AllocateDockingPane(1136575))
					{
						// At one depth the alpha sample is a single byte. At the other it is two
						// bytes averaged into one. Other depths reuse the previous value.
						if (bitDepth == LineTableEditorAttribute.AllocateDockingPane(1136503))
						{
							value = row[i * (channels + LineTableEditorAttribute.AllocateDockingPane(1136507)) + channels];
						}
						if (bitDepth == LineTableEditorAttribute.AllocateDockingPane(1136511))
						{
							byte first = row[i * (channels + LineTableEditorAttribute.AllocateDockingPane(1136515)) * LineTableEditorAttribute.AllocateDockingPane(1136519) / LineTableEditorAttribute.AllocateDockingPane(1136523) + channels * LineTableEditorAttribute.AllocateDockingPane(1136527) / LineTableEditorAttribute.AllocateDockingPane(1136531)];
							byte second = row[i * (channels + LineTableEditorAttribute.AllocateDockingPane(1136535)) * LineTableEditorAttribute.AllocateDockingPane(1136539) / LineTableEditorAttribute.AllocateDockingPane(1136543) + channels * LineTableEditorAttribute.AllocateDockingPane(1136547) / LineTableEditorAttribute.AllocateDockingPane(1136551) + LineTableEditorAttribute.AllocateDockingPane(1136555)];
							value = (byte)((first + second) / LineTableEditorAttribute.AllocateDockingPane(1136559));
						}
						alpha.WriteByte(value);
						// Any alpha value that fails the comparison flips hasAlpha, so the alpha
						// stream is kept.
						if ((value == LineTableEditorAttribute.AllocateDockingPane(1136563) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1136567))
						{
							hasAlpha = LineTableEditorAttribute.AllocateDockingPane(1136571) != 0;
						}
					}
				}
				result.Write(colorRow, LineTableEditorAttribute.AllocateDockingPane(1136579), colorRow.Length);
			}
			// When hasAlpha was never flipped, alpha is cut back, so PublishTreeNode's length test
			// skips the mask.
			if ((hasAlpha ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1136591))
			{
				alpha.SetLength(LineTableEditorAttribute.AllocateDockingPane(1136595));
			}
			result.Position = LineTableEditorAttribute.AllocateDockingPane(1136599);
			return result;
		}
		/// <summary>
		/// Reads one fixed-size signature block with a single Read call and compares each byte in
		/// turn. The last byte is compared only if every earlier byte matched; otherwise the result
		/// is a fixed flag. The stream is left just past the signature.
		/// </summary>
		internal static bool CloseReference(Stream stream)
		{
			byte[] signature = new byte[LineTableEditorAttribute.AllocateDockingPane(1136603)];
			stream.Read(signature, LineTableEditorAttribute.AllocateDockingPane(1136607), LineTableEditorAttribute.AllocateDockingPane(1136611));
			bool result = signature[LineTableEditorAttribute.AllocateDockingPane(1136615)] == LineTableEditorAttribute.AllocateDockingPane(1136619)
				&& signature[LineTableEditorAttribute.AllocateDockingPane(1136623)] == LineTableEditorAttribute.AllocateDockingPane(1136627)
				&& signature[LineTableEditorAttribute.AllocateDockingPane(1136631)] == LineTableEditorAttribute.AllocateDockingPane(1136635)
				&& signature[LineTableEditorAttribute.AllocateDockingPane(1136639)] == LineTableEditorAttribute.AllocateDockingPane(1136643)
				&& signature[LineTableEditorAttribute.AllocateDockingPane(1136647)] == LineTableEditorAttribute.AllocateDockingPane(1136651)
				&& signature[LineTableEditorAttribute.AllocateDockingPane(1136655)] == LineTableEditorAttribute.AllocateDockingPane(1136659)
				&& signature[LineTableEditorAttribute.AllocateDockingPane(1136663)] == LineTableEditorAttribute.AllocateDockingPane(1136667)
				? signature[LineTableEditorAttribute.AllocateDockingPane(1136671)] == LineTableEditorAttribute.AllocateDockingPane(1136675)
				: LineTableEditorAttribute.AllocateDockingPane(1136679) != 0;
			return result;
		}
	}
}
