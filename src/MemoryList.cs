/*
 * A pass-through transform. Byte arrays and streams come back as the very instances passed in, and
 * EnableActivity copies input to output unchanged.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    internal class MemoryList:ImageList
    {
        public MemoryList()
        {
        }

        internal override byte[] CloseXmlFile(byte[] data, int objectNumber, int generation)
        {
            return data;
        }

        internal override byte[] FreeSolution(byte[] data, int objectNumber, int generation)
        {
            return data;
        }

        /// <summary>
        /// Copies in buffer-sized reads until Read returns a count no greater than a constant. Each
        /// write uses that count, so a short final read writes only the bytes actually read.
        /// </summary>
        internal override void EnableActivity(System.IO.Stream input, System.IO.Stream output, int objectNumber, int generation)
        {
            byte[] buffer = new byte[LineTableEditorAttribute.AllocateDockingPane(1708356)];
            int count = input.Read(buffer, LineTableEditorAttribute.AllocateDockingPane(1708360), buffer.Length);
            while (count > LineTableEditorAttribute.AllocateDockingPane(1708372))
            {
                output.Write(buffer, LineTableEditorAttribute.AllocateDockingPane(1708364), count);
                count = input.Read(buffer, LineTableEditorAttribute.AllocateDockingPane(1708368), buffer.Length);
            }
        }

        internal override System.IO.Stream CloseXmlFile(System.IO.Stream input, int objectNumber, int generation)
        {
            return input;
        }

        internal override System.IO.Stream FreeSolution(System.IO.Stream input, int objectNumber, int generation)
        {
            return input;
        }
    }
}
