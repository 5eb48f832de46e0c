/*
 * A concrete DeviceInfo subclass whose only member passes the text to the base constructor.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    public class TemplateManager
        : DeviceInfo
    {
        public TemplateManager(string text) : base(text) { }
    }
}
