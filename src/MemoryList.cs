namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Pass-through filter: every buffer and stream override hands its input back or copies it
    /// unchanged, so it can stand in wherever a cipher is expected.
    /// </summary>
    internal class MemoryList:ImageList
    {
        public MemoryList()
        {
        }

        internal override byte[] CloseXmlFile(byte[] activeUri, int firstNames, int sessionToken)
        {
            // The same array instance is returned, not a copy, so a caller that changes the result
            // also changes the input.
            return activeUri;
        }

        internal override byte[] FreeSolution(byte[] activeUri, int firstNames, int sessionToken)
        {
            return activeUri;
        }

        internal override void EnableActivity(System.IO.Stream activeUri, System.IO.Stream firstNames, int sessionToken, int outputAvailable)
        {
            // Copies the source stream to the target in fixed-size chunks until a read returns no
            // more data; the key arguments are ignored.
            byte[] buffer = new byte[LineTableEditorAttribute.AllocateDockingPane(1708356)];
            int count = activeUri.Read(buffer, LineTableEditorAttribute.AllocateDockingPane(1708360), buffer.Length);
            while (count > LineTableEditorAttribute.AllocateDockingPane(1708372))
            {
                firstNames.Write(buffer, LineTableEditorAttribute.AllocateDockingPane(1708364), count);
                count = activeUri.Read(buffer, LineTableEditorAttribute.AllocateDockingPane(1708368), buffer.Length);
            }
        }

        internal override System.IO.Stream CloseXmlFile(System.IO.Stream activeUri, int firstNames, int sessionToken)
        {
            return activeUri;
        }

        internal override System.IO.Stream FreeSolution(System.IO.Stream activeUri, int firstNames, int sessionToken)
        {
            return activeUri;
        }
    }
}
