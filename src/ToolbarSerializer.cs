/*
 * A static constructor fills the shared short array once, taking its length and its contents from
 * LineTableEditorAttribute, before any static member is first used.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
  internal class ToolbarSerializer
  {
    internal static short[] activeUri;

    static ToolbarSerializer()
    {
      short[] values = new short[LineTableEditorAttribute.AllocateDockingPane(1483325)];
      LineTableEditorAttribute.AllocateSymbol(values, 1483329);
      activeUri = values;
    }
  }
}
