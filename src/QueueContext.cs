/*
 * Plain holder of five public doubles, all zero when constructed.
 */
namespace IXVAVIK.Applications.PDFXplorer;

internal class  QueueContext
{
  public         QueueContext() {}
  internal double activeUri,firstNames,sessionToken,outputAvailable,categoryAvailable;
 }
