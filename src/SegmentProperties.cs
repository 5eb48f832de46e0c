namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// The properties a run of records shares: the direction it is written in and the kind of
    /// script, which picks the profile the steps use.
    /// </summary>
    internal class SegmentProperties
    {
        internal LineHelper firstNames;
        internal SolutionSettings FormatNetwork;
    }
}
