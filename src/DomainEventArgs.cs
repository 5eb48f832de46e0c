namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// The default conversion of a one bit surface: gray values from the middle (128) up are set.
    /// </summary>
    public class DomainEventArgs : FunctionInfo
    {
        public DomainEventArgs() : base(128)
        {
        }
    }
}
