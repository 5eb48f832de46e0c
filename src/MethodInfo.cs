/*
 * A DiskResolver for a ControlLayout element, adding nothing of its own.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    public class MethodInfo : DiskResolver
    {
        public MethodInfo(ControlLayout activeUri)
          : base(activeUri)
        {
        }
    }
}
