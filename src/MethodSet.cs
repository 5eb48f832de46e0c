namespace IXVAVIK.Applications.PDFXplorer
{
    public class MethodSet : MemoryStream
    {
        /// <summary>
        /// Relies entirely on the base class's parameterless constructor.
        /// </summary>
        public MethodSet()
        {
        }

        /// <summary>
        /// Passes both arguments unchanged to the matching base constructor.
        /// </summary>
        internal MethodSet(PaneScope dictionary, bool firstNames) : base(dictionary, firstNames)
        {
        }
    }
}
