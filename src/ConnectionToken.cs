/*
 * Another DeviceInfo subtype whose constructor just hands its string to the base.
 */
namespace IXVAVIK.Applications.PDFXplorer {
    public class ConnectionToken : DeviceInfo {
        public ConnectionToken(string value) : base(value) {
        }
    }
}
