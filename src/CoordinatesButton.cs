namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Colour space kinds ReferenceQueue.FreeOutline dispatches on. CheckDomain and TruncateDevice
    /// are the grey and RGB device spaces (the names it stores for them are the ones DomainLayout
    /// and EditorToken are built on); DescribeToolbar is the indexed space, which VectorContext
    /// reports. The two base kinds whose palettes are frozen are not named by any space in the
    /// program, so they are declared without a value of their own.
    /// </summary>
    internal static class CoordinatesButton
    {
        internal const DomainSet CheckDomain = DockPaneType.ActivityFile;
        internal static DomainSet TruncateDevice => DockPaneType.Column;
        internal const DomainSet DescribeToolbar = DomainSet.VectorContext;
        internal static readonly DomainSet? ReplaceQueue;
        internal static readonly DomainSet? IdentifyValue;
    }
}
