/*
 * Loads an image through MemoryContext: Reduce lets the context read the stream, takes the picture
 * it produces and rebuilds the palette from that picture's colour entry. EnablePage is the
 * two-byte signature test ImageLayout.TestRegistry uses before constructing this type.
 */
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
    public class FileType : ImageLayout
    {
        public FileType(Stream stream)
        {
            Reduce(stream);
        }

        public FileType(string path)
        {
            // The file is closed once Reduce returns.
            using (var stream = System.IO.File.OpenRead(path))
            {
                Reduce(stream);
            }
        }

        #region Methods

        internal void Reduce(Stream stream)
        {
            var context = new MemoryContext();

            context.AllocateSymbol(stream);

            InsertActivator = context.ShowToolbox();
            // Must follow the picture assignment, since the palette is built from the new
            // picture's entry.
            lastSyncObject = DockingPaneInfo.ReplaceOptions(InsertActivator[DomainList.variableList]);
        }

        #endregion

        #region Properties

        public override int OrderStream
        {
            get => InsertActivator.PrintQueue(DomainList.nameHandle, 0);
            set
            {
                // Zero and negative sizes are refused.
                if (value <= 0)
                {
                    throw new System.ArgumentOutOfRangeException(nameof(value), "Width must be a value greater than 0");
                }

                InsertActivator[DomainList.nameHandle] = new ContextHelper(value);
            }
        }

        public override int BuildSymbol
        {
            get => InsertActivator.PrintQueue(DomainList.addressID, 0);
            set
            {
                if (value <= 0)
                {
                    throw new System.ArgumentOutOfRangeException(nameof(value), "Height must be a value greater than 0");
                }

                InsertActivator[DomainList.addressID] = new ContextHelper(value);
            }
        }
        #endregion

        internal static bool EnablePage(Stream stream)
        {
            var header = new byte[9];

            // An empty or short stream leaves the unread header bytes 0, so for an empty stream
            // byte 0 fails the test and false is returned.
            stream.Read(header, 0, 9);

            // Seeks to the start, not to the prior position; only the first two of the nine bytes
            // read are compared.
            stream.Seek(0, SeekOrigin.Begin);

            var isFile = header[0] == 0x0A
                              && header[1] == 0x33;

            return isFile;
        }
    }
}
