namespace IXVAVIK.Applications.PDFXplorer;

/// <summary>
/// One scan line handed to the span renderers: the row it lies on, its covered spans and the
/// coverage bytes those spans index into.
/// </summary>
internal class TreeNodeEventArgs {
  /// <summary>
  /// The covered spans; only the first OpenDockingPane() entries are in use.
  /// </summary>
  internal ActionSettings[] addressHandle;

  /// <summary>
  /// Coverage values of all spans, one byte per pixel.
  /// </summary>
  internal byte[] childContainer;

  /// <summary>
  /// The value passed to the blenders along with the covers of each span.
  /// </summary>
  internal int namesAvailable;

  private int minX;

  private int spanCount;

  private int row;

  /// <summary>
  /// Column of the last cover written; the next cover right of it extends the current span.
  /// </summary>
  private int lastX = int.MinValue;

  /// <summary>
  /// Gets or sets the row the spans lie on.
  /// </summary>
  internal int DeleteIcon {
    get => row;
    set => row = value;
  }

  /// <summary>
  /// Makes the line ready for columns minX to maxX: room for every span and cover of
  /// that range, and no spans yet. A cover array that is given and large enough is used as it is.
  /// </summary>
  internal void OrderStream(int minX, int maxX, byte[] covers) {
    this.minX = minX;
    int width = maxX - minX + 2;
    if (addressHandle == null || addressHandle.Length < width) {
      addressHandle = new ActionSettings[width];
    }
    if (covers != null && covers.Length >= width) {
      childContainer = covers;
    } else if (childContainer == null || childContainer.Length < width) {
      childContainer = new byte[width];
    }
    this.spanCount = 0;
    lastX = int.MinValue;
  }

  /// <summary>
  /// Drops the spans of the previous row; the cover array and the column range stay.
  /// </summary>
  internal void ResetSpans() {
    spanCount = 0;
    lastX = int.MinValue;
  }

  /// <summary>
  /// Adds one pixel at column x with the given cover, joining it to the current span when it
  /// follows straight on.
  /// </summary>
  internal void AddCell(int x, int cover) {
    AddSpan(x, 1, cover);
  }

  /// <summary>
  /// Adds length pixels from column x, all with the same cover.
  /// </summary>
  internal void AddSpan(int x, int length, int cover) {
    int index = x - minX;
    for (int i = 0; i < length; i++) {
      childContainer[index + i] = (byte)cover;
    }
    if (spanCount > 0 && x == lastX + 1) {
      addressHandle[spanCount - 1].firstNames += length;
    } else {
      addressHandle[spanCount].activeUri = x;
      addressHandle[spanCount].firstNames = length;
      addressHandle[spanCount].sessionToken = index;
      spanCount++;
    }
    lastX = x + length - 1;
  }

  /// <summary>
  /// Returns the number of spans on the line.
  /// </summary>
  internal int OpenDockingPane() {
    return spanCount;
  }
}
