/*
 * A static constructor fills the shared short array once, taking its length and its contents from
 * LineTableEditorAttribute, before any static member is first used.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
  internal class RegistryStream
  {
    internal static short[] activeUri;

    static RegistryStream()
    {
      short[] values = new short[LineTableEditorAttribute.AllocateDockingPane(1483723)];
      LineTableEditorAttribute.AllocateSymbol(values, 1483727);
      activeUri = values;
    }
  }
}
