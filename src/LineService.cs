/*
 * A static constructor fills the shared byte array once, taking its length and its contents from
 * LineTableEditorAttribute, before any static member is first used.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
  internal class LineService
  {
    internal static byte[] activeUri;

    static LineService()
    {
      byte[] values = new byte[LineTableEditorAttribute.AllocateDockingPane(1502419)];
      LineTableEditorAttribute.AllocateSymbol(values, 1502423);
      activeUri = values;
    }
  }
}
