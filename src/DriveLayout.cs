namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// The plan a run of records is processed with: the run's properties, the table of masks the
    /// steps look up, the step-specific data object, and the settings the steps test.
    /// </summary>
    internal class DriveLayout
    {
        /// <summary>
        /// Data kept for the steps of this plan; each step casts it to the type it created.
        /// </summary>
        internal object ResolveSelection;
        internal MethodService ExitMemory;
        internal SegmentProperties FreeOutline;
        internal bool EnableActivity;
        internal int ReduceVector;
    }
}
