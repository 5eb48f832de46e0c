/*
 * Plain record that StubManager.ReadSIZ fills in declaration order from the reader's current
 * position. ListImage copies some fields into a WindowProvider, and three offset fields direct the
 * later seeks.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    internal class QueueTree
    {
        internal ushort SIZ;
        internal ulong SizLength;
        internal byte[] SizData;
        internal ushort Format;
        internal ushort Width;
        internal ushort Height;
        internal ushort XTile;
        internal ushort GrayChannels;
        internal ushort YTile;
        internal ushort XOffset;
        internal byte XTileOffset;
        internal byte YTileOffset;
        internal byte Levels;
        internal ushort CandidateSelection;
        internal byte CodingStyle;
        internal ushort COCCandidate;
        internal ushort TLM;
        internal byte StyleFlags;
        internal ushort PLT;
        internal ushort ColorChannels;
        internal byte FirstComponent;
        internal byte LastComponent;
        internal byte ComponentDepth;
        internal byte ComponentFlags;
        internal ushort QCDCandidate;
        internal ulong SodOffset;
        internal ulong EoiOffset;
        internal ulong QcdOffsetFromCod;
        internal ulong NextMarkerOffset;
        internal ushort CompCandidate;
        /// <summary>
        /// CodeBlockOffset, QuantizationOffset and CharmsMarkerOffset are the seek targets for
        /// ReadCod, ReadQuantization and ReadID.
        /// </summary>
        internal ulong CodeBlockOffset;
        internal ulong QuantizationOffset;
        internal ulong TileOffset;
        internal ulong TileLength;
        internal ulong DataOffset;
        internal ulong CharmsMarkerOffset;
    }
}
