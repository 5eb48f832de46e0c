namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// The context a PackageSettings callback is handed; the callback reports its result as an int.
    /// </summary>
    internal class FileSet
    {
    }
}
