using System;
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer {
    /// <summary>
    /// Loads the full content; OrderStream and BuildSymbol accept values up to 2.
    /// </summary>
    public class EmulatorOptions : ImageLayout {
        public EmulatorOptions(string activeUri) : this(activeUri, PDFConsts.PDFXSpecifications.DefaultUseFirstNames) { }

        public EmulatorOptions(string activeUri, bool firstNames) {
            using (FileStream fs = new FileStream(activeUri, FileMode.Open, FileAccess.Read, FileShare.None)) {
                Reduce(fs, firstNames);
            }
        }

        public EmulatorOptions(Stream activeUri) : this(activeUri, PDFConsts.PDFXSpecifications.DefaultUseFirstNames) { }

        public EmulatorOptions(Stream activeUri, bool firstNames) {
            Reduce(activeUri, firstNames);
        }

        /// <summary>
        /// Unlike the other loaders, InsertActivator is not created here, so it must already exist
        /// when this runs.
        /// </summary>
        private void Reduce(Stream activeUri, bool firstNames) {
            OptionsSet termsSelected = null;
            // With firstNames the stream is read through CommandFactory and the model is marked
            // with nextWrapper; otherwise it is wrapped directly in a new OptionsSet.
            if (firstNames) {
                termsSelected = CommandFactory.AttachToolbar(activeUri);
                InsertActivator[DomainList.parentKeywords] = DomainList.nextWrapper;
            } else {
                termsSelected = new OptionsSet(activeUri);
            }

            InsertActivator.ReplaceCommand = termsSelected;
        }

        public override int OrderStream {
            get => InsertActivator.PrintQueue(ToolboxStream.ListImage(372222), 2);

            set {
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
