/*
 * Wraps a stream's content as the model's OptionsSet buffer, either through
 * CommandFactory.AttachToolbar together with a marker entry or by constructing an OptionsSet from
 * the stream directly. The path constructors open the file read-only with no sharing and dispose
 * it once Reduce returns. OrderStream and BuildSymbol read and write model entries and accept
 * values up to 2.
 */
using System;
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer {
    public class EmulatorOptions : ImageLayout {
        public EmulatorOptions(string path) : this(path, PDFConsts.PDFXSpecifications.DefaultUseFirstNames) { }

        public EmulatorOptions(string path, bool firstNames) {
            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.None)) {
                Reduce(fs, firstNames);
            }
        }

        public EmulatorOptions(Stream stream) : this(stream, PDFConsts.PDFXSpecifications.DefaultUseFirstNames) { }

        public EmulatorOptions(Stream stream, bool firstNames) {
            Reduce(stream, firstNames);
        }

        private void Reduce(Stream stream, bool firstNames) {
            OptionsSet termsSelected = null;
            // With firstNames set, the parentKeywords entry is set to nextWrapper; otherwise that
            // entry is not touched here.
            if (firstNames) {
                termsSelected = CommandFactory.AttachToolbar(stream);
                InsertActivator[DomainList.parentKeywords] = DomainList.nextWrapper;
            } else {
                termsSelected = new OptionsSet(stream);
            }

            InsertActivator.ReplaceCommand = termsSelected;
        }

        public override int OrderStream {
            get => InsertActivator.PrintQueue(ToolboxStream.ListImage(372222), 2);

            set {
                // Only values above 2 throw; 0 to 2 and negative values are stored wrapped in a
                // ContextHelper.
                if (value > 2) {
                    throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(13669), ToolboxStream.ListImage(435369));
                }

                InsertActivator[DomainList.nameHandle] = new ContextHelper(value);
            }
        }

        public override int BuildSymbol {
            get => InsertActivator.PrintQueue(ToolboxStream.ListImage(372235), 2);

            set {
                if (value > 2) {
                    throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(13680), ToolboxStream.ListImage(435456));
                }

                InsertActivator[DomainList.addressID] = new ContextHelper(value);
            }
        }
    }
}
