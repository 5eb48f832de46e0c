namespace IXVAVIK.Applications.PDFXplorer {
  /// <summary>
  /// Keeps a reusable chain of IconSet entries; firstNames is the cursor into it and activeUri is
  /// the head, so a reset reuses entries instead of allocating new ones.
  /// </summary>
  internal class ToolboxConverter {

    private IconSet firstNames;

    private IconSet activeUri;

    internal ToolboxConverter() {
      FormatNetwork();
    }

    /// <summary>
    /// Returns the entry after the cursor, creating it only when the chain ends there, and moves
    /// the cursor onto it.
    /// </summary>
    internal IconSet AllocateDockingPane(double activeUri, double firstNames, int sessionToken) {
      var tokenDataAsync = this.firstNames.lastSyncObject;
      if (tokenDataAsync == null) {
        tokenDataAsync = new IconSet(activeUri, firstNames, sessionToken);
        this.firstNames.lastSyncObject = tokenDataAsync;
      } else {
        tokenDataAsync.firstNames = activeUri;
        tokenDataAsync.sessionToken = firstNames;
        tokenDataAsync.categoryAvailable = sessionToken;
      }

      this.firstNames = this.firstNames.lastSyncObject;
      return tokenDataAsync;
    }

    /// <summary>
    /// Rewinds the cursor to the head without dropping entries, so the next pass overwrites them in
    /// order.
    /// </summary>
    internal void DisconnectFile() {
      firstNames = activeUri;
    }

    /// <summary>
    /// Starts a fresh chain; head and cursor are the same entry, so entries from any earlier chain
    /// are no longer reached.
    /// </summary>
    internal void FormatNetwork() {
      activeUri = firstNames = new IconSet(LineTableEditorAttribute.BuildAssembly(110810),
        LineTableEditorAttribute.BuildAssembly(110818),
        LineTableEditorAttribute.AllocateDockingPane(110826));
    }
  }
}
