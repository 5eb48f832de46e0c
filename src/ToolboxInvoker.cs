namespace IXVAVIK.Applications.PDFXplorer
{
  /// <summary>
  /// Hands out the table entry for an index; each kind of table derives from this class and
  /// sets its format number and flag.
  /// </summary>
  internal abstract class ToolboxInvoker
  {
    protected int outputAvailable;
    protected bool sessionToken;

    internal abstract ActivityTable FormatNetwork(int activeUri);
  }
}
