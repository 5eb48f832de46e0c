/*
 * Subtype of DeviceInfo that only forwards its string to the base constructor.
 */
namespace IXVAVIK.Applications.PDFXplorer {
    public class CommandSettings : DeviceInfo {
        public CommandSettings(string value) : base(value) {
        }
    }
}
