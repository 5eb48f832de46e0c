/*
 * Base class for the per-object transforms, where every hook defaults to doing nothing. The buffer
 * and stream transforms return null, and ReduceVector copies bytes to the output unchanged.
 * Subclasses override the hooks they support, so a caller that reaches a transform that is not
 * overridden gets null instead of data. Chunked processing runs as TestRegistry, then ReduceVector
 * for each piece, then OrderEditor.
 */
using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    public abstract class ImageList
    {
        /// <summary>
        /// Raw byte storage exposed through ListPciture. No member in this class reads it.
        /// </summary>
        protected byte[] addressHandle;

        public ImageList()
        {
        }

        internal byte[] ListPciture
        {
            get { return addressHandle; }
            set { addressHandle = value; }
        }

        internal virtual void ReplaceOptions()
        {
        }

        // Buffer
        internal virtual byte[] CloseXmlFile(byte[] data, int objectNumber, int generation)
        {
            return null;
        }

        internal virtual byte[] FreeSolution(byte[] data, int objectNumber, int generation)
        {
            return null;
        }

        internal virtual void TestRegistry(int objectNumber, int generation)
        {
        }

        internal virtual void ReduceVector(byte[] buffer, int offset, int count, System.IO.Stream output)
        {
            // Default pass-through, so a subclass that does not override this emits the piece
            // unchanged.
            output.Write(buffer, offset, count);
        }

        internal virtual void OrderEditor(System.IO.Stream output)
        {
        }

        internal virtual void EnableActivity(System.IO.Stream input, System.IO.Stream output, int objectNumber, int generation)
        {
        }

        internal virtual System.IO.Stream CloseXmlFile(System.IO.Stream input, int objectNumber, int generation)
        {
            return null;
        }

        internal virtual System.IO.Stream FreeSolution(System.IO.Stream input, int objectNumber, int generation)
        {
            return null;
        }

        internal virtual XmlFile ReduceMenuItem()
        {
            return null;
        }
    }
}
