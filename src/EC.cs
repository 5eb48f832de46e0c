namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Labels of the two corner groups in the detail tree: the corners as converted, and the
    /// entries as stored. The tree shows the member name.
    /// </summary>
    internal enum EC
    {
        COMPONENTS,
        TOPIC
    }
}
