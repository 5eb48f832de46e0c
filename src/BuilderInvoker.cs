/*
 * Fills and reads a trailing fill in a byte array: ConnectPage stamps positions from an offset to
 * the end with the remaining length, and ListImage works out a cut-off index from bytes near the
 * end of the buffer.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    class BuilderInvoker
    {
        // Constructor
        public BuilderInvoker()
        {

        }
        
        internal int ConnectPage(byte[] buffer, int firstNames)
        {
            // The remaining length is cast to a byte, so a count above 255 wraps, for example 300
            // becomes 44.
            byte num = (byte)(buffer.Length - firstNames);
            while (firstNames < buffer.Length)
            {
                buffer[firstNames] = num;
                firstNames += LineTableEditorAttribute.AllocateDockingPane(1710045);
            }
            // The returned count is that wrapped byte value, not the true remaining length.
            return (int)num;
        }

        internal int ListImage(byte[] buffer)
        {
            // The masked byte read at an offset from the end is the candidate cut-off; if it is
            // not below the buffer length, the whole length is returned instead.
            int num = (int)(buffer[buffer.Length - LineTableEditorAttribute.AllocateDockingPane(1710049)] & LineTableEditorAttribute.AllocateDockingPane(1710053));
            if (num < buffer.Length)
            {
                for (int index = LineTableEditorAttribute.AllocateDockingPane(1710057); (index > num ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1710069); index += LineTableEditorAttribute.AllocateDockingPane(1710065))
                {
                    // Whether a trailing byte equal to num moves num to that index depends on how
                    // the equality flag compares with the looked-up value.
                    if ((buffer[buffer.Length - index] == num ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1710061))
                        num = buffer.Length - index;
                }
            }
            else
                num = buffer.Length;
            return num;
        }

    }
}
