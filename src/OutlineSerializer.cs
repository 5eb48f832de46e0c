/*
 * Three integer constants with the values 0, 1 and 2.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
  internal class OutlineSerializer
  {
    internal const int activeUri = 0;
    internal const int firstNames = 1;
    internal const int sessionToken = 2;
  }
}
