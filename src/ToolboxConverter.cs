namespace IXVAVIK.Applications.PDFXplorer {
  /// <summary>
  /// Keeps a reusable chain of IconSet entries; cursor is the cursor into it and head is
  /// the head, so a reset reuses entries instead of allocating new ones.
  /// </summary>
  internal class ToolboxConverter {

    private IconSet cursor;

    private IconSet head;

    internal ToolboxConverter() {
      FormatNetwork();
    }

    /// <summary>
    /// Returns the entry after the cursor, creating it only when the chain ends there, and moves
    /// the cursor onto it.
    /// </summary>
    internal IconSet AllocateDockingPane(double activeUri, double firstNames, int sessionToken) {
      var entry = this.cursor.lastSyncObject;
      if (entry == null) {
        entry = new IconSet(activeUri, firstNames, sessionToken);
        this.cursor.lastSyncObject = entry;
      } else {
        entry.firstNames = activeUri;
        entry.sessionToken = firstNames;
        entry.categoryAvailable = sessionToken;
      }

      this.cursor = this.cursor.lastSyncObject;
      return entry;
    }

    /// <summary>
    /// Rewinds the cursor to the head without dropping entries, so the next pass overwrites them in
    /// order.
    /// </summary>
    internal void DisconnectFile() {
      cursor = head;
    }

    /// <summary>
    /// Starts a fresh chain; head and cursor are the same entry, so entries from any earlier chain
    /// are no longer reached.
    /// </summary>
    internal void FormatNetwork() {
      head = cursor = new IconSet(LineTableEditorAttribute.BuildAssembly(110810),
        LineTableEditorAttribute.BuildAssembly(110818),
        LineTableEditorAttribute.AllocateDockingPane(110826));
    }
  }
}
