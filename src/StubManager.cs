/*
 * Parses a stream into a WindowProvider. ReadSIZ reads a fixed record sequentially from the
 * reader's current position. ReadCod, ReadID and ReadQuantization then each seek to an offset
 * recorded in that record, so ReadSIZ must run first. ListImage merges the four results: a name,
 * counts, a four-entry selection array and a per-component value map with a default.
 */
using System;
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class StubManager
    {
        /// <summary>
        /// Used only when the stream's own name is empty, as the source of a fallback id.
        /// </summary>
        protected string _path;

        internal StubManager(string path)
        {
            _path = path;
        }

        internal WindowProvider ListImage(Stream stream)
        {
            ToolboxTree reader = new ToolboxTree(stream);

            // The next three reads seek using offsets from j2k, so their order after ReadSIZ
            // matters, but not among themselves.
            QueueTree j2k = ReadSIZ(reader);
            ConnectionInvoker cod = ReadCod(reader, (long)j2k.CodeBlockOffset);
            string id = ReadID(reader, (long)j2k.CharmsMarkerOffset);

            if (id == "")
            {
                // The fallback id is the text after the last separator string, or from a constant
                // start when none is found. It runs up to the last end marker, or to the path's
                // end. Substring throws when that marker lies before the start.
                int fileStart = _path.LastIndexOf(ToolboxStream.ListImage(432338));
                fileStart = (fileStart == LineTableEditorAttribute.AllocateDockingPane(1448015) ? LineTableEditorAttribute.AllocateDockingPane(1448023) : fileStart + LineTableEditorAttribute.AllocateDockingPane(1448019));
                int fileEnd = _path.LastIndexOf(ToolboxStream.ListImage(50625));
                fileEnd = (fileEnd == LineTableEditorAttribute.AllocateDockingPane(1448027) ? _path.Length : fileEnd);
                id = _path.Substring(fileStart, fileEnd - fileStart);
            }
            var quantization = ReadQuantization(reader, (long)j2k.QuantizationOffset, j2k.FirstComponent, j2k.LastComponent);
            WindowProvider info = new WindowProvider();
            info.EnableVector = id;
            info.FreeOutline = (!((j2k.StyleFlags & LineTableEditorAttribute.AllocateDockingPane(1448031)) != LineTableEditorAttribute.AllocateDockingPane(1448035) && j2k.PLT != j2k.ColorChannels) ? LineTableEditorAttribute.AllocateDockingPane(1448043) : LineTableEditorAttribute.AllocateDockingPane(1448039)) != 0;
            info.OrderEditor = j2k.GrayChannels;
            info.TestRegistry = cod.NumberOfDecompositions;
            info.EnableActivity = cod.CodeBlockStyle;
            // Selection has four entries set from FreeOutline, negated CodeBlockStyle, and the two
            // channel counts each adjusted by constants; CreateHeader saves it under windowLength.
            double[] selection = new double[LineTableEditorAttribute.AllocateDockingPane(1448047)];
            selection[LineTableEditorAttribute.AllocateDockingPane(1448051)] = info.FreeOutline ? LineTableEditorAttribute.AllocateDockingPane(1448059) : LineTableEditorAttribute.AllocateDockingPane(1448055);
            selection[LineTableEditorAttribute.AllocateDockingPane(1448063)] = -(cod.CodeBlockStyle + LineTableEditorAttribute.AllocateDockingPane(1448067));
            selection[LineTableEditorAttribute.AllocateDockingPane(1448071)] = j2k.ColorChannels + LineTableEditorAttribute.AllocateDockingPane(1448075);
            selection[LineTableEditorAttribute.AllocateDockingPane(1448079)] = j2k.GrayChannels + LineTableEditorAttribute.AllocateDockingPane(1448083);
            info.ResolveSelection = selection;
            info.ExitMemory = cod.WaveletTranformation / LineTableEditorAttribute.FormatNetwork(1448087);
            info.ReplaceOptions = LineTableEditorAttribute.BuildAssembly(1448091);
            info.ReduceVector = cod.Transformation;
            info.EditIcon = j2k.FirstComponent;
            info.SelectServer = j2k.LastComponent;
            double disableFunc = LineTableEditorAttribute.BuildAssembly(1448099);
            // Component i takes quantization[i - FirstComponent]; with FirstComponent 3, i = 3
            // reads [0] and i = 4 reads [1]. The value at one constant index becomes
            // DisableFunction, the default for unmapped codes, else a constant.
            for (int i = j2k.FirstComponent; (i > j2k.LastComponent ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1448115); i += LineTableEditorAttribute.AllocateDockingPane(1448111))
            {
                info.SearchToolbox[i] = quantization[i - j2k.FirstComponent];
                if (i == LineTableEditorAttribute.AllocateDockingPane(1448107))
                    disableFunc = quantization[i - j2k.FirstComponent];
            }
            info.DisableFunction = disableFunc;

            return info;
        }

        /// <summary>
        /// Reads every field in a fixed order with no seek, so the reader must be positioned at the
        /// record's start.
        /// </summary>
        private QueueTree ReadSIZ(PluginEventArgs reader)
        {
            QueueTree j2k = new QueueTree();

            j2k.SIZ = reader.DisconnectFile();
            j2k.SizLength = reader.BuildAssembly();
            j2k.SizData = reader.PublishTreeNode(LineTableEditorAttribute.AllocateDockingPane(1448119));

            j2k.Format = reader.DisconnectFile();
            j2k.Width = reader.DisconnectFile();
            j2k.Height = reader.DisconnectFile();
            j2k.XTile = reader.DisconnectFile();
            j2k.GrayChannels = reader.DisconnectFile();
            j2k.YTile = reader.DisconnectFile();
            j2k.XOffset = reader.DisconnectFile();
            j2k.XTileOffset = (byte)reader.AllocateSymbol();
            j2k.YTileOffset = (byte)reader.AllocateSymbol();
            j2k.Levels = (byte)reader.AllocateSymbol();

            j2k.CandidateSelection = reader.DisconnectFile();
            j2k.CodingStyle = (byte)reader.AllocateSymbol();
            j2k.COCCandidate = reader.DisconnectFile();
            j2k.TLM = reader.DisconnectFile();
            j2k.StyleFlags = (byte)reader.AllocateSymbol();
            j2k.PLT = reader.DisconnectFile();
            j2k.ColorChannels = reader.DisconnectFile();
            j2k.FirstComponent = (byte)reader.AllocateSymbol();
            j2k.LastComponent = (byte)reader.AllocateSymbol();
            j2k.ComponentDepth = (byte)reader.AllocateSymbol();
            j2k.ComponentFlags = (byte)reader.AllocateSymbol();
            j2k.QCDCandidate = reader.DisconnectFile();
            j2k.SodOffset = reader.BuildAssembly();
            j2k.EoiOffset = reader.BuildAssembly();
            j2k.QcdOffsetFromCod = reader.BuildAssembly();
            j2k.NextMarkerOffset = reader.BuildAssembly();
            j2k.CompCandidate = reader.DisconnectFile();
            j2k.CodeBlockOffset = reader.BuildAssembly();
            j2k.QuantizationOffset = reader.BuildAssembly();
            j2k.TileOffset = reader.BuildAssembly();
            j2k.TileLength = reader.BuildAssembly();
            j2k.DataOffset = reader.BuildAssembly();
            j2k.CharmsMarkerOffset = reader.BuildAssembly();

            return j2k;
        }

        private ConnectionInvoker ReadCod(PluginEventArgs reader, long offset)
        {
            // Moves to CodeBlockOffset, then reads all of ConnectionInvoker's fields in
            // declaration order.
            reader.ShowToolbox.Seek(offset, (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1448123));

            ConnectionInvoker cod = new ConnectionInvoker();

            cod.CodingStyle = reader.DisconnectFile();
            cod.StyleData = reader.PublishTreeNode(LineTableEditorAttribute.AllocateDockingPane(1448127));

            cod.NumberOfDecompositions = reader.DisconnectFile();
            cod.Transformation = reader.DisconnectFile();
            cod.CodeBlockWidthExp = reader.DisconnectFile();
            cod.CodeBlockStyle = reader.DisconnectFile();
            cod.WaveletTranformation = reader.AllocateDockingPane();
            cod.PrecinctSize = reader.AllocateDockingPane();
            cod.XcbExp = reader.AllocateDockingPane();
            cod.YcbExp = reader.AllocateDockingPane();
            cod.PwExp = reader.AllocateDockingPane();
            cod.PhExp = reader.AllocateDockingPane();
            cod.CodeBlockHeightExp = reader.AllocateDockingPane();

            return cod;
        }

        private string ReadID(PluginEventArgs reader, long position)
        {
            reader.ShowToolbox.Seek(position, (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1448131));
            // Reads a fixed-size byte block; the scan limit below must not exceed its length.
            byte[] title = reader.PublishTreeNode(LineTableEditorAttribute.AllocateDockingPane(1448135));

            int len = LineTableEditorAttribute.AllocateDockingPane(1448139);
            // len stops at the first terminator byte or at the scan limit, and OpenDockingPane
            // decodes len bytes from a constant offset.
            while (len < LineTableEditorAttribute.AllocateDockingPane(1448151))
            {
                if (title[len] == LineTableEditorAttribute.AllocateDockingPane(1448143))
                    break;

                len += LineTableEditorAttribute.AllocateDockingPane(1448147);
            }

            string result = ResourceService.EnableVector.OpenDockingPane(title, LineTableEditorAttribute.AllocateDockingPane(1448155), len);

            return result;
        }

        private int[] ReadQuantization(PluginEventArgs reader, long position, byte start, byte limit)
        {
            // The array size is the component span plus a constant, and one unsigned value is read
            // per slot after the seek.
            int[] values = new int[limit - start + LineTableEditorAttribute.AllocateDockingPane(1448159)];

            reader.ShowToolbox.Seek(position, (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1448163));

            for (int i = LineTableEditorAttribute.AllocateDockingPane(1448167); i < values.Length; i += LineTableEditorAttribute.AllocateDockingPane(1448171))
                values[i] = reader.DisconnectFile();

            return values;
        }
    }
}
