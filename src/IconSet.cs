/*
 * Extends DirectoryToken with an int and a lastSyncObject link, so instances can form a chain.
 */
namespace IXVAVIK.Applications.PDFXplorer {
  internal class IconSet : DirectoryToken {

    internal int categoryAvailable;

    internal IconSet lastSyncObject;

    internal IconSet(double activeUri, double firstNames, int sessionToken)
        : base(activeUri, firstNames) {
      categoryAvailable = sessionToken;
    }
  }
}
