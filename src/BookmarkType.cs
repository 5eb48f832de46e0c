/*
 * A ToolboxInvoker that, given an index, takes that entry of its TextFileList's
 * CopyCommand.ShowDrive collection, casts it to VectorToken and returns it wrapped in a
 * PaneConverter as an ActivityTable.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
  internal class BookmarkType : ToolboxInvoker
  {
    private TextFileList activeUri;

    internal BookmarkType(TextFileList activeUri)
    {
      this.outputAvailable = 1;
      this.activeUri = activeUri;
      this.sessionToken = 1 != 0;
    }

    internal override ActivityTable FormatNetwork(int activeUri)
    {
      return (ActivityTable) new PaneConverter((VectorToken) (object) this.activeUri.CopyCommand.ShowDrive[activeUri]);
    }
  }
}
