/*
 * Splits a stream into consecutive segments, copies their payloads into one OptionsSet, and
 * returns each declared length through offsets. A segment is a marker byte, a byte matching its
 * segHeader entry, a four-byte length, then the payload.
 */
using System;
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class MenuItemType
    {
        internal static OptionsSet ConnectPage(Stream stream, out int[] offsets)
        {
            int fileLength = (int)stream.Length;
            int segLength;
            OptionsSet result = new OptionsSet();

            offsets = new int[LineTableEditorAttribute.AllocateDockingPane(1447943)];
            byte[] segHeader = new byte[LineTableEditorAttribute.AllocateDockingPane(1447947)];
            LineTableEditorAttribute.AllocateSymbol(segHeader, 1447951);

            // off indexes both segHeader and offsets, so each array needs at least as many entries
            // as the loop runs.
            for (int off = LineTableEditorAttribute.AllocateDockingPane(1447955); off < LineTableEditorAttribute.AllocateDockingPane(1448011); off += LineTableEditorAttribute.AllocateDockingPane(1448007))
            {
                if ((stream.ReadByte() == LineTableEditorAttribute.AllocateDockingPane(1447959) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1447963))
                    throw new Exception(ToolboxStream.ListImage(434803) + off.ToString() + ToolboxStream.ListImage(434820));
                if ((stream.ReadByte() == segHeader[off] ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1447967))
                    throw new Exception(ToolboxStream.ListImage(434803) + off.ToString() + ToolboxStream.ListImage(434893));

                segLength = stream.ReadByte();
                // The length is summed from four bytes in stream order, each shifted by its own
                // constant; ReadByte returns -1 at end of stream, which can make the sum negative.
                segLength += stream.ReadByte() << LineTableEditorAttribute.AllocateDockingPane(1447971);
                segLength += stream.ReadByte() << LineTableEditorAttribute.AllocateDockingPane(1447975);
                segLength += stream.ReadByte() << LineTableEditorAttribute.AllocateDockingPane(1447979);
                offsets[off] = segLength;
                int cnt = segLength;
                // For one segment index, the payload size is the file length minus a constant and
                // two entries of offsets; an entry not yet read is still 0.
                if (off == LineTableEditorAttribute.AllocateDockingPane(1447983))
                    cnt = fileLength - LineTableEditorAttribute.AllocateDockingPane(1447987) - offsets[LineTableEditorAttribute.AllocateDockingPane(1447991)] - offsets[LineTableEditorAttribute.AllocateDockingPane(1447995)];

                long remaining = fileLength - stream.Position;
                // A 100-byte stream positioned at 40 leaves 60 bytes, so a count of 70 or -1
                // throws instead of over-reading.
                if (cnt < 0 || cnt > remaining)
                    throw new InvalidDataException("Segment " + off.ToString() + " has an invalid length.");

                byte[] segData = new byte[cnt];
                stream.Read(segData, LineTableEditorAttribute.AllocateDockingPane(1447999), segData.Length);
                result.Write(segData, LineTableEditorAttribute.AllocateDockingPane(1448003), cnt);
            }

            return result;
        }
    }
}
