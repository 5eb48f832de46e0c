/*
 * Loads an input into a fresh PcitureLayout model. The bytes are held in an in-memory OptionsSet,
 * a DiskDictionary parsed from it must validate, and its values then fill the model's entries. The
 * parsed EditStub count decides how many value pairs are stored and which ExitMemory object is
 * created. OrderStream and BuildSymbol accept at most 1 here, and because Reduce sets them through
 * those setters, a parsed value above 1 aborts construction. A static probe compares a stream's
 * first eight bytes against two fixed patterns.
 */
using System;
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer {
    public class AspectSite : ImageLayout {
        public AspectSite(string path) {
            using (FileStream fileStream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.None)) {
                Reduce(fileStream);
            }
        }

        public AspectSite(Stream input) {
            Reduce(input);
        }

        private void Reduce(Stream input) {
            InsertActivator = new PcitureLayout();
            InsertActivator[DomainList.cancelMap] = DomainList.rootSyncObject;

            // An OptionsSet input becomes the model's buffer as the same object, and its position
            // is left as the caller set it.
            if (input is OptionsSet termsSelected) {
                InsertActivator.ReplaceCommand = termsSelected;
            } else {
                byte[] buffer = new byte[32 * 1024];
                InsertActivator.ReplaceCommand = new OptionsSet();
                // Stream.Read may return fewer bytes than asked, so the loop runs until it returns
                // 0; a 71,680-byte input is copied as 32,768, 32,768 and 6,144 bytes, and the
                // input is left at its end.
                int bytesCount = input.Read(buffer, 0, buffer.Length);
                while (bytesCount > 0) {
                    InsertActivator.ReplaceCommand.Write(buffer, 0, bytesCount);
                    bytesCount = input.Read(buffer, 0, buffer.Length);
                }

                // Rewinds the copy so DiskDictionary parses from the first byte.
                InsertActivator.ReplaceCommand.Position = 0L;
            }

            InsertActivator[DomainList.parentKeywords] = DomainList.fontPosition;

            DiskDictionary pdfStrucFile = new DiskDictionary(InsertActivator.ReplaceCommand);

            if (pdfStrucFile.ExitPciture() is false) {
                throw new MemorySite(ToolboxStream.ListImage(435785));
            }

            int maxValSubFile = 0;
            int minValSubFile = 0;
            if (pdfStrucFile.LoadDirectory && pdfStrucFile.EditStub == 2) {
                maxValSubFile = 1;
                minValSubFile = 1;
            }

            ProjectCollection pdfxPlDatFile = new ProjectCollection();
            // Adds two entries per EditStub; EditStub 3 gives six entries of 0, while EditStub 2
            // with LoadDirectory set gives four entries of 1.
            for (int i = 0; i < pdfStrucFile.EditStub; ++i) {
                pdfxPlDatFile.ConnectFunction(new ContextHelper(maxValSubFile));
                pdfxPlDatFile.ConnectFunction(new ContextHelper(minValSubFile));
            }

            InsertActivator[DomainList.windowSet] = pdfxPlDatFile;

            ShowContext = (ToolbarResolver)pdfStrucFile.EnableConnection;
            // Goes through the setter, so the model must already exist and a value above 1 throws
            // here.
            OrderStream = pdfStrucFile.UnregisterActivity;
            BuildSymbol = pdfStrucFile.SaveDevice;
            InsertActivator[DomainList.nodeEnabled] = new ContextHelper(1);

            // Only counts 0, 2 and 3 assign ExitMemory; any other count leaves it unchanged.
            switch (pdfStrucFile.EditStub) {
                case 0:
                    ExitMemory = new DomainLayout();
                    break;
                case 2:
                    ExitMemory = new EditorToken();
                    break;
                case 3:
                    ExitMemory = new StreamOptions();
                    break;
            }
        }

        public override int OrderStream {
            get => InsertActivator.PrintQueue(ToolboxStream.ListImage(372222), 1);

            set {
                if (value > 1) {
                    throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(13669), ToolboxStream.ListImage(435369));
                }

                InsertActivator[DomainList.nameHandle] = new ContextHelper(value);
            }
        }

        public override int BuildSymbol {
            get => InsertActivator.PrintQueue(ToolboxStream.ListImage(372235), 1);

            set {
                if (value > 1) {
                    throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(13680), ToolboxStream.ListImage(435456));
                }

                InsertActivator[DomainList.addressID] = new ContextHelper(value);
            }
        }

        #region .: Static :.

        internal static bool OrderEditor(Stream input) {
            byte[] pdfPattFormat = new byte[8];
            int fileStreamSize = input.Read(pdfPattFormat, 0, pdfPattFormat.Length);
            // Steps back by the buffer length from the current position, which returns to the
            // entry position when all eight bytes were read.
            long bakPosition = input.Seek((long)-pdfPattFormat.Length, SeekOrigin.Current);

            // Matches either of two fixed eight-byte patterns; byte 4 in the first and bytes 2 and
            // 5 in the second must be zero.
            bool variance = pdfPattFormat[0] == 0x30 && pdfPattFormat[1] == 0x30 && pdfPattFormat[2] == 0x31 && pdfPattFormat[3] == 0x30 && pdfPattFormat[4] == 0 && // null
                           pdfPattFormat[5] == 0x30 && pdfPattFormat[6] == 0x30 && pdfPattFormat[7] == 0x31
                       ||
                           pdfPattFormat[0] == 0x25 && pdfPattFormat[1] == 0x50 && pdfPattFormat[2] == 0 &&
                           pdfPattFormat[3] == 0x34 && pdfPattFormat[4] == 0x44 && pdfPattFormat[5] == 0 &&
                           pdfPattFormat[6] == 0x46 &&
                           pdfPattFormat[7] == 0x2D;

            return variance;
        }

        #endregion
    }
}
