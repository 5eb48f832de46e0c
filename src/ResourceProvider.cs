/*
 * Holds one flag that can be read and written through ListImage; its starting value comes from
 * AllocateDockingPane.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
  public class ResourceProvider
  {
    private bool activeUri;

    public ResourceProvider() => this.activeUri = LineTableEditorAttribute.AllocateDockingPane(40433) != 0;

    public bool ListImage
    {
      get => this.activeUri;
      set => this.activeUri = value;
    }
  }
}
