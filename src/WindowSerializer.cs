/*
 * Holds an image as one flat byte array (the field named activeUri), with its bounds kept in
 * urlAvailable. Every constructor ends in ReduceVector, which sizes the array and sets the bounds.
 * The other methods fill the array, crop it into a PartitionSerializer, write it to streams, or
 * hand it to an encoder. Several methods take a parameter also named activeUri, so this. is how
 * they reach the field. UncheckTextFile reorders the whole array in place, encodes it, and then
 * applies a second exchange loop.
 */
using System;
using System.ComponentModel;
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
    public class WindowSerializer : AddinType
    {
#pragma warning disable CS0219

        /// <summary>
        /// Of the three constructors shown, only this one sets addressHandle, and it does so after
        /// the chained constructor has allocated the array.
        /// </summary>
        public WindowSerializer(int width, int height) : this(LineTableEditorAttribute.AllocateDockingPane(95134), LineTableEditorAttribute.AllocateDockingPane(95138), width, height)
        {
            addressHandle = LineTableEditorAttribute.AllocateDockingPane(95142) != 0;
        }

        public WindowSerializer()
        {
            ReduceVector(LineTableEditorAttribute.AllocateDockingPane(95146), LineTableEditorAttribute.AllocateDockingPane(95150), LineTableEditorAttribute.AllocateDockingPane(95154), LineTableEditorAttribute.AllocateDockingPane(95158));
        }

        internal WindowSerializer(int x, int y, int width, int height)
        {
            ReduceVector(x, y, width, height);
        }

        /// <summary>
        /// The array holds width * height times a table factor bytes. For x 2, y 3, width 10 and
        /// height 5, urlAvailable gets corners (2, 3) and (12, 8).
        /// </summary>
        internal override void ReduceVector(int x, int y, int width, int height)
        {
            this.activeUri = new byte[width * height * LineTableEditorAttribute.AllocateDockingPane(94918)];
            parentColor = LineTableEditorAttribute.AllocateDockingPane(94922);
            userDataSet = (PcitureSerializer)LineTableEditorAttribute.AllocateDockingPane(94926);
            urlAvailable = new ToolbarLayout(x, y, x + width, y + height);
        }

        /// <summary>
        /// Creates height OutlineTable objects that all refer to this instance. serializer is only
        /// another reference to this, so lastSyncObject is set on this instance.
        /// </summary>
        internal override void CloseXmlFile(int height)
        {
            WindowSerializer serializer = this;
            OutlineTable[] tables = new OutlineTable[height];
            serializer.lastSyncObject = tables;
            for (int i = LineTableEditorAttribute.AllocateDockingPane(94930); i < height; i += LineTableEditorAttribute.AllocateDockingPane(94934))
            {
                lastSyncObject[i] = new OutlineTable(this);
            }
        }

        /// <summary>
        /// Exchanges two positions in every group across the whole array in place. The step and
        /// offsets must keep i plus the offset within the array.
        /// </summary>
        public override void OrderEditor()
        {
            for (int i = LineTableEditorAttribute.AllocateDockingPane(94938); i < this.activeUri.Length; i += LineTableEditorAttribute.AllocateDockingPane(94950))
            {
                byte oem = this.activeUri[i];
                this.activeUri[i] = this.activeUri[i + LineTableEditorAttribute.AllocateDockingPane(94942)];
                this.activeUri[i + LineTableEditorAttribute.AllocateDockingPane(94946)] = oem;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override ContextDesigner EnableActivity(int x, int y, int width, int height, bool copy)
        {
            PartitionSerializer partitionSerializer = new PartitionSerializer(x, y, width, height);
            if (copy)
            {
                // Both offsets start from table values but are reassigned in the inner loop before
                // use.
                int targetOffset = LineTableEditorAttribute.AllocateDockingPane(94954);
                int sourceOffset = LineTableEditorAttribute.AllocateDockingPane(94958);
                for (int i = LineTableEditorAttribute.AllocateDockingPane(94962); i < height; i += LineTableEditorAttribute.AllocateDockingPane(95006))
                {
                    for (int j = LineTableEditorAttribute.AllocateDockingPane(94966); j < width; j += LineTableEditorAttribute.AllocateDockingPane(95002))
                    {
                        // sourceOffset is the source offset, computed from the full width DisposeProject.
                        // targetOffset is the destination offset, computed from the crop width
                        // width. Both are scaled by the per-pixel stride.
                        sourceOffset = LineTableEditorAttribute.AllocateDockingPane(94970) * ((i + y) * DisposeProject + (j + x));
                        targetOffset = LineTableEditorAttribute.AllocateDockingPane(94974) * (i * width + j);
                        // Three values are copied per pixel, and the fourth destination slot is
                        // always set to a table constant rather than copied.
                        partitionSerializer.LoadDirectory[targetOffset] = this.activeUri[sourceOffset];
                        partitionSerializer.LoadDirectory[targetOffset + LineTableEditorAttribute.AllocateDockingPane(94978)] = this.activeUri[sourceOffset + LineTableEditorAttribute.AllocateDockingPane(94982)];
                        partitionSerializer.LoadDirectory[targetOffset + LineTableEditorAttribute.AllocateDockingPane(94986)] = this.activeUri[sourceOffset + LineTableEditorAttribute.AllocateDockingPane(94990)];
                        partitionSerializer.LoadDirectory[targetOffset + LineTableEditorAttribute.AllocateDockingPane(94994)] = (byte)LineTableEditorAttribute.AllocateDockingPane(94998);
                    }
                }
            }
            return partitionSerializer;
        }

        /// <summary>
        /// Fills the array group by group. The third parameter goes to the first slot and the first
        /// parameter to a later one, so the order is reversed.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void ReduceMenuItem(byte activeUri, byte firstNames, byte sessionToken, byte outputAvailable)
        {
            for (int i = LineTableEditorAttribute.AllocateDockingPane(95010); i < this.activeUri.Length; i += LineTableEditorAttribute.AllocateDockingPane(95022))
            {
                this.activeUri[i] = sessionToken;
                this.activeUri[i + LineTableEditorAttribute.AllocateDockingPane(95014)] = firstNames;
                this.activeUri[i + LineTableEditorAttribute.AllocateDockingPane(95018)] = activeUri;
            }
        }

        /// <summary>
        /// Writes DisposeProject * ListPciture times a table factor bytes from the start of the
        /// array. No reordering is done, unlike OpenConnection.
        /// </summary>
        internal override void TestRegistry(System.IO.Stream activeUri)
        {
            activeUri.Write(this.activeUri, LineTableEditorAttribute.AllocateDockingPane(95026), DisposeProject * ListPciture * LineTableEditorAttribute.AllocateDockingPane(95030));
        }

        /// <summary>
        /// Compares the bytes needed for width by height with the array length, then tests that
        /// 1-or-0 result against a table value.
        /// </summary>
        internal override bool ReplaceOptions(int width, int height)
        {
            return (width * height * LineTableEditorAttribute.AllocateDockingPane(95034) > this.activeUri.Length ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(95038);
        }

        /// <summary>
        /// Replaces the whole array with the object passed in. An object of any other type throws
        /// InvalidCastException.
        /// </summary>
        internal override void SearchToolbox(object activeUri)
        {
            this.activeUri = (byte[])activeUri;
        }

        internal override int ViewContext()
        {
            return urlAvailable.BuildAssembly * urlAvailable.FormatNetwork * LineTableEditorAttribute.AllocateDockingPane(95042);
        }

        /// <summary>
        /// Writes BuildAssembly rows, each taken from offset i * rowLength in the flat array. A
        /// scratch row is exchanged before each write, so the stored array is not changed.
        /// </summary>
        internal override void OpenConnection(System.IO.Stream activeUri, int[] firstNames, int[] sessionToken)
        {
            int rowCount = urlAvailable.BuildAssembly;
            int rowLength = urlAvailable.FormatNetwork * LineTableEditorAttribute.AllocateDockingPane(95046);
            byte oem;
            byte[] row = new byte[rowLength];
            var data = LoadDirectory;
            for (int i = LineTableEditorAttribute.AllocateDockingPane(95050); i < rowCount; i += LineTableEditorAttribute.AllocateDockingPane(95078))
            {
                Buffer.BlockCopy(data, i * rowLength, row, LineTableEditorAttribute.AllocateDockingPane(95054), rowLength);
                for (int j = LineTableEditorAttribute.AllocateDockingPane(95058); j < row.Length; j += LineTableEditorAttribute.AllocateDockingPane(95070))
                {
                    oem = row[j + LineTableEditorAttribute.AllocateDockingPane(95062)];
                    row[j + LineTableEditorAttribute.AllocateDockingPane(95066)] = row[j];
                    row[j] = oem;
                }
                activeUri.Write(row, LineTableEditorAttribute.AllocateDockingPane(95074), rowLength);
            }
        }

        /// <summary>
        /// Reorders the stored array in place, encodes it, and then runs a second exchange loop.
        /// The MemoryStream wraps data without copying it, so the encoder reads the reordered
        /// bytes. The caller's buffer stays modified until the call returns.
        /// </summary>
        internal override void UncheckTextFile(System.IO.Stream activeUri, DatabaseSite firstNames, int[] sessionToken, int[] outputAvailable)
        {
            byte[] data = LoadDirectory;
            for (int i = LineTableEditorAttribute.AllocateDockingPane(95082); i < data.Length; i += LineTableEditorAttribute.AllocateDockingPane(95094))
            {
                byte oem = data[i];
                data[i] = data[i + LineTableEditorAttribute.AllocateDockingPane(95086)];
                data[i + LineTableEditorAttribute.AllocateDockingPane(95090)] = oem;
            }
            // On this branch the output position is restored and then advanced by the length that
            // AttachToolbar returns, so the stream ends just past what was written.
            if ((int)firstNames == LineTableEditorAttribute.AllocateDockingPane(95098))
            {
                long position = activeUri.Position;
                var memoryStream = new System.IO.MemoryStream(data);
                long length = CommandFactory.AttachToolbar(memoryStream, activeUri);
                activeUri.Position = position + length;
            }
            else
            {
                var stream = new System.IO.MemoryStream(data);
                MenuContext menuContext = new MenuContext(new PaneScope());
                menuContext.BuildSymbol(stream, activeUri);
            }
            for (int j = LineTableEditorAttribute.AllocateDockingPane(95102); j < data.Length; j += LineTableEditorAttribute.AllocateDockingPane(95114))
            {
                byte oem = data[j];
                data[j] = data[j + LineTableEditorAttribute.AllocateDockingPane(95106)];
                data[j + LineTableEditorAttribute.AllocateDockingPane(95110)] = oem;
            }
        }

        /// <summary>
        /// Copies row activeUri, found at activeUri * rowLength in the flat array, into firstNames
        /// at sessionToken. It then exchanges slots only within that copied span.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void SaveBuilder(int activeUri, byte[] firstNames, int sessionToken, int outputAvailable)
        {
            int rowLength = urlAvailable.FormatNetwork * LineTableEditorAttribute.AllocateDockingPane(95118);
            Buffer.BlockCopy(LoadDirectory, activeUri * rowLength, firstNames, sessionToken, rowLength);
            for (int i = sessionToken; i < rowLength + sessionToken; i += LineTableEditorAttribute.AllocateDockingPane(95130))
            {
                byte oem = firstNames[i + LineTableEditorAttribute.AllocateDockingPane(95122)];
                firstNames[i + LineTableEditorAttribute.AllocateDockingPane(95126)] = firstNames[i];
                firstNames[i] = oem;
            }
        }
#pragma warning restore CS0219

    }
}
