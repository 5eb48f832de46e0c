/*
 * Adds nothing to ServerEventArgs; both constructors only forward to the base ones.
 */
namespace IXVAVIK.Applications.PDFXplorer {
public class ConfigQueue : ServerEventArgs {
  public ConfigQueue() {}
  public ConfigQueue(string activeUri): base(activeUri) {}
}
}
