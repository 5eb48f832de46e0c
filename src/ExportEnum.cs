namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Stored page orientation of an exported element (DeviceToken.InsertContext, PaneContext).
    /// Seven members in the order of TemplateStream, into which DeviceToken casts the value;
    /// the four adobe orientations exchange width and height.
    /// </summary>
    internal enum ExportEnum
    {
        defaultValue,
        notFound,
        plugin,
        adobe,
        adobe12,
        adobe13,
        adobe14,
    }
}
