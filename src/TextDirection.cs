namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Direction of a shaped text piece (its EnablePage). The reordering in DiskFactory's file
    /// reverses the pieces and flips back each run that starts with a piece of kind 0, so kind 0
    /// is left-to-right and kind 1 right-to-left.
    /// </summary>
    internal static class TextDirection
    {
        internal const TemplateStream LeftToRight = (TemplateStream)0;
        internal const TemplateStream RightToLeft = (TemplateStream)1;
    }

    /// <summary>
    /// Horizontal alignment of a line (DiskFactory.EnablePage), numbered as the PDF quadding
    /// value: 0 left (as RegistryHelper treats alignment 0), 1 centred, 2 right.
    /// </summary>
    internal static class TextAlignment
    {
        internal const TemplateStream Center = (TemplateStream)1;
        internal const TemplateStream Right = (TemplateStream)2;
    }
}
