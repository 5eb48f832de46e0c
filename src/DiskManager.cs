using System.Collections.Generic;
using System.Windows.Forms;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Fills the character lookup table from embedded data.
    /// </summary>
    public class DiskManager : ComponentList
    {
        internal const char urlHandle = 'ú';
        internal const char cancelToken = 'û';

        private const int UriIdOffset = 1327878;
        private const int CaptionOffset = 393968;
        private const int FirstEntryOffset = 1327882;
        private const int EntrySize = 23;
        private const int EntryCount = 105;

        /// <summary>
        /// Initializes a new instance of the DiskManager class.
        /// </summary>
        public DiskManager() { }

        /// <summary>
        /// Initializes a new instance of the DiskManager class with the specified active file URI.
        /// </summary>
        /// <param name="activeUri">The URI passed on to the base class.</param>
        public DiskManager(string activeUri) : base(activeUri) { }
        protected override void GenerateLine()
        {
            // The base setup runs first, before this table is filled.
            base.GenerateLine();

            // The marker is read 4 bytes before the first entry's offset.
            uriID = (char)LineTableEditorAttribute.AllocateDockingPane(UriIdOffset);
            captionAvailable = ToolboxStream.ListImage(CaptionOffset);

            for (int entry = 0; entry < EntryCount; entry++)
            {
                // Entries sit back to back with a stride of 23, so entry 2 starts at 1327882 + 2 *
                // 23 = 1327928; the 16-byte header leaves 7 bytes before the next entry.
                int offset = FirstEntryOffset + entry * EntrySize;
                Dictionary<char, ControlList> table = lastCaption;
                int key = LineTableEditorAttribute.AllocateDockingPane(offset);
                int code = LineTableEditorAttribute.AllocateDockingPane(offset + 4);
                int width = LineTableEditorAttribute.AllocateDockingPane(offset + 8);
                // The array length is read from the fourth field, so the byte copy below fills
                // exactly that many bytes.
                byte[] bytes = new byte[LineTableEditorAttribute.AllocateDockingPane(offset + 12)];
                LineTableEditorAttribute.AllocateSymbol(bytes, offset + 16);
                // Indexer assignment means a repeated key replaces the earlier entry instead of
                // throwing.
                table[(char)key] = new ControlList((char)code, width, bytes);
            }
        }

        protected internal virtual string ReplaceCommand()
        {
            return timerCount;
        }
    }
}
