namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Thrown when a JBIG2 segment is too short for its header or its data is out of range.
    /// </summary>
    public class ConfigDesigner : DeviceInfo
    {
        internal ConfigDesigner(string message) : base(message) { }
    }
}
