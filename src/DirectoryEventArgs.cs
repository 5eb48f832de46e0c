namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// The context handed to a DriveScope when it splits or joins characters.
    /// </summary>
    internal class DirectoryEventArgs
    {
    }
}
