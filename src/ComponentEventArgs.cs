/*
 * Subclass of DriveScope that adds nothing beyond a parameterless constructor.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    internal class ComponentEventArgs : DriveScope
    {
        public ComponentEventArgs()
        {
        }
    }
}
