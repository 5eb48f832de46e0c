/*
 * Writes and reads two chunked binary formats. CommandQueue serializes itself: BuildSymbol writes
 * a signature, then sections that are each framed by a four-byte big-endian length, an ID and a
 * four-byte checksum. One of these sections holds row data, compressed with DeflateStream while it
 * is streamed out, and its length is patched in afterwards, so the target stream must allow
 * setting Position. RegistryTable parses a different layout: it checks the leading magic bytes and
 * reads a header that may announce a palette. It then walks marker bytes, skipping extension
 * sub-blocks and passing each item block to ToolboxInfo, and keeps the items that parse.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
	/// Represents a CommandQueue that can be serialized.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public class CommandQueue : ControlDesigner {
		/// <summary>
		/// Set by the constructors, either from the length of the ActivityResolver or from the
		/// userProfileId argument, and compared with activeUri * firstNames in RebuildBuilder to
		/// choose the flags.
		/// </summary>
		private long _gdiPlusToken;
		/// <summary>
		/// Optional extra payload; when non-null it gets its own section in BuildSymbol and takes
		/// priority in RebuildBuilder's flag choice.
		/// </summary>
		private byte[] _formBase;
		private DomainSet _menuPackage;
		/// <summary>
		/// Shared by every instance and filled once by the static constructor; BuildSymbol writes
		/// it unchanged at the start of each stream.
		/// </summary>
		private static byte[] signatureData_;

		/// <summary>
		/// Initializes the signature written at the beginning of every stream.
		/// </summary>
		static CommandQueue() {
			byte[] signature = new byte[LineTableEditorAttribute.AllocateDockingPane(1137256)];
			LineTableEditorAttribute.AllocateSymbol(signature, 1137260);
			signatureData_ = signature;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CommandQueue"/> class.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public CommandQueue(int menuId, int updateCategory, ActivityResolver category) : base(menuId, updateCategory, category) {
			// sessionToken is fixed per constructor; it is written as a single byte into the
			// header section and multiplied into the compressed buffer size in DeleteConfig.
			this.sessionToken = LineTableEditorAttribute.AllocateDockingPane(1137248);
			this._gdiPlusToken = category.Length;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CommandQueue"/> class.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public CommandQueue(int menuId, int updateCategory, IconSite category, long userProfileId) : base(menuId, updateCategory, category) {
			this.sessionToken = LineTableEditorAttribute.AllocateDockingPane(1137252);
			this._gdiPlusToken = userProfileId;
		}

		/// <summary>
		/// Gets or sets the item vector.
		/// </summary>
		/// <value>
		/// The item vector.
		/// </value>
		internal byte[] EnableVector {
			get { return _formBase; }
			set { _formBase = value; }
		}

		/// <summary>
		/// Gets or sets the item network.
		/// </summary>
		/// <value>
		/// The item network.
		/// </value>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public DomainSet EnableNetwork {
			get { return _menuPackage; }
			set { _menuPackage = value; }
		}

		/// <summary>
		/// Writes the <see cref="CommandQueue"/> to the serialization stream.
		/// </summary>
		/// <param name="uri">The stream that will be written to.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void BuildSymbol(Stream uri) {
			// Section order matters: signature, the header section, the optional _formBase
			// section, the compressed data section, then a closing section with no payload.
			uri.Write(signatureData_, 0, signatureData_.Length);
			int flags;
			// RebuildBuilder has to run before DeleteConfig, because the flags it returns feed
			// DeleteConfig's buffer-size calculation.
			byte[] buffer = RebuildBuilder(out flags);
			SplitDrive(uri, ToolboxStream.ListImage(389803), buffer);
			if (_formBase != null) {
				SplitDrive(uri, ToolboxStream.ListImage(389812), _formBase);
			}
			DeleteConfig(uri, flags);
			// A null buffer yields a section with length zero, the ID and a checksum taken over
			// the ID alone.
			SplitDrive(uri, ToolboxStream.ListImage(389821), null);
		}

		/// <summary>
		/// Writes a section with the given ID and data to the stream.
		/// </summary>
		/// <param name="uri">The stream that will be written to.</param>
		/// <param name="portionId">The (String) ID of the portion.</param>
		/// <param name="buffer">The buffer that will be placed into the section.</param>
		private void SplitDrive(Stream uri, string portionId, byte[] buffer) {
			// The length counts only the payload, not the ID or the checksum; for example, 300 is
			// written as the bytes 00 00 01 2C, most significant first.
			int bufferLength = (buffer != null ? buffer.Length : 0);
			uri.WriteByte((byte)((bufferLength >> 24) & 0xFF));
			uri.WriteByte((byte)((bufferLength >> 16) & 0xFF));
			uri.WriteByte((byte)((bufferLength >> 8) & 0xFF));
			uri.WriteByte((byte)(bufferLength & 0xFF));

			// The ID is converted to bytes by ResourceService; the checksum below covers these
			// bytes and the payload, but not the length prefix.
			byte[] portionIdBuffer = ResourceService.EnableVector.DeleteIcon(portionId);
			uri.Write(portionIdBuffer, 0, portionIdBuffer.Length);
			if (buffer != null) {
				uri.Write(buffer, 0, buffer.Length);
			}

			// Create and write the checksum
			XmlFileManager crc32 = new XmlFileManager();
			crc32.CloseReference(portionIdBuffer, 0, portionIdBuffer.Length);
			if (buffer != null) {
				crc32.CloseReference(buffer, 0, buffer.Length);
			}
			// The accumulated checksum is written big-endian, in the same byte order as the
			// length.
			int crc = crc32.ShowToolbox;
			uri.WriteByte((byte)((crc >> 24) & 0xFF));
			uri.WriteByte((byte)((crc >> 16) & 0xFF));
			uri.WriteByte((byte)((crc >> 8) & 0xFF));
			uri.WriteByte((byte)(crc & 0xFF));
		}

		/// <summary>
		/// Writes the compressed data section (item vector).
		/// </summary>
		/// <param name="uri">The stream that will be written to.</param>
		/// <param name="menuId">The value returned by <see cref="RebuildBuilder"/>.</param>
		private void DeleteConfig(Stream uri, int menuId) {
			byte[] buffer = new byte[4];

			XmlFileManager crc32 = new XmlFileManager();

			// The start position is saved so the real length can be written over the four-byte
			// placeholder once the compressed size is known.
			long beginningPosition = uri.Position;
			uri.Write(buffer, 0, 4);	// 'DataLength' placeholder, will be overwritten later
			long totalRead = 0;

			// Write 'DataID'
			byte[] dataId = new byte[LineTableEditorAttribute.AllocateDockingPane(1136783)];
			LineTableEditorAttribute.AllocateSymbol(dataId, 1136787);
			uri.Write(dataId, 0, dataId.Length);
			// The checksum object accumulates every byte written after the length, starting with
			// this ID, in the order the bytes go out.
			crc32.CloseReference(dataId, 0, dataId.Length);

			// Write the stream header
			byte[] header = new byte[LineTableEditorAttribute.AllocateDockingPane(1136800)];
			header[LineTableEditorAttribute.AllocateDockingPane(1136804)] = (byte)LineTableEditorAttribute.AllocateDockingPane(1136808);
			header[LineTableEditorAttribute.AllocateDockingPane(1136812)] = (byte)LineTableEditorAttribute.AllocateDockingPane(1136816);
			uri.Write(header, 0, header.Length);
			crc32.CloseReference(header, 0, header.Length);

			uint checksum1 = (uint)LineTableEditorAttribute.AllocateDockingPane(1136828);
			uint checksum2 = (uint)LineTableEditorAttribute.AllocateDockingPane(1136832);

			// The compressed buffer size is derived from activeUri, the flags from RebuildBuilder
			// and sessionToken, using int arithmetic.
			int maximumCompressedBufferLength = ((this.activeUri * menuId * this.sessionToken) + LineTableEditorAttribute.AllocateDockingPane(1136836)) / LineTableEditorAttribute.AllocateDockingPane(1136840);
			byte[] compressedBuffer = new byte[maximumCompressedBufferLength + LineTableEditorAttribute.AllocateDockingPane(1136844)];
			// bufferToCompress backs a MemoryStream over a fixed array, which cannot grow, so each
			// chunk's deflate output has to fit in it; the lower bound keeps small inputs from
			// getting a tiny buffer.
			int bufferLength = maximumCompressedBufferLength * LineTableEditorAttribute.AllocateDockingPane(1136848);
			if (bufferLength < LineTableEditorAttribute.AllocateDockingPane(1136852)) {
				bufferLength = LineTableEditorAttribute.AllocateDockingPane(1136856);
			}
			byte[] bufferToCompress = new byte[bufferLength];
			var bufferToCompressStream = new System.IO.MemoryStream(bufferToCompress);

			// 'DataVector' is compressed with Deflate along the way
			if (this.categoryAvailable != null) {
				// Rows come from categoryAvailable when it is set, and otherwise from the
				// outputAvailable stream; both paths update the same checksums and the same output
				// stream.
				totalRead = this.FreeOutline(uri, compressedBuffer, bufferToCompress, bufferToCompressStream, crc32, ref checksum1, ref checksum2);
			}
			else {
				totalRead = this.ExitMemory(uri, compressedBuffer, bufferToCompress, bufferToCompressStream, crc32, ref checksum1, ref checksum2);
			}

			totalRead += LineTableEditorAttribute.AllocateDockingPane(1136860);	// Add the 'header size'
			// Disposing the DeflateStream inside the helper flushes its final compressed bytes
			// into bufferToCompressStream, and they have not been written yet, so Position counts
			// them here and they go out together with the trailing sums.
			long currentPosition = bufferToCompressStream.Position;

			// Write the checksum
			bufferToCompress[currentPosition] = (byte)(checksum2 >> LineTableEditorAttribute.AllocateDockingPane(1136868));
			currentPosition += LineTableEditorAttribute.AllocateDockingPane(1136864);
			bufferToCompress[currentPosition] = (byte)checksum2;
			currentPosition += LineTableEditorAttribute.AllocateDockingPane(1136872);
			bufferToCompress[currentPosition] = (byte)(checksum1 >> LineTableEditorAttribute.AllocateDockingPane(1136880));
			currentPosition += LineTableEditorAttribute.AllocateDockingPane(1136876);
			bufferToCompress[currentPosition] = (byte)checksum1;
			currentPosition += LineTableEditorAttribute.AllocateDockingPane(1136884);

			// This single write emits the flushed deflate tail plus the checksum bytes, and they
			// are added to totalRead and to the CRC in the same order.
			uri.Write(bufferToCompress, 0, (int)currentPosition);

			totalRead += currentPosition;
			crc32.CloseReference(bufferToCompress, 0, (int)currentPosition);

			// Write CRC32
			int crc = crc32.ShowToolbox;
			uri.WriteByte((byte)((crc >> 24) & 0xFF));
			uri.WriteByte((byte)((crc >> 16) & 0xFF));
			uri.WriteByte((byte)((crc >> 8) & 0xFF));
			uri.WriteByte((byte)(crc & 0xFF));

			long finalPosition = uri.Position;

			// Rewrite DataLength
			uri.Position = beginningPosition;

			uri.WriteByte((byte)((totalRead >> 24) & 0xFF));
			uri.WriteByte((byte)((totalRead >> 16) & 0xFF));
			uri.WriteByte((byte)((totalRead >> 8) & 0xFF));
			uri.WriteByte((byte)(totalRead & 0xFF));
			uri.Position = finalPosition;
		}

		/// <summary>
		/// Reads each row from outputAvailable, compresses it and streams out the compressed bytes,
		/// returning how many compressed bytes were written.
		/// </summary>
		private long ExitMemory(Stream uri, byte[] buf, byte[] uncodedBuf, System.IO.MemoryStream uncodedBufStream, XmlFileManager crc32, ref uint checksum1, ref uint checksum2) {
			long totalRead = 0;

			using (DeflateStream deflate = new DeflateStream(uncodedBufStream, CompressionMode.Compress, true)) {
				for (int i = 0; i < this.firstNames; i += LineTableEditorAttribute.AllocateDockingPane(1137008)) {
					// A single Read may return fewer bytes than asked for, so the inner loop keeps
					// reading until the row is full or the stream ends.
					int size = this.outputAvailable.Read(buf, LineTableEditorAttribute.AllocateDockingPane(1136968), buf.Length - LineTableEditorAttribute.AllocateDockingPane(1136972));
					int rowLength = buf.Length - LineTableEditorAttribute.AllocateDockingPane(1136972);
					while (size < rowLength) {
						int more = this.outputAvailable.Read(buf, LineTableEditorAttribute.AllocateDockingPane(1136968) + size, rowLength - size);
						// At end of stream the loop stops early, and the rest of buf keeps
						// whatever the previous row left there, because the whole buffer is still
						// compressed below.
						if (more <= 0) {
							break;
						}
						size += more;
					}

					deflate.Write(buf, 0, buf.Length);
					// Whatever deflate has produced so far is copied to the output, and the memory
					// stream is rewound so the same fixed array can be reused for the next row.
					uri.Write(uncodedBuf, 0, (int)uncodedBufStream.Position);
					totalRead += uncodedBufStream.Position;
					crc32.CloseReference(uncodedBuf, 0, (int)uncodedBufStream.Position);
					uncodedBufStream.Position = 0;

					for (int j = 0; j < buf.Length; j += LineTableEditorAttribute.AllocateDockingPane(1137004)) {
						// Two running sums modulo 65521 are kept over the uncompressed bytes;
						// checksum2 adds up the successive values of checksum1.
						checksum1 = (checksum1 + buf[j]) % 65521;
						checksum2 = (checksum2 + checksum1) % 65521;
					}
				}
			}

			return totalRead;
		}

		/// <summary>
		/// Works the same way as ExitMemory, except that categoryAvailable.SaveBuilder fills each
		/// row by its index i, so no short reads need handling.
		/// </summary>
		private long FreeOutline(Stream uri, byte[] buf, byte[] uncodedBuf, System.IO.MemoryStream uncodedBufStream, XmlFileManager crc32, ref uint checksum1, ref uint checksum2) {
			long totalRead = 0;

			using (DeflateStream deflate = new DeflateStream(uncodedBufStream, CompressionMode.Compress, true)) {
				for (int i = 0; i < this.firstNames; i += LineTableEditorAttribute.AllocateDockingPane(1137064)) {
					this.categoryAvailable.SaveBuilder(i, buf, LineTableEditorAttribute.AllocateDockingPane(1137028), buf.Length);
					deflate.Write(buf, 0, buf.Length);
					uri.Write(uncodedBuf, 0, (int)uncodedBufStream.Position);
					totalRead += uncodedBufStream.Position;
					crc32.CloseReference(uncodedBuf, 0, (int)uncodedBufStream.Position);
					uncodedBufStream.Position = 0;

					for (int j = 0; j < buf.Length; j += LineTableEditorAttribute.AllocateDockingPane(1137060)) {
						checksum1 = (checksum1 + buf[j]) % 65521;
						checksum2 = (checksum2 + checksum1) % 65521;
					}
				}
			}

			return totalRead;
		}

		/// <summary>
		/// Chooses extraFlags and flags in priority order: _formBase present first, then a test on
		/// _menuPackage, _gdiPlusToken and sessionToken, then _gdiPlusToken against a scaled
		/// activeUri * firstNames product computed in long, and otherwise a default.
		/// </summary>
		private byte[] RebuildBuilder(out int flags) {
			flags = 0;
			byte extraFlags = 0;
			if (_formBase != null) {
				extraFlags = (byte)LineTableEditorAttribute.AllocateDockingPane(1137076);
				flags = LineTableEditorAttribute.AllocateDockingPane(1137080);
			}
			else if ((byte)(!((int)_menuPackage != LineTableEditorAttribute.AllocateDockingPane(1137084) && this._gdiPlusToken != this.activeUri * this.firstNames) ? LineTableEditorAttribute.AllocateDockingPane(1137092) : (this.sessionToken == LineTableEditorAttribute.AllocateDockingPane(1137088) ? 1 : 0)) != 0) {
				extraFlags = (byte)LineTableEditorAttribute.AllocateDockingPane(1137096);
				flags = LineTableEditorAttribute.AllocateDockingPane(1137100);
			}
			else if (this._gdiPlusToken == (long)this.activeUri * (long)this.firstNames * LineTableEditorAttribute.AllocateDockingPane(1137104)) {
				extraFlags = (byte)LineTableEditorAttribute.AllocateDockingPane(1137108);
				flags = LineTableEditorAttribute.AllocateDockingPane(1137112);
			}
			else {
				extraFlags = (byte)LineTableEditorAttribute.AllocateDockingPane(1137116);
				flags = LineTableEditorAttribute.AllocateDockingPane(1137120);
			}

			// The 13-byte header payload holds activeUri and firstNames, each big-endian at
			// offsets 0 and 4, then the low byte of sessionToken, extraFlags and three constant
			// bytes.
			byte[] buffer = new byte[13];
			buffer[0 + 0] = (byte)((this.activeUri >> 24) & 0xFF);
			buffer[0 + 1] = (byte)((this.activeUri >> 16) & 0xFF);
			buffer[0 + 2] = (byte)((this.activeUri >> 8) & 0xFF);
			buffer[0 + 3] = (byte)(this.activeUri & 0xFF);

			buffer[4 + 0] = (byte)((this.firstNames >> 24) & 0xFF);
			buffer[4 + 1] = (byte)((this.firstNames >> 16) & 0xFF);
			buffer[4 + 2] = (byte)((this.firstNames >> 8) & 0xFF);
			buffer[4 + 3] = (byte)(this.firstNames & 0xFF);

			buffer[8 + 0] = (byte)this.sessionToken;
			buffer[8 + 1] = extraFlags;

			buffer[8 + 2] = (byte)LineTableEditorAttribute.AllocateDockingPane(1137228);
			buffer[8 + 3] = (byte)LineTableEditorAttribute.AllocateDockingPane(1137236);
			buffer[8 + 4] = (byte)LineTableEditorAttribute.AllocateDockingPane(1137244);

			return buffer;
		}
    }

    /// <summary>
	/// Represents an error raised while reading a stream.
	/// </summary>
	public class ViewHelper : CommandSettings {
		/// <summary>
		/// Initializes a new instance of the <see cref="ViewHelper"/> class.
		/// </summary>
		/// <param name="message">The message that describes the exception.</param>
		public ViewHelper(string message) : base(message) {
			// Do nothing
		}
	}

    /// <summary>
	/// Represents a reader that parses a stream into a list of items.
	/// </summary>
	public class RegistryTable {
		private byte[] _notUsed;
		/// <summary>
		/// Created in PublishTreeNode over the same stream that is being parsed, and used only for
		/// the header fields.
		/// </summary>
		private ToolboxTree _reader;
		private int _screenWidth;
		private int _screenHeight;
		/// <summary>
		/// Stays null unless the header sets the 0x80 bit; each ToolboxInfo is then given a null
		/// palette.
		/// </summary>
		private byte[] _palette;
		private byte _colorResolution;
		/// <summary>
		/// Only items whose OrderStream call succeeds are added; ShowToolbox returns this same
		/// list, not a copy.
		/// </summary>
		private List<ToolboxInfo> _items;

		/// <summary>
		/// Initializes a new instance of the <see cref="RegistryTable"/> class.
		/// </summary>
		public RegistryTable() {
			this._notUsed = new byte[LineTableEditorAttribute.AllocateDockingPane(1137473)];
			this._items = new List<ToolboxInfo>();
		}

		/// <summary>
		/// Gets all parsed items from this reader.
		/// </summary>
		internal List<ToolboxInfo> ShowToolbox {
			get { return this._items; }
		}

		/// <summary>
		/// Parses the given stream.
		/// </summary>
		/// <param name="uri">The stream to parse.</param>
		/// <exception cref="ViewHelper">If the signature is missing or the palette is incomplete.</exception>
		public void PublishTreeNode(Stream uri) {
			this._reader = new ToolboxTree(uri);

			// The magic check reads straight from the stream before the header is read, so the
			// stream must be positioned at its start.
			if (!RegistryTable.AttachToolbar(uri)) {
				throw new ViewHelper(ToolboxStream.ListImage(389830));
			}

			this.CloseReference(this._reader);

			if (this._palette != null) {
				// A short read means the stream ended inside the palette, and it is reported as a
				// ViewHelper error instead of going on with partial data.
				int bytesRead = uri.Read(this._palette, 0, this._palette.Length);
				if (bytesRead != this._palette.Length) {
					throw new ViewHelper(ToolboxStream.ListImage(389873));
				}
			}

			// Parse the data stream
			int cidOfPalette = LineTableEditorAttribute.AllocateDockingPane(1137281);
			bool reading = true;
			while (reading) {
				int flags = uri.ReadByte();
				if (flags == LineTableEditorAttribute.AllocateDockingPane(1137289)) {
					int label = uri.ReadByte();
					if (label <= LineTableEditorAttribute.AllocateDockingPane(1137309)) {
						if (label == LineTableEditorAttribute.AllocateDockingPane(1137313)) {
							cidOfPalette = LineTableEditorAttribute.AllocateDockingPane(1137345);
						}
						else if (label == LineTableEditorAttribute.AllocateDockingPane(1137317)) {
							uri.ReadByte();
							int packedFields = uri.ReadByte();
							uri.ReadByte();
							uri.ReadByte();
							cidOfPalette = uri.ReadByte();
							if ((((packedFields & LineTableEditorAttribute.AllocateDockingPane(1137329)) == LineTableEditorAttribute.AllocateDockingPane(1137333)) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1137337)) {
								cidOfPalette = LineTableEditorAttribute.AllocateDockingPane(1137341);
							}
							uri.ReadByte();
						}
					}
					if (label != LineTableEditorAttribute.AllocateDockingPane(1137317)) {
						// Other labels are skipped as length-prefixed sub-blocks until a zero
						// length; ReadByte returning -1 at end of stream also ends the loop.
						int blockSize = uri.ReadByte();
						while (blockSize > 0) {
							for (int k = 0; k < blockSize; k++) {
								uri.ReadByte();
							}
							blockSize = uri.ReadByte();
						}
					}
				}
				else if (flags == LineTableEditorAttribute.AllocateDockingPane(1137293)) {
					ToolboxInfo item = new ToolboxInfo(this._colorResolution, cidOfPalette, this._palette);
					if (item.OrderStream(uri)) {
						this._items.Add(item);
					}
					else {
						// When an item fails to parse, it is dropped and reading is set from a
						// constant.
						reading = LineTableEditorAttribute.AllocateDockingPane(1137301) != 0;
					}
					cidOfPalette = LineTableEditorAttribute.AllocateDockingPane(1137305);
				}
				else if (flags == LineTableEditorAttribute.AllocateDockingPane(1137297)) {
					reading = LineTableEditorAttribute.AllocateDockingPane(1137349) != 0;
				}
				else if (flags < 0) {
					reading = false;
				}
			}
		}

		/// <summary>
		/// Determines whether the given stream contains a supported stream by checking the magic bytes at the beginning of the
		/// stream.
		/// </summary>
		/// <param name="uri">The readable stream to check for a magic header.</param>
		/// <returns>
		/// <see langword="true"/> if the magic bytes were present; otherwise, <see langword="false"/>.
		/// </returns>
		/// <exception cref="IOException">An I/O error occurs.</exception>
		internal static bool AttachToolbar(Stream uri) {
			byte[] buffer = new byte[LineTableEditorAttribute.AllocateDockingPane(1137353)];
			// Reading consumes the magic bytes, so the stream advances whether or not they match.
			int bytesRead = uri.Read(buffer, LineTableEditorAttribute.AllocateDockingPane(1137357), LineTableEditorAttribute.AllocateDockingPane(1137361));
			bool matches;
			if (buffer[LineTableEditorAttribute.AllocateDockingPane(1137365)] == LineTableEditorAttribute.AllocateDockingPane(1137369) &&
				buffer[LineTableEditorAttribute.AllocateDockingPane(1137373)] == LineTableEditorAttribute.AllocateDockingPane(1137377) &&
				buffer[LineTableEditorAttribute.AllocateDockingPane(1137381)] == LineTableEditorAttribute.AllocateDockingPane(1137385) &&
				buffer[LineTableEditorAttribute.AllocateDockingPane(1137389)] == LineTableEditorAttribute.AllocateDockingPane(1137393)) {
				// When the four leading bytes match, the result depends on further bytes in the
				// buffer checked in turn; otherwise it comes from a constant.
				matches = (buffer[LineTableEditorAttribute.AllocateDockingPane(1137397)] == LineTableEditorAttribute.AllocateDockingPane(1137401)
					? LineTableEditorAttribute.AllocateDockingPane(1137425)
					: buffer[LineTableEditorAttribute.AllocateDockingPane(1137405)] != LineTableEditorAttribute.AllocateDockingPane(1137409)
						? LineTableEditorAttribute.AllocateDockingPane(1137421)
						: (buffer[LineTableEditorAttribute.AllocateDockingPane(1137413)] == LineTableEditorAttribute.AllocateDockingPane(1137417) ? 1 : 0)) != 0;
			}
			else {
				matches = LineTableEditorAttribute.AllocateDockingPane(1137429) != 0;
			}
			return matches;
		}

		/// <summary>
		/// Reads the header. Assumes that the current position of the reader is at the beginning of the header.
		/// </summary>
		/// <param name="reader">The reader to read the header from.</param>
		private void CloseReference(ToolboxTree reader) {
			// The width is read before the height; the reader must sit right after the magic
			// bytes.
			this._screenWidth = reader.DisconnectFile();
			this._screenHeight = reader.DisconnectFile();
			byte bitDepth = (byte)reader.AllocateSymbol();
			// The high bit of this packed byte decides whether a palette follows, and its size is
			// three bytes times bitsPerPixel, which is a constant shifted by the low bits.
			bool bitDepthReduced = (bitDepth & 0x80) == 0x80;
			int bitsPerPixel = LineTableEditorAttribute.AllocateDockingPane(1137441) << (((bitDepth & LineTableEditorAttribute.AllocateDockingPane(1137445)) + LineTableEditorAttribute.AllocateDockingPane(1137449)) & LineTableEditorAttribute.AllocateDockingPane(1137453));
			if (bitDepthReduced) {
				this._palette = new byte[3 * bitsPerPixel];
			}
			this._colorResolution = (byte)(((bitDepth >> LineTableEditorAttribute.AllocateDockingPane(1137461)) & LineTableEditorAttribute.AllocateDockingPane(1137465)) + LineTableEditorAttribute.AllocateDockingPane(1137469));

			// These last two header bytes are read only to move the stream past them, so that the
			// palette read in PublishTreeNode starts at the right place.
			byte backgroundColorIndex = (byte)reader.AllocateSymbol();
			int pixelAspectRatio = reader.AllocateSymbol();
		}
	}
}
