/*
 * Parses a packed binary block header, decodes the block into a StubQueue and splits that into
 * slices. AllocateDockingPane reads a flag byte and size fields into an IconTable and checks them
 * against the segment length. It then hands off to ListImage, which builds the decode settings and
 * picks one of two decoders. ConnectPage copies the decoded result into a RegistryManager of
 * equal-sized slices. FormatNetwork does the same header parsing for a second layout held in
 * ActivityFactory and ends in DisconnectFile.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// Result of ConnectPage: firstNames holds the slices and activeUri their count, while
	/// sessionToken and outputAvailable copy header.firstNames and header.sessionToken, the two
	/// sizes every slice was created with.
	/// </summary>
	internal class RegistryManager
	{
		internal Int32 activeUri = default(Int32);
		internal StubQueue[] firstNames = null;
		internal Int32 sessionToken = default(Int32);
		internal Int32 outputAvailable = default(Int32);
	}
	/// <summary>
	/// Header filled by AllocateDockingPane: activeUri picks the decoder in ListImage, firstNames
	/// and sessionToken come from single bytes, outputAvailable from a multi-byte read, and
	/// categoryAvailable is a bit field that sizes blockBuffer.
	/// </summary>
	internal class IconTable
	{
		internal bool activeUri = default(bool);
		internal UInt32 firstNames = default(UInt32);
		internal UInt32 sessionToken = default(UInt32);
		internal UInt32 outputAvailable = default(UInt32);
		internal Int32 categoryAvailable = default(Int32);
	}
	/// <summary>
	/// Header filled by FormatNetwork: activeUri holds the raw flag byte, and parentColor,
	/// urlAvailable, childContainer, addressHandle and namesAvailable are masked and shifted out of
	/// it; the other fields are read from the bytes after it.
	/// </summary>
	internal class ActivityFactory
	{
		internal Byte activeUri = default(Byte);
		internal UInt32 firstNames = default(UInt32);
		internal UInt32 sessionToken = default(UInt32);
		internal Int32 outputAvailable = default(Int32);
		internal Int32 categoryAvailable = default(Int32);
		internal UInt32 lastSyncObject = default(UInt32);
		internal UInt32 userDataSet = default(UInt32);
		internal bool parentColor = default(bool);
		internal Int32 urlAvailable = default(Int32);
		internal bool childContainer = default(bool);
		internal DialogSettings addressHandle = default(DialogSettings);
		internal bool namesAvailable = default(bool);
	}
	internal class DockingPaneAttribute
	{
		/// <summary>
		/// Builds one StubQueue per slice, each created with header.firstNames and
		/// header.sessionToken as its sizes, and fills slice i from bitmap at a shift of i times
		/// header.firstNames, so consecutive slices come from consecutive bands of bitmap.
		/// </summary>
		internal static RegistryManager ConnectPage(DialogTable activeUri, IconTable header, StubQueue bitmap)
		{
			unchecked
			{
				UInt32 availablePages = header.outputAvailable + (UInt32)LineTableEditorAttribute.AllocateDockingPane(1880581);
				UInt32 fileByteSize = header.firstNames;
				UInt32 pageOffset = header.sessionToken;
				Int32 filePageIndex;
				// Under unchecked, an availablePages above Int32.MaxValue casts to a negative
				// length and the array creation throws OverflowException.
				RegistryManager fileDecoded = (RegistryManager)(new RegistryManager { firstNames = new StubQueue[(int)availablePages], activeUri = (Int32)availablePages, sessionToken = (Int32)fileByteSize, outputAvailable = (Int32)pageOffset });
				for (filePageIndex = LineTableEditorAttribute.AllocateDockingPane(1880585); filePageIndex < (Int64)availablePages; filePageIndex += LineTableEditorAttribute.AllocateDockingPane(1880597))
				{
					fileDecoded.firstNames[filePageIndex] = StubQueue.FormatNetwork(activeUri, (Int32)fileByteSize, (Int32)pageOffset);
					// The negative offset moves the source so that this slice reads from
					// filePageIndex * fileByteSize onward; with fileByteSize 16, slice 3 gets
					// offset -48.
					Int32 startIndex = StubQueue.ShowToolbox(activeUri, fileDecoded.firstNames[filePageIndex], bitmap, -filePageIndex * (Int32)fileByteSize, LineTableEditorAttribute.AllocateDockingPane(1880589), (DialogSettings)LineTableEditorAttribute.AllocateDockingPane(1880593));
				}
				return fileDecoded;
			}
		}
		/// <summary>
		/// Builds the decoder settings from header, decodes data[offset..offset+length) into one
		/// combined StubQueue, then returns that result cut into slices by ConnectPage.
		/// </summary>
		internal static RegistryManager ListImage(DialogTable activeUri, PackageSite segment, IconTable header, Byte[] data, Int32 offset, Int32 length, Byte[] blockBuffer)
		{
			unchecked
			{
				RegistryManager returnValue = null;
				StubQueue fileHeader;
				LineTree bwData = new LineTree();
				// The first size is header.firstNames times (header.outputAvailable plus a
				// constant), a product that AllocateDockingPane checks against Int32.MaxValue
				// before calling here.
				fileHeader = StubQueue.FormatNetwork(activeUri, (Int32)header.firstNames * ((Int32)header.outputAvailable + LineTableEditorAttribute.AllocateDockingPane(1880601)), (Int32)header.sessionToken);
				bwData.activeUri = header.activeUri;
				bwData.firstNames = header.categoryAvailable;
				bwData.sessionToken = LineTableEditorAttribute.AllocateDockingPane(1880605) != 0;
				bwData.outputAvailable = LineTableEditorAttribute.AllocateDockingPane(1880609) != 0;
				// One byte of the eight-entry table takes header.firstNames and the other seven
				// get fixed values; when header comes from AllocateDockingPane, firstNames was
				// read from a single byte, so the byte cast loses nothing.
				bwData.categoryAvailable[LineTableEditorAttribute.AllocateDockingPane(1880613)] = (byte)header.firstNames;
				bwData.categoryAvailable[LineTableEditorAttribute.AllocateDockingPane(1880617)] = (byte)LineTableEditorAttribute.AllocateDockingPane(1880621);
				bwData.categoryAvailable[LineTableEditorAttribute.AllocateDockingPane(1880625)] = (byte)LineTableEditorAttribute.AllocateDockingPane(1880629);
				bwData.categoryAvailable[LineTableEditorAttribute.AllocateDockingPane(1880633)] = (byte)LineTableEditorAttribute.AllocateDockingPane(1880637);
				bwData.categoryAvailable[LineTableEditorAttribute.AllocateDockingPane(1880641)] = (byte)LineTableEditorAttribute.AllocateDockingPane(1880645);
				bwData.categoryAvailable[LineTableEditorAttribute.AllocateDockingPane(1880649)] = (byte)LineTableEditorAttribute.AllocateDockingPane(1880653);
				bwData.categoryAvailable[LineTableEditorAttribute.AllocateDockingPane(1880657)] = (byte)LineTableEditorAttribute.AllocateDockingPane(1880661);
				bwData.categoryAvailable[LineTableEditorAttribute.AllocateDockingPane(1880665)] = (byte)LineTableEditorAttribute.AllocateDockingPane(1880669);
				// The header flag chooses between the two decoders. Only the second path uses
				// blockBuffer, which may be null.
				if (header.activeUri)
				{
					GroupStream.OrderStream(activeUri, segment, bwData, data, offset, length, fileHeader);
				}
				else
				{
					// The second decoder first parses its own options from the start of the
					// payload.
					SelectionOptions bwOptions = StubList.AllocateDockingPane(data, offset);
					DeploymentConverter.DisablePage(activeUri, segment, bwData, bwOptions, fileHeader, blockBuffer);
				}
				returnValue = DockingPaneAttribute.ConnectPage(activeUri, header, fileHeader);
				return returnValue;
			}
		}
		/// <summary>
		/// Validates the block size, parses the header from fixed positions in data and decodes the
		/// rest. It stores the sliced result in segment.userDataSet and returns one of two status
		/// values, depending on whether that result is null.
		/// </summary>
		internal static Int32 AllocateDockingPane(DialogTable activeUri, PackageSite segment, Byte[] data)
		{
			unchecked
			{
				IconTable fileHeader = new IconTable();
				Byte[] blockBuffer = null;
				Byte optionsPtr;
				Int32 endIndex = LineTableEditorAttribute.AllocateDockingPane(1880673);
				// This is checked before indexing data, so a short block throws
				// ConfigDesigner instead of IndexOutOfRangeException.
				if (segment.outputAvailable < (uint)LineTableEditorAttribute.AllocateDockingPane(1880677))
				{
					throw new ConfigDesigner(string.Format(ToolboxStream.ListImage(551006), segment.activeUri));
				}
				// One flag byte holds both the decoder choice and the bit field that later sizes
				// blockBuffer.
				optionsPtr = data[LineTableEditorAttribute.AllocateDockingPane(1880681)];
				fileHeader.activeUri = (UInt32)(optionsPtr & LineTableEditorAttribute.AllocateDockingPane(1880685)) > (UInt32)LineTableEditorAttribute.AllocateDockingPane(1880689);
				fileHeader.categoryAvailable = (Int32)(optionsPtr & LineTableEditorAttribute.AllocateDockingPane(1880693)) >> LineTableEditorAttribute.AllocateDockingPane(1880697);
				fileHeader.firstNames = data[LineTableEditorAttribute.AllocateDockingPane(1880701)];
				fileHeader.sessionToken = data[LineTableEditorAttribute.AllocateDockingPane(1880705)];
				fileHeader.outputAvailable = (UInt32)ProcessCollection.ListImage(data, LineTableEditorAttribute.AllocateDockingPane(1880709));
				// Doing the sum and product in 64 bits keeps them from wrapping before the
				// comparison; firstNames 200 with patternCount 20,000,000 gives 4,000,000,000,
				// above Int32.MaxValue, so this throws.
				Int64 patternCount = (Int64)fileHeader.outputAvailable + LineTableEditorAttribute.AllocateDockingPane(1880601);
				if (patternCount < 0 || patternCount > Int32.MaxValue || (Int64)fileHeader.firstNames * patternCount > Int32.MaxValue)
				{
					throw new ConfigDesigner(string.Format(ToolboxStream.ListImage(551006), segment.activeUri));
				}
				endIndex += LineTableEditorAttribute.AllocateDockingPane(1880713);
				// The buffer is allocated only for one flag value; otherwise blockBuffer stays
				// null and reaches ListImage as null.
				if ((fileHeader.activeUri ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1880717))
				{
					Int32 packedCount = DeploymentConverter.ConnectPage(fileHeader.categoryAvailable);
					blockBuffer = new Byte[packedCount];
				}
				// Payload length is whatever of the segment follows endIndex, worked out in 64
				// bits before narrowing to Int32.
				segment.userDataSet = DockingPaneAttribute.ListImage(activeUri, segment, fileHeader, data, endIndex, (Int32)((Int64)segment.outputAvailable - endIndex), blockBuffer);
				return segment.userDataSet != null ? LineTableEditorAttribute.AllocateDockingPane(1880725) : LineTableEditorAttribute.AllocateDockingPane(1880721);
			}
		}
		internal static Int32 DisconnectFile(DialogTable activeUri, PackageSite segment, ActivityFactory header, Byte[] data, Int32 offset, Int32 length, StubQueue bitmap, Byte[] wordBuffer)
		{
			Int32 returnValue = LineTableEditorAttribute.AllocateDockingPane(1880729);
			return returnValue;
		}
		/// <summary>
		/// Parses a second header layout from data at offset: a leading record into opData, a flag
		/// byte split into bit fields, then four values and two more from the next bytes. Each
		/// stage has a length check that throws ConfigDesigner, and the method returns the result
		/// of DisconnectFile.
		/// </summary>
		internal static Int32 FormatNetwork(DialogTable activeUri, PackageSite segment, Byte[] data, Int32 offset)
		{
			unchecked
			{
				Int32 currentIndex = offset;
				ViewList opData = new ViewList();
				ActivityFactory bwHeader = new ActivityFactory();
				StubQueue fileHeader = default(StubQueue);
				Byte[] wordBuffer = null;
				if (segment.outputAvailable < (uint)LineTableEditorAttribute.AllocateDockingPane(1880733))
				{
					throw new ConfigDesigner(string.Format(ToolboxStream.ListImage(551006), segment.activeUri));
				}
				// opData's activeUri and firstNames later give the sizes of fileHeader.
				PackageSite.AttachToolbar(opData, data, offset);
				currentIndex += LineTableEditorAttribute.AllocateDockingPane(1880737);
				if (segment.outputAvailable < (uint)LineTableEditorAttribute.AllocateDockingPane(1880741))
				{
					throw new ConfigDesigner(string.Format(ToolboxStream.ListImage(551006), segment.activeUri));
				}
				// The raw byte is kept, and each following line extracts one field from it with
				// its own mask and shift.
				bwHeader.activeUri = data[currentIndex];
				bwHeader.parentColor = (UInt32)(bwHeader.activeUri & LineTableEditorAttribute.AllocateDockingPane(1880745)) > (UInt32)LineTableEditorAttribute.AllocateDockingPane(1880749);
				bwHeader.urlAvailable = (Int32)(bwHeader.activeUri & LineTableEditorAttribute.AllocateDockingPane(1880753)) >> LineTableEditorAttribute.AllocateDockingPane(1880757);
				bwHeader.childContainer = (UInt32)((Int32)(bwHeader.activeUri & LineTableEditorAttribute.AllocateDockingPane(1880761)) >> LineTableEditorAttribute.AllocateDockingPane(1880765)) > (UInt32)LineTableEditorAttribute.AllocateDockingPane(1880769);
				bwHeader.addressHandle = (DialogSettings)((Int32)(bwHeader.activeUri & LineTableEditorAttribute.AllocateDockingPane(1880773)) >> LineTableEditorAttribute.AllocateDockingPane(1880777));
				bwHeader.namesAvailable = (UInt32)((Int32)(bwHeader.activeUri & LineTableEditorAttribute.AllocateDockingPane(1880781)) >> LineTableEditorAttribute.AllocateDockingPane(1880785)) > (UInt32)LineTableEditorAttribute.AllocateDockingPane(1880789);
				currentIndex += LineTableEditorAttribute.AllocateDockingPane(1880793);
				// The subtraction is done in 64 bits, so a currentIndex past the segment end gives
				// a negative value and fails the check instead of wrapping to a large unsigned
				// number.
				if ((Int64)segment.outputAvailable - currentIndex < LineTableEditorAttribute.AllocateDockingPane(1880797))
				{
					throw new ConfigDesigner(string.Format(ToolboxStream.ListImage(551006), segment.activeUri));
				}
				bwHeader.firstNames = (UInt32)ProcessCollection.ListImage(data, currentIndex);
				bwHeader.sessionToken = (UInt32)ProcessCollection.ListImage(data, currentIndex + LineTableEditorAttribute.AllocateDockingPane(1880801));
				bwHeader.outputAvailable = ProcessCollection.ListImage(data, currentIndex + LineTableEditorAttribute.AllocateDockingPane(1880805));
				bwHeader.categoryAvailable = ProcessCollection.ListImage(data, currentIndex + LineTableEditorAttribute.AllocateDockingPane(1880809));
				currentIndex += LineTableEditorAttribute.AllocateDockingPane(1880813);
				if ((Int64)segment.outputAvailable - currentIndex < LineTableEditorAttribute.AllocateDockingPane(1880817))
				{
					throw new ConfigDesigner(string.Format(ToolboxStream.ListImage(551006), segment.activeUri));
				}
				// These two values go through a different ProcessCollection reader than the four
				// above.
				bwHeader.lastSyncObject = (UInt32)ProcessCollection.AllocateDockingPane(data, currentIndex);
				bwHeader.userDataSet = (UInt32)ProcessCollection.AllocateDockingPane(data, currentIndex + LineTableEditorAttribute.AllocateDockingPane(1880821));
				currentIndex += LineTableEditorAttribute.AllocateDockingPane(1880825);
				if ((bwHeader.parentColor ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1880829))
				{
					// Sized from urlAvailable the same way blockBuffer is sized from
					// categoryAvailable in AllocateDockingPane.
					Int32 statusSize = DeploymentConverter.ConnectPage(bwHeader.urlAvailable);
					wordBuffer = new Byte[statusSize];
				}
				fileHeader = StubQueue.FormatNetwork(activeUri, opData.activeUri, opData.firstNames);
				Int32 blockMask = DisconnectFile(activeUri, segment, bwHeader, data, currentIndex, (Int32)((Int64)segment.outputAvailable - currentIndex), fileHeader, wordBuffer);
				return blockMask;
			}
		}
	}
	/// <summary>
	/// The three constants are distinct powers of two, so they can be combined and tested as
	/// separate bits.
	/// </summary>
	internal class IconStream
	{
		internal UInt32 activeUri = default(UInt32);
		internal UInt32 firstNames = default(UInt32);
		internal Int32 sessionToken = default(Int32);
		internal Int32 outputAvailable = default(Int32);
		internal Byte[] categoryAvailable = null;
		internal const Int32 lastSyncObject = (Int32)1;
		internal const Int32 userDataSet = (Int32)2;
		internal const Int32 parentColor = (Int32)4;
	}
	/// <summary>
	/// firstNames lets each entry point to a TemplateType, whose array holds further entries, so
	/// the two types can form a tree.
	/// </summary>
	internal class SymbolResolver
	{
		internal Int32 activeUri = default(Int32);
		internal Byte sessionToken = default(Byte);
		internal Byte outputAvailable = default(Byte);
		internal Byte categoryAvailable = default(Byte);
		internal TemplateType firstNames = null;
	}
	internal class TemplateType
	{
		internal Int32 activeUri = default(Int32);
		internal SymbolResolver[] firstNames = null;
	}
	internal class ToolboxService
	{
		internal Int32 activeUri = default(Int32);
		internal Int32 firstNames = default(Int32);
		internal Int32 sessionToken = default(Int32);
		internal ToolboxService()
		{
		}
		internal ToolboxService(Int32 activeUri, Int32 firstNames, Int32 sessionToken)
		{
			this.activeUri = activeUri;
			this.firstNames = firstNames;
			this.sessionToken = sessionToken;
		}
	}
	internal class NodeLayout
	{
		internal bool activeUri = default(bool);
		internal Int32 firstNames = default(Int32);
		internal List<ToolboxService> sessionToken = null;
		internal NodeLayout()
		{
		}
		/// <summary>
		/// Copies the array into a new list, so later changes to the array do not reach
		/// sessionToken; a null array makes the List constructor throw ArgumentNullException.
		/// </summary>
		internal NodeLayout(bool activeUri, Int32 firstNames, ToolboxService[] sessionToken)
		{
			this.activeUri = activeUri;
			this.firstNames = firstNames;
			this.sessionToken = new List<ToolboxService>(sessionToken);
		}
	}
}
