namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Held twice by a PageContext (EnableNetwork and SplitDrive), which starts both as null.
    /// </summary>
    internal class ProjectOptions
    {
    }
}
