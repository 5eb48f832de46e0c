/*
 * Base handler whose stream and node hooks both return false, so a subclass answers only the hooks
 * it overrides.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    internal class ReferenceScope : MenuSettings
    {
        public ReferenceScope()
        {
        }

        public virtual bool FormatNetwork(StreamType stack)
        {
            return false;
        }

        public virtual bool BuildAssembly(ConditionLayout note)
        {
            return false;
        }
    }
}
