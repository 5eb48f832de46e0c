/*
 * Base filter kernel: activeUri holds the support, exposed as AllocateDockingPane, and ListImage
 * gives the weight, here the position unchanged.
 */
namespace IXVAVIK.Applications.PDFXplorer;

internal class GroupType {
  protected double activeUri;

  public GroupType() {
  }

  internal double AllocateDockingPane => activeUri;

  internal virtual double ListImage(double activeUri) {
    return activeUri;
  }
}
