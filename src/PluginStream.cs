/*
 * Builds a PluginTable-derived object from either a parsed image stream or an existing PaneScope
 * header. The stream path parses a WindowProvider, turns it into an XmlFile document with
 * CreateHeader, and stores that document in messageID. The header path stores the given document
 * and rebuilds _colorTable from it. Both paths set namesAvailable and end with PostConstruct,
 * which reads the nested header back to create fontCollection. DeleteConfig, ExitMemory and
 * SplitDrive later answer from the scale, that header and _colorTable.
 */
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
    public class PluginStream : PluginTable
    {
        /// <summary>
        /// Per-code values that SplitDrive looks up; CreateHeader fills it, and it is saved under
        /// firstOptions so the header constructor can restore it.
        /// </summary>
        private double[] _colorTable;

        internal PluginStream(Stream inputStream, bool inputIsJpg, Stream alphaChannelStream, double scale, bool useCompression)
        {
            ViewTreeNode = scale;

            // A true inputIsJpg uses ProcessContext; otherwise the StubManager reader parses the
            // stream, given an empty path.
            var header = inputIsJpg
                ? ProcessContext.ConnectPage(inputStream)
                : new StubManager("").ListImage(inputStream);

            // The alpha stream reaches CreateHeader only when useCompression is true; otherwise it
            // is ignored.
            messageID = CreateHeader(header, useCompression ? alphaChannelStream : null);

            namesAvailable = ResourceService.EnableVector;

            PostConstruct();
        }

        internal PluginStream(PaneScope header)
        {
            messageID = header;

            // _colorTable is set only when firstOptions holds a ProjectCollection.
            var scanData = header[DomainList.firstOptions] as ProjectCollection;
            if (scanData != null)
            {
                var colorTable = scanData.SplitIcon();

                // begin and end come from the header, with constant defaults when their keys are
                // absent.
                var begin = header.PrintQueue(ToolboxStream.ListImage(432225), LineTableEditorAttribute.AllocateDockingPane(1447919));
                var end = header.PrintQueue(ToolboxStream.ListImage(433275), LineTableEditorAttribute.AllocateDockingPane(1447923));

                _colorTable = new double[LineTableEditorAttribute.AllocateDockingPane(1447927)];

                // Copies colorTable from its index 0 into _colorTable from index begin, so
                // colorTable[i - begin] lands at code i.
                for (var i = begin; (i > end ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1447935); i += LineTableEditorAttribute.AllocateDockingPane(1447931))
                    _colorTable[i] = colorTable[i - begin];
            }

            // CreateHeader stores messageToken under syncObjectToken, so headers it produced carry
            // this entry.
            namesAvailable = ActivatorManager.CloseXmlFile(header[DomainList.syncObjectToken]);

            PostConstruct();
        }

        public static PluginStream IncreaseAssistant(string path, string form, double scale, bool useCompression)
        {
            // Both files are opened even when useCompression is false, so the form file must
            // exist. Both streams are disposed as soon as the object returns, so all reading from
            // them happens during construction.
            using (var inputStream = new FileStream(path, (FileMode)LineTableEditorAttribute.AllocateDockingPane(1447659), (FileAccess)LineTableEditorAttribute.AllocateDockingPane(1447663), (FileShare)LineTableEditorAttribute.AllocateDockingPane(1447667)))
            using (var alphaChannelStream = new FileStream(form, (FileMode)LineTableEditorAttribute.AllocateDockingPane(1447671), (FileAccess)LineTableEditorAttribute.AllocateDockingPane(1447675), (FileShare)LineTableEditorAttribute.AllocateDockingPane(1447679)))
            {
                return IncreaseAssistant(inputStream, alphaChannelStream, scale, useCompression);
            }
        }

        public static PluginStream ReplaceAssembly(string path, string form, double scale, bool useCompression)
        {
            using (var inputStream = new FileStream(path, (FileMode)LineTableEditorAttribute.AllocateDockingPane(1447683), (FileAccess)LineTableEditorAttribute.AllocateDockingPane(1447687), (FileShare)LineTableEditorAttribute.AllocateDockingPane(1447691)))
            using (var alphaChannelStream = new FileStream(form, (FileMode)LineTableEditorAttribute.AllocateDockingPane(1447695), (FileAccess)LineTableEditorAttribute.AllocateDockingPane(1447699), (FileShare)LineTableEditorAttribute.AllocateDockingPane(1447703)))
            {
                return ReplaceAssembly(inputStream, alphaChannelStream, scale, useCompression);
            }
        }

        public static PluginStream IncreaseAssistant(Stream inputStream, Stream alphaChannelStream, double scale, bool useCompression)
        {
            // Differs from ReplaceAssembly only in the constant that sets inputIsJpg.
            return new PluginStream(inputStream, LineTableEditorAttribute.AllocateDockingPane(1447707) != 0, alphaChannelStream, scale, useCompression);
        }

        public static PluginStream ReplaceAssembly(Stream inputStream, Stream alphaChannelStream, double scale, bool useCompression)
        {
            return new PluginStream(inputStream, LineTableEditorAttribute.AllocateDockingPane(1447711) != 0, alphaChannelStream, scale, useCompression);
        }

        private XmlFile CreateHeader(WindowProvider options, Stream blob)
        {
            _colorTable = new double[LineTableEditorAttribute.AllocateDockingPane(1447715)];
            // Indices present in SearchToolbox take their own value, and every other index takes
            // DisableFunction; with keys 5 and 6 only, _colorTable[5] and [6] are set from the map
            // and the rest get the default.
            for (var i = LineTableEditorAttribute.AllocateDockingPane(1447719); i < LineTableEditorAttribute.AllocateDockingPane(1447727); i += LineTableEditorAttribute.AllocateDockingPane(1447723))
                if (options.SearchToolbox.ContainsKey(i))
                    _colorTable[i] = options.SearchToolbox[i];
                else
                    _colorTable[i] = options.DisableFunction;

            var delta = new XmlFile();
            delta[DomainList.dataInstance] = DomainList.containerInitialized;
            // Builds the name from a constant prefix plus the converted EnableVector; doc's
            // firstAddress and optionsInitialized repeat the same construction.
            delta[DomainList.valuesHeader] = new StubToken($"{ToolboxStream.ListImage(5137)}{PaneLoader.BuildAssembly(options.EnableVector)}");
            delta[DomainList.childSession] = new ContextHelper(options.TestRegistry);
            delta[DomainList.dataToken] = new ContextHelper(options.OrderEditor);
            delta[DomainList.messageSet] = new ContextHelper(options.EnableActivity);
            delta[DomainList.nextContainer] = new ContextHelper(options.ExitMemory);
            delta[DomainList.cancelEnabled] = new ContextHelper(options.ReplaceOptions);
            // ResolveSelection holds the selection array built in StubManager.ListImage;
            // PostConstruct reads it back as jp2.
            delta[DomainList.windowLength] = new ProjectCollection(options.ResolveSelection);
            delta[DomainList.userDataMap] = new ContextHelper((double)options.SaveBuilder);

            if (blob != null)
            {
                var blobValues = new int[LineTableEditorAttribute.AllocateDockingPane(1447731)];
                // ConnectPage replaces blobValues with the per-segment lengths and returns the
                // joined payloads.
                var blobStore = MenuItemType.ConnectPage(blob, out blobValues);
                var alphaManger = new PcitureLayout();
                alphaManger.ReplaceCommand = CommandFactory.AttachToolbar(blobStore);

                // AttachToolbar has already consumed blobStore, so it is disposed before the
                // header is finished.
                blobStore.Dispose();
                blobStore = null;

                alphaManger[DomainList.parentKeywords] = DomainList.nextWrapper;
                // Three of the recorded segment lengths are stored as numbers in the alpha entry.
                alphaManger[DomainList.fontCache] = new ContextHelper((double)blobValues[LineTableEditorAttribute.AllocateDockingPane(1447735)]);
                alphaManger[DomainList.sessionAvailable] = new ContextHelper((double)blobValues[LineTableEditorAttribute.AllocateDockingPane(1447739)]);
                alphaManger[DomainList.previousMessage] = new ContextHelper((double)blobValues[LineTableEditorAttribute.AllocateDockingPane(1447743)]);

                delta[DomainList.lastSession] = alphaManger;
            }

            var doc = new XmlFile();
            doc[DomainList.dataInstance] = DomainList.windowAvailable;
            doc[DomainList.cancelMap] = DomainList.dataDisposed;
            doc[DomainList.firstAddress] = new StubToken($"{ToolboxStream.ListImage(5137)}{PaneLoader.BuildAssembly(options.EnableVector)}");
            doc[DomainList.optionsInitialized] = new StubToken($"{ToolboxStream.ListImage(5137)}{PaneLoader.BuildAssembly(options.EnableVector)}");
            doc[DomainList.syncObjectToken] = DomainList.messageToken;
            doc[DomainList.firstValues] = new ContextHelper(LineTableEditorAttribute.BuildAssembly(1447747));
            doc[DomainList.activePath] = new ContextHelper(LineTableEditorAttribute.BuildAssembly(1447755));
            var jp2 = new ProjectCollection(_colorTable);
            // The outer document keeps _colorTable under firstOptions and the image header under
            // containerInitialized; PostConstruct, DeleteConfig and the header constructor read
            // those keys back.
            doc[DomainList.firstOptions] = jp2;
            doc[DomainList.containerInitialized] = delta;
            return doc;
        }

        private void PostConstruct()
        {
            // With no nested header, fontCollection stays unset.
            var header = BatchBuildToolbox[DomainList.containerInitialized] as PaneScope;
            if (header != null)
            {
                // Substring throws ArgumentOutOfRangeException when the stored name is shorter
                // than the cut index.
                var closeLine = PaneLoader.AllocateSymbol(header.RebuildXmlFile(ToolboxStream.ListImage(429789), ToolboxStream.ListImage(5137)).Substring(LineTableEditorAttribute.AllocateDockingPane(1447763)));

                var jp2 = header[DomainList.windowLength] as ProjectCollection;
                // A header without a windowLength collection falls back to a zero-filled array of
                // constant length.
                if (jp2 == null)
                    jp2 = new ProjectCollection(new double[LineTableEditorAttribute.AllocateDockingPane(1447767)]);

                // Each dimension uses its constant default when the key is missing.
                var width = header.ResolvePane(ToolboxStream.ListImage(429808), LineTableEditorAttribute.BuildAssembly(1447771));
                var height = header.ResolvePane(ToolboxStream.ListImage(429823), LineTableEditorAttribute.BuildAssembly(1447779));
                var tileWidth = header.ResolvePane(ToolboxStream.ListImage(429840), LineTableEditorAttribute.BuildAssembly(1447787));
                var tileHeight = header.ResolvePane(ToolboxStream.ListImage(429857), LineTableEditorAttribute.BuildAssembly(1447795));
                var xOffset = header.ResolvePane(ToolboxStream.ListImage(429878), LineTableEditorAttribute.BuildAssembly(1447803));
                var yOffset = header.ResolvePane(ToolboxStream.ListImage(429895), LineTableEditorAttribute.BuildAssembly(1447811));
                var colorChannels = header.ResolvePane(ToolboxStream.ListImage(429908), LineTableEditorAttribute.BuildAssembly(1447819));
                var grayChannels = header.ResolvePane(ToolboxStream.ListImage(429921), LineTableEditorAttribute.BuildAssembly(1447827));
                var levels = header.ResolvePane(ToolboxStream.ListImage(429940), LineTableEditorAttribute.BuildAssembly(1447835));
                var scanData = jp2.SplitIcon();

                fontCollection = new FileSite(closeLine, width, height, tileWidth, tileHeight, xOffset, yOffset, colorChannels, grayChannels, levels, scanData);
            }
        }

        internal override double DeleteConfig
        {
            get
            {
                double result;
                var header = BatchBuildToolbox[DomainList.containerInitialized] as PaneScope;

                // Uses the tileHeight key first, then the width key when the result is below a
                // threshold, then a constant. The value is then scaled by ViewTreeNode and divided
                // by a constant; for example, scale 2 and result 300 give 600 over that divisor.
                result = header.ResolvePane(ToolboxStream.ListImage(429857), LineTableEditorAttribute.BuildAssembly(1447851));
                if (result < LineTableEditorAttribute.BuildAssembly(1447859))
                {
                    result = header.ResolvePane(ToolboxStream.ListImage(429808), LineTableEditorAttribute.BuildAssembly(1447867));
                    if (result < LineTableEditorAttribute.BuildAssembly(1447875))
                        result = LineTableEditorAttribute.BuildAssembly(1447883);
                }

                return ViewTreeNode * result / LineTableEditorAttribute.BuildAssembly(1447891);
            }
        }

        internal override double ExitMemory
        {
            get
            {
                return ViewTreeNode;
            }
        }

        internal override bool FreeOutline
        {
            get { return LineTableEditorAttribute.AllocateDockingPane(1447899) != 0; }
        }

        internal override byte[] ResolveSelection(ActivatorManager stream, string path, double[] token, bool isEncoded)
        {
            // The stream argument is ignored; namesAvailable is passed to the base instead.
            return base.ResolveSelection(namesAvailable, path, token, isEncoded);
        }

        public override double SplitDrive(char character)
        {
            // The character is encoded with ResourceService.EnableVector, and one byte of the
            // encoding is the lookup index.
            byte[] values = ResourceService.EnableVector.DeleteIcon(character.ToString());
            double result = LineTableEditorAttribute.BuildAssembly(1447903);
            // A byte at or beyond _colorTable.Length returns the constant default rather than
            // throwing.
            if (values[LineTableEditorAttribute.AllocateDockingPane(1447911)] < _colorTable.Length)
                result = _colorTable[values[LineTableEditorAttribute.AllocateDockingPane(1447915)]];

            return result;
        }
    }
}
