namespace IXVAVIK.Applications.PDFXplorer {
  /// <summary>
  /// A point of a path: its x (firstNames) and y (sessionToken).
  /// </summary>
  internal class DirectoryToken {

    internal double firstNames;

    internal double sessionToken;

    internal DirectoryToken(double activeUri, double firstNames) {
      this.firstNames = activeUri;
      sessionToken = firstNames;
    }

    /// <summary>
    /// True when the other point lies at the same place, so one of the two is a repeat.
    /// </summary>
    internal bool AllocateSymbol(DirectoryToken activeUri) {
      return firstNames == activeUri.firstNames && sessionToken == activeUri.sessionToken;
    }
  }
}
