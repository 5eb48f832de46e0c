/*
 * Kernel whose weight is a constant minus the position, falling linearly as the position grows;
 * the constructor sets the support.
 */
namespace IXVAVIK.Applications.PDFXplorer;

internal class ConnectionDictionary : GroupType {
  internal ConnectionDictionary() {
    activeUri = LineTableEditorAttribute.BuildAssembly(104670);
  }

  internal override double ListImage(double activeUri) {
    return LineTableEditorAttribute.BuildAssembly(104662) - activeUri;
  }
}
