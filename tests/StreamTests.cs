using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using IXVAVIK.Applications.PDFXplorer;
using MemoryStream = System.IO.MemoryStream;
using Xunit;

// The stream and filter code whose paths read no hidden table: the JBIG2 arithmetic decoder and
// generic region decoder, the zlib coder behind FlateDecode, the fax code words, row fill and
// runs, the block stream that holds a stream's data, the parser's line reader, the MD5 digest,
// image rows and the sectioned image loader's probe. The expected values come from the formats'
// standards.
public class StreamTests
{
	const BindingFlags Any = BindingFlags.Static | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

	static Type Type(string name) => typeof(OptionsSet).Assembly.GetType("IXVAVIK.Applications.PDFXplorer." + name, true);

	static object Call(Type type, object target, string name, params object[] args) =>
		type.GetMethods(Any).Single(m => m.Name == name && m.GetParameters().Length == args.Length
			&& m.GetParameters().Zip(args, (p, a) => a == null || p.ParameterType.IsInstanceOfType(a)).All(ok => ok)).Invoke(target, args);

	static byte[] Hex(string hex) =>
		hex.Split(' ').Select(h => Convert.ToByte(h, 16)).ToArray();

	// Coded bits to bytes, padded to whole bytes plus four more with the given bit.
	static byte[] Bits(string bits, char pad)
	{
		bits = bits.PadRight((bits.Length + 7) / 8 * 8 + 32, pad);
		return Enumerable.Range(0, bits.Length / 8).Select(i => Convert.ToByte(bits.Substring(i * 8, 8), 2)).ToArray();
	}

	[Fact]
	public void SectionedImageProbeComparesTheBytesItNamesAndRewinds()
	{
		// The probe compares bytes 0-3 with %EOF, 8-13 with startx and 0, 1, 5 and 6 with zero.
		Func<string, bool> probe = text => (bool)Call(Type("BuilderHelper"), null, "SearchToolbox", new MemoryStream(Encoding.ASCII.GetBytes(text)));
		Assert.True(probe("%EOF\n\n\n\n\n\n\n\n\n\n"));
		Assert.True(probe("12345678startxref"));
		Assert.False(probe("\0\0\0\0\0AB\0\0\0\0\0\0\0"));

		// Like the other probes it leaves the stream at the start, where the next probe or the
		// loader reads.
		var stream = new MemoryStream(new byte[64]);
		Call(Type("BuilderHelper"), null, "SearchToolbox", stream);
		Assert.Equal(0, stream.Position);
	}

	[Fact]
	public void ArithmeticDecoderDecodesTheJbig2TestSequence()
	{
		// ITU-T T.88 Annex H.2: 256 bits coded with one context; the data holds a stuffed 0xFF
		// (FF 88) and ends with the FF AC marker.
		byte[] coded = Hex("84 C7 3B FC E1 A1 43 04 02 20 00 00 41 0D BB 86 F4 31 7F FF 88 FF 37 47 1A DB 6A DF FF AC");
		byte[] plain = Hex("00 02 00 51 00 00 00 C0 03 52 87 2A AA AA AA AA 82 C0 20 00 FC D7 9E F6 BF 7F ED 90 4F 46 A3 BF");
		Type decoder = Type("StubList");
		byte[] input = new byte[] { 0x55, 0x55 }.Concat(coded).Concat(new byte[] { 0x00, 0x30 }).ToArray();
		object state = Call(decoder, null, "AllocateDockingPane", input, 2);
		byte[] contexts = new byte[1];
		byte[] decoded = new byte[plain.Length];
		for (int i = 0; i < decoded.Length * 8; i++)
		{
			int bit = (int)Call(decoder, null, "ShowToolbox", state, contexts, 0);
			decoded[i >> 3] |= (byte)(bit << (7 - (i & 7)));
		}
		Assert.Equal(plain, decoded);

		// Past the data the decoder reads 1-bits from the FF AC marker without passing its FF, so
		// the bytes that follow (the next segment) stay unread.
		for (int i = 0; i < 64; i++)
		{
			Call(decoder, null, "ShowToolbox", state, contexts, 0);
		}
		Assert.Equal(2 + coded.Length - 2, (int)state.GetType().GetField("categoryAvailable", Any).GetValue(state));
	}

	[Fact]
	public void GenericRegionDecodesEachTemplateWithTypicalPrediction()
	{
		// A 24 x 12 region coded (T.88 6.2.5, TPGDON on, nominal AT pixels) with each template;
		// rows 4, 9 and 10 repeat the row above and are coded as typical, and in template 2 a
		// pixel's context is the one the typical-prediction bit shares.
		string[] rows =
		{
			"101000100001100010000100", "001100100010000111111100", "001111100101011001111100", "110011111011001001001110",
			"110011111011001001001110", "111001111101100001001000", "001000101111001111100011", "100010010110101000100110",
			"000000000000000000000000", "000000000000000000000000", "000000000000000000000000", "001001100001001001101110",
		};
		string[] coded =
		{
			"3E 4A 3A D8 2A C6 20 25 67 D5 42 49 C3 F1 EB 7F 8E C7 BA C8 1F 9B 9E B3 FF 2A 58 0D D9 FF AC",
			"38 BC 7A 2B 63 18 80 95 9D 2D EE 4E 1F 8F 5B FC 45 9C 2B 20 7E 6B D4 C7 FE CF 6D 42 B3 FF AC",
			"31 F3 4D 6D C2 20 79 59 E9 7F E2 E9 B6 E3 F6 D7 9C 42 32 D4 2D 84 80 2C 19 56 51 12 23 7F FF AC",
			"3E 4A 3A D8 2A C6 20 28 4D 29 B8 D7 1A F2 E0 C4 AB 2E 57 AE 66 7E 04 D6 D9 33 81 BB 3F FF AC",
		};
		sbyte[][] adaptive = { new sbyte[] { 3, -1, -3, -1, 2, -2, -2, -2 }, new sbyte[] { 3, -1 }, new sbyte[] { 2, -1 }, new sbyte[] { 2, -1 } };
		byte[] expected = rows.SelectMany(r => Enumerable.Range(0, 3).Select(b => Convert.ToByte(r.Substring(b * 8, 8), 2))).ToArray();
		Type region = Type("DeploymentConverter");
		for (int template = 0; template < 4; template++)
		{
			object parameters = Activator.CreateInstance(Type("LineTree"), true);
			Type("LineTree").GetField("firstNames", Any).SetValue(parameters, template);
			Type("LineTree").GetField("sessionToken", Any).SetValue(parameters, true);
			byte[] at = (byte[])Type("LineTree").GetField("categoryAvailable", Any).GetValue(parameters);
			for (int i = 0; i < adaptive[template].Length; i++)
			{
				at[i] = (byte)adaptive[template][i];
			}
			object bitmap = Activator.CreateInstance(Type("StubQueue"), true);
			Type("StubQueue").GetField("activeUri", Any).SetValue(bitmap, 24);
			Type("StubQueue").GetField("firstNames", Any).SetValue(bitmap, rows.Length);
			Type("StubQueue").GetField("sessionToken", Any).SetValue(bitmap, 3);
			Type("StubQueue").GetField("outputAvailable", Any).SetValue(bitmap, new byte[3 * rows.Length]);
			object state = Call(Type("StubList"), null, "AllocateDockingPane", Hex(coded[template]), 0);
			byte[] contexts = new byte[(int)Call(region, null, "ConnectPage", template)];
			region.GetMethod("DisablePage", Any).Invoke(null, new[] { null, null, parameters, state, bitmap, contexts });
			Assert.Equal(expected, (byte[])Type("StubQueue").GetField("outputAvailable", Any).GetValue(bitmap));
		}
	}

	static byte[] Zlib(int direction, int level, params byte[][] pieces)
	{
		Type coder = Type("ComponentConverter");
		var output = new MemoryStream();
		object converter = coder.GetConstructors(Any).Single().Invoke(new object[]
		{
			output, Enum.ToObject(Type("ActivatorStream"), direction), Enum.ToObject(Type("OptionsLoader"), level)
		});
		foreach (byte[] piece in pieces)
		{
			Assert.Equal(0, (int)Call(coder, converter, "OrderStream", piece, 0, piece.Length));
		}
		Call(coder, converter, "BuildSymbol");
		return output.ToArray();
	}

	[Fact]
	public void FlateCoderWritesAndReadsZlibData()
	{
		// RFC 1950: zlib data fed in two pieces (header, then deflate data and Adler-32) inflates.
		byte[] coded = Hex("78 9C 2B 2E 29 4A 4D CC 55 48 49 2C 49 04 00 1A 7F 04 47");
		byte[] inflated = Zlib(1, 0, coded.Take(2).ToArray(), coded.Skip(2).ToArray());
		Assert.Equal("stream data", Encoding.ASCII.GetString(inflated));

		// Compressing frames the deflate data with the 78 9C header and the big-endian Adler-32
		// of the input (RFC 1950's example: "Wikipedia" sums to 0x11E60398).
		byte[] deflated = Zlib(0, 6, Encoding.ASCII.GetBytes("Wikipedia"));
		Assert.Equal(new byte[] { 0x78, 0x9C }, deflated.Take(2));
		Assert.Equal(0, (deflated[0] << 8 | deflated[1]) % 31);
		Assert.Equal(new byte[] { 0x11, 0xE6, 0x03, 0x98 }, deflated.Skip(deflated.Length - 4));
		using (var inflate = new DeflateStream(new MemoryStream(deflated, 2, deflated.Length - 6), CompressionMode.Decompress))
		using (var text = new StreamReader(inflate, Encoding.ASCII))
		{
			Assert.Equal("Wikipedia", text.ReadToEnd());
		}
		Assert.Equal("Wikipedia", Encoding.ASCII.GetString(Zlib(1, 0, deflated)));
	}

	[Fact]
	public void FaxCodeWordsGiveTheirRunLengthsAndRunsFillBitsFromTheLeft()
	{
		// ITU-T T.4 code words, read through the decoder's own bit buffer after its reset; the
		// constructor reads hidden values, so the reader starts from ListPciture.
		Type fax = Type("FunctionLayout");
		object reader = FormatterServices.GetUninitializedObject(fax);
		object white = fax.GetField("cancelToken", Any).GetValue(null);
		object black = fax.GetField("urlHandle", Any).GetValue(null);
		object modes = fax.GetField("messageEnabled", Any).GetValue(null);
		var codes = new[]
		{
			Tuple.Create(white, 8, "00110101", 0), Tuple.Create(white, 8, "0111", 2), Tuple.Create(white, 8, "00110100", 63),
			Tuple.Create(white, 8, "11011", 64), Tuple.Create(white, 8, "00000001101", 1920), Tuple.Create(black, 8, "11", 2),
			Tuple.Create(black, 8, "0000110111", 0), Tuple.Create(black, 8, "000001100111", 63), Tuple.Create(black, 8, "000011001000", 128),
			Tuple.Create(black, 8, "000000011111", 2560), Tuple.Create(white, 8, "000000000001", -1),
			Tuple.Create(modes, 12, "1", 0x10F), Tuple.Create(modes, 12, "001", 0x107), Tuple.Create(modes, 12, "0001", 0x108),
			Tuple.Create(modes, 12, "0000011", 0x10C), Tuple.Create(modes, 12, "0000010", 0x112), Tuple.Create(modes, 12, "011", 0x10E),
		};
		string bits = string.Concat(codes.Select(c => c.Item3));
		var data = new MemoryStream(Bits(bits, '0'));
		Call(fax, reader, "ListPciture");
		foreach (var code in codes)
		{
			Assert.Equal(1, (int)Call(fax, reader, "RegisterToolbar", data));
			Assert.Equal(code.Item4, (int)Call(fax, reader, "OpenConnection", code.Item1, code.Item2));
		}

		// A run fills pixels [start, end) of the row, the first pixel in a byte's high bit; a reversed
		// range (a vertical mode left of the position) fills nothing.
		byte[] row = new byte[3];
		Call(fax, null, "DisposeProject", row, 0, 3, 13);
		Assert.Equal(new byte[] { 0x1F, 0xF8, 0x00 }, row);
		Call(fax, null, "DisposeProject", row, 0, 17, 19);
		Call(fax, null, "DisposeProject", row, 0, 23, 2);
		Assert.Equal(new byte[] { 0x1F, 0xF8, 0x60 }, row);
		Call(fax, null, "DisposeProject", row, 0, 8, 24);
		Assert.Equal(new byte[] { 0x1F, 0xFF, 0xFF }, row);

		// The next colour change after a run of whole set bytes, and in the run decoder's row: the
		// first change, and set bits that end on a byte end.
		Assert.Equal(24, (int)Call(fax, null, "EditIcon", new byte[] { 0x00, 0xFF, 0xFF, 0x00, 0x00 }, 0, 8, 40));
		Type runs = Type("GroupStream");
		Assert.Equal(4, (int)Call(runs, null, "AllocateSymbol", new byte[] { 0xF0 }, 0, 0, 8));
		row = new byte[2];
		Call(runs, null, "PublishTreeNode", row, 0, 4, 16);
		Assert.Equal(new byte[] { 0x0F, 0xFF }, row);
	}

	[Fact]
	public void RunDecoderVerticalCodesTakeTheChangeToTheOppositeColourOnTheReferenceRow()
	{
		// ITU-T T.4 2-D coding: b1 is the first change on the reference row right of a0 to the
		// colour opposite a0's. Reference pixels 4 to 7 set; two V0 codes (100) give the same run,
		// and the set bits that follow end the row as an unknown code.
		Assert.Equal(new byte[] { 0x0F, 0x00 }, DecodeRow(new byte[] { 0x0F, 0x00 }, "100100", 16));

		// The other vertical codes take the same b1: V0 then VL1 (0111110) ends the run one pixel
		// before the reference run's end.
		Assert.Equal(new byte[] { 0x0E, 0x00 }, DecodeRow(new byte[] { 0x0F, 0x00 }, "1000111110", 16));

		// VR1 (0110) first puts a1 one pixel right of b1, where the set run then starts: V0 ends it
		// at the reference run's end.
		Assert.Equal(new byte[] { 0x07, 0x00 }, DecodeRow(new byte[] { 0x0F, 0x00 }, "0110100", 16));

		// a0 starts as an unset pixel before the row, so a reference row that starts set has its
		// b1 at pixel 0.
		Assert.Equal(new byte[] { 0xF0, 0x00 }, DecodeRow(new byte[] { 0xF0, 0x00 }, "100100", 16));
	}

	// Decodes one row of the given width against a reference row with GroupStream's row decoder;
	// the coded bits are padded with set bits.
	static byte[] DecodeRow(byte[] reference, string bits, int width)
	{
		Type runs = Type("GroupStream");
		byte[] data = Bits(bits, '1');
		object state = Activator.CreateInstance(Type("DirectoryEditor"), true);
		Call(runs, null, "FormatNetwork", state, width, 1, data, 0, data.Length);
		byte[] row = new byte[reference.Length];
		Call(runs, null, "FormatTreeNode", state, reference, 0, row, 0);
		return row;
	}

	[Fact]
	public void BlockStreamKeepsDataAcrossBlocksAndSavesAndCopiesAllOfIt()
	{
		byte[] data = Enumerable.Range(0, 3000).Select(i => (byte)(i * 7 % 251)).ToArray();
		var stream = new OptionsSet();
		stream.Write(data, 0, 1000);
		stream.Write(data, 1000, 2000);
		Assert.Equal(3000, stream.Length);

		// A read across the 1024-byte block boundary, and one cut at the end.
		stream.Seek(1000, SeekOrigin.Begin);
		byte[] part = new byte[100];
		Assert.Equal(100, stream.Read(part, 0, 100));
		Assert.Equal(data.Skip(1000).Take(100), part);
		Assert.Equal(2990, stream.Seek(-10, SeekOrigin.End));
		stream.Position = 2990;
		Assert.Equal(10, stream.Read(new byte[100], 0, 100));
		Assert.Equal(0, stream.Read(new byte[100], 0, 100));
		Assert.Equal(-1, stream.ReadByte());

		// Bytes written one by one grow the stream into a new block at 3072.
		foreach (byte b in data.Take(100))
		{
			stream.WriteByte(b);
		}
		byte[] all = data.Concat(data.Take(100)).ToArray();
		Assert.Equal(3100, stream.Length);
		stream.Position = 3071;
		Assert.Equal(all[3071], stream.ReadByte());
		Assert.Equal(all[3072], stream.ReadByte());

		// Saving writes the whole stream whatever the position; a copy starts at 0.
		var saved = new MemoryStream();
		stream.WriteTo(saved);
		Assert.Equal(all, saved.ToArray());
		Assert.Equal(all, stream.ReduceVector());
		var copy = stream.TestRegistry();
		Assert.Equal(0, copy.Position);
		byte[] copied = new byte[3200];
		Assert.Equal(3100, copy.Read(copied, 0, copied.Length));
		Assert.Equal(all, copied.Take(3100));

		// A stream made from another copies the rest of it from its position and starts at 0.
		var source = new MemoryStream(data);
		source.Position = 1;
		var loaded = new OptionsSet(source);
		Assert.Equal(0, loaded.Position);
		Assert.Equal(data.Skip(1), loaded.ReduceVector());

		// A length set without resizing still reads as zeros up to its end.
		var sized = new OptionsSet();
		sized.SaveBuilder(3000, false);
		sized.Position = 2500;
		Assert.Equal(0, sized.ReadByte());
	}

	[Fact]
	public void ParserLinesStopAtTheStreamEndAndTheArrayEnd()
	{
		// The document parser reads its lines through ControlStack.
		Type lines = Type("ControlStack");
		Func<string, object> open = text => Activator.CreateInstance(lines, Any, null, new object[] { new MemoryStream(Encoding.ASCII.GetBytes(text)) }, null);
		Assert.Equal(2, (int)Call(lines, open("ab"), "EditIcon", new byte[10]));
		object stack = open("ab\r\nc");
		Assert.Equal(3, (int)Call(lines, stack, "EditIcon", new byte[3]));
		Assert.Equal('c', (int)Call(lines, stack, "ReadByte"));
	}

	[Fact]
	public void DigestOfARangeIsTheMd5OfThoseBytes()
	{
		// The digest behind the document's encryption keys, over a range that is not at the start.
		Type digest = Type("PackageTree");
		byte[] data = Enumerable.Range(0, 200).Select(i => (byte)(i * 7)).ToArray();
		byte[] got = (byte[])Call(digest, Activator.CreateInstance(digest, true), "SelectServer", data, 5, 150);
		Assert.Equal(System.Security.Cryptography.MD5.Create().ComputeHash(data, 5, 145), got);
	}

	[Fact]
	public void ImageRowsAreRgbaAndTransparentPixelsTakeTheBackground()
	{
		Type image = Type("MethodHelper");
		object pixels = Activator.CreateInstance(image, new int[] { unchecked((int)0x80112233) }, 0, 0, 1, 1);
		byte[] row = new byte[4];
		Call(image, pixels, "SaveBuilder", 0, row, 0, 4);
		Assert.Equal(new byte[] { 0x11, 0x22, 0x33, 0x80 }, row);

		object clear = Activator.CreateInstance(image, new int[] { 0x00AABBCC }, 0, 0, 1, 1);
		image.GetProperty("SortFile", Any).SetValue(clear, true);
		Call(image, clear, "ExitNetwork");
		Assert.Equal(unchecked((int)0xFFFFFFFF), ((int[])image.GetProperty("LoadDirectory", Any).GetValue(clear))[0]);
	}

	[Fact]
	public void OneBitImageFillSetsEveryByteOfEachRow()
	{
		// 20 pixels a row at 1 bit each is 3 bytes; filling with black sets all of them.
		QueueSettings image = new QueueSettings(20, 2);
		image.ReduceMenuItem(0, 0, 0, 0);
		Assert.All(image.LoadDirectory, row => Assert.Equal(new byte[] { 255, 255, 255 }, row));
	}

	[Fact]
	public void SpanFillWritesThreeOrFourBytesAPixelByTheComponentCount()
	{
		// Two rows of 2 pixels, one byte per component: a span over the first row clears 3 bytes
		// a pixel for three components and 4 for four, and leaves the second row alone.
		foreach (int components in new[] { 3, 4 })
		{
			byte[][] blocks = { new byte[0], Enumerable.Repeat((byte)0xFF, 16).ToArray() };
			GroupOptions fill = SpanFill(blocks, 2, false);
			typeof(GroupOptions).GetProperty("EnableActivity").SetValue(fill, components);
			Call(typeof(GroupOptions), fill, "DisposeProject", 0, 1, 0);
			Assert.Equal(Enumerable.Repeat((byte)0, 2 * components).Concat(Enumerable.Repeat((byte)0xFF, 16 - 2 * components)), blocks[1]);
		}
	}

	[Fact]
	public void OneBitSpanFillClearsOnlyTheSpanOfTheFilledBlock()
	{
		// 16 pixels a row; a span from x=3 to x=7 clears the low 5 bits of the first byte that is
		// filled, whatever the other block holds.
		byte[][] blocks = { new byte[2], new byte[] { 0xFF, 0xFF } };
		Call(typeof(GroupOptions), SpanFill(blocks, 16, true), "DisposeProject", 3, 7, 0);
		Assert.Equal(new byte[] { 0xE0, 0xFF }, blocks[1]);

		// A span inside one byte, x=3 to x=5, clears those 3 bits alone.
		blocks[1] = new byte[] { 0xFF, 0xFF };
		Call(typeof(GroupOptions), SpanFill(blocks, 16, true), "DisposeProject", 3, 5, 0);
		Assert.Equal(new byte[] { 0xE3, 0xFF }, blocks[1]);
	}

	// A span filler with a clear colour over the given blocks (it fills the second), for a 1-bit
	// mask or for an image whose colour space has one component (a DomainLayout, whose count
	// reads no field).
	static GroupOptions SpanFill(byte[][] blocks, int width, bool mask)
	{
		var layout = (MenuItemLayout)FormatterServices.GetUninitializedObject(typeof(MenuItemLayout));
		typeof(MenuItemLayout).GetField("chunkMap", Any).SetValue(layout, blocks);
		var fill = (GroupOptions)Activator.CreateInstance(typeof(GroupOptions), true);
		fill.TestRegistry = layout;
		typeof(GroupOptions).GetProperty("DeleteConfig").SetValue(fill, width);
		typeof(GroupOptions).GetProperty("EnableVector").SetValue(fill, mask);
		typeof(GroupOptions).GetProperty("ReduceMenuItem").SetValue(fill, FormatterServices.GetUninitializedObject(typeof(DomainLayout)));
		return fill;
	}
}
