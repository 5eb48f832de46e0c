namespace IXVAVIK.Applications.PDFXplorer {
  /// <summary>
  /// A point of a path: its x (firstNames) and y (sessionToken).
  /// </summary>
  internal class DirectoryToken {

    internal double firstNames;

    internal double sessionToken;

    internal DirectoryToken(double x, double y) {
      this.firstNames = x;
      sessionToken = y;
    }

    /// <summary>
    /// True when the other point lies at the same place, so one of the two is a repeat.
    /// </summary>
    internal bool AllocateSymbol(DirectoryToken other) {
      return firstNames == other.firstNames && sessionToken == other.sessionToken;
    }
  }
}
