/*
 * Loads an image whose bytes are kept whole. Reduce copies the input into an OptionsSet held as
 * the picture's ReplaceCommand, reads width, height and a depth code from it through
 * ConfigCollection, and records these as picture entries. ReduceVector is the byte-signature test
 * ImageLayout.TestRegistry runs before choosing this type, and the size properties read and write
 * the entries Reduce fills.
 */
using System;
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
    public class BuilderTree : ImageLayout
    {
        #region Constructors

        public BuilderTree(string path)
        {
            // The file is closed once Reduce returns, because by then the bytes are held in
            // ReplaceCommand.
            using (var stream = new System.IO.FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read))
            {
                Reduce(stream);
            }
        }

        public BuilderTree(System.IO.Stream input)
        {
            Reduce(input);
        }

        private void Reduce(System.IO.Stream input)
        {
            // Copies in 16384-byte chunks until Read returns 0, so when each Read fills the buffer
            // a 40000-byte stream is written as 16384, 16384 and 7232 bytes.
            var buffer = new byte[16384];

            InsertActivator.ReplaceCommand = new OptionsSet();
            var bytesRead = input.Read(buffer, 0, buffer.Length);

            while (bytesRead > 0)
            {
                InsertActivator.ReplaceCommand.Write(buffer, 0, bytesRead);

                bytesRead = input.Read(buffer, 0, buffer.Length);
            }

            // Rewound so the header parse starts at the first byte.
            InsertActivator.ReplaceCommand.Position = 0;

            var managedDecoder = new ConfigCollection();

            var width = 0;
            var height = 0;
            var bitDepth = 0;

            try
            {

                // If parsing throws, width, height and bitDepth stay 0 and loading continues with
                // those values.
                managedDecoder.ConnectPage(InsertActivator.ReplaceCommand, out width, out height, out bitDepth);
            }
            catch (Exception)
            {

            }

            // Rewound again so the stored copy starts at its first byte for later readers.
            InsertActivator.ReplaceCommand.Position = 0;

            InsertActivator[DomainList.parentKeywords] = DomainList.userDataInitialized;
            InsertActivator[DomainList.nameHandle] = new ContextHelper(width);
            InsertActivator[DomainList.addressID] = new ContextHelper(height);
            // The component depth entry is always 8, whatever depth code the header gave.
            InsertActivator[DomainList.nodeEnabled] = new ContextHelper(8);

            // Only codes 1, 3 and 4 set the colour entry; any other code, including 0 after a
            // failed parse, leaves it unset.
            switch (bitDepth)
            {
                case 1:
                    InsertActivator[DomainList.variableList] = DomainList.lastReason;
                    break;
                case 3:
                    InsertActivator[DomainList.variableList] = DomainList.rootUrl;
                    break;
                case 4:
                    InsertActivator[DomainList.variableList] = DomainList.managerLength;
                    break;
            }
        }
        #endregion

        #region Public Properties

        public override int OrderStream
        {
            get => InsertActivator.PrintQueue(DomainList.nameHandle, 0);
            set
            {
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

        internal static bool ReduceVector(Stream input)
        {
            var isJpeg = false;

            // Streams of 11 bytes or fewer are reported as not matching without being read.
            if (input.Length > 11)
            {
                var header = new byte[11];

                input.Read(header, 0, 11);

                // Seeks to the start, not to the position held before the read.
                input.Seek(0, SeekOrigin.Begin);

                // Only bytes 0 to 3 are compared; bytes 4 to 10 are read but not checked.
                isJpeg = header[0] == 0xFF
                              && header[1] == 0xD8
                              && (header[3] == 0xE0 || header[3] == 0xE1)
                              && header[2] == 0xFF;
            }

            return isJpeg;
        }


    }
}
