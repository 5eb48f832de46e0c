/*
 * Builds a document model by running an OptionsEditor over the input and taking the tree node it
 * publishes, then derives lastSyncObject from the model's variableList entry. The path
 * constructors open the file read-only with no sharing and dispose it as soon as Reduce returns,
 * while the stream constructors leave disposal to the caller. Two int properties read and write
 * model entries and accept values up to 2. A static probe tests a stream without moving its
 * position.
 */
using System;
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer {
    public class ActivatorTree : ImageLayout {
        public ActivatorTree(string path) : this(path, PDFConsts.PDFXSpecifications.DefaultUseFirstNames) { }

        public ActivatorTree(string path, bool useFirstNames) {
            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.None)) {
                Reduce(fs, useFirstNames);
            }
        }

        public ActivatorTree(Stream stream) : this(stream, PDFConsts.PDFXSpecifications.DefaultUseFirstNames) { }

        public ActivatorTree(Stream stream, bool useFirstNames) {
            Reduce(stream, useFirstNames);
        }

        private void Reduce(Stream stream, bool useFirstNames) {
            OptionsEditor optimizer = new OptionsEditor();
            optimizer.ShowToolbox(stream, useFirstNames);

            // ShowToolbox has to run on the stream before this call; the model taken here is what
            // the properties below read and write.
            InsertActivator = optimizer.PublishTreeNode(useFirstNames);

            string guid = Guid.NewGuid().ToString(ToolboxStream.ListImage(375680)).ToUpper();

            lastSyncObject = DockingPaneInfo.ReplaceOptions(InsertActivator[DomainList.variableList]);
        }

        public override int OrderStream {
            get => InsertActivator.PrintQueue(ToolboxStream.ListImage(372222), 2);

            set {
                // Only the upper bound is checked, so 3 throws while 0, 1, 2 and negative values
                // are wrapped and stored.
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

        #region .: Static :.

        internal static bool EnableActivity(Stream stream) {
            // The position is saved and restored around the probe so a following loader starts
            // where the caller left the stream, however far CloseReference reads.
            long position = stream.Position;
            bool result = OptionsEditor.CloseReference(stream);
            stream.Position = position;

            return result;
        }

        #endregion
    }
}
