namespace IXVAVIK.Applications.PDFXplorer {
  using System.ComponentModel;

  /// <summary>
  /// The line state copied into one recorded drawing command: pattern, joins, width, limits and
  /// dash settings.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public class PackageEditor {

    [EditorBrowsable(EditorBrowsableState.Never)]
    public PaneStack firstNames;

    [EditorBrowsable(EditorBrowsableState.Never)]
    public MemoryEditor sessionToken;

    [EditorBrowsable(EditorBrowsableState.Never)]
    public double outputAvailable;

    [EditorBrowsable(EditorBrowsableState.Never)]
    public double categoryAvailable;

    [EditorBrowsable(EditorBrowsableState.Never)]
    public double[] lastSyncObject = new double[0];

    [EditorBrowsable(EditorBrowsableState.Never)]
    public double[] userDataSet = new double[0];

    [EditorBrowsable(EditorBrowsableState.Never)]
    public int parentColor;

    [EditorBrowsable(EditorBrowsableState.Never)]
    public int urlAvailable;

    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool childContainer;

    [EditorBrowsable(EditorBrowsableState.Never)]
    public double[] addressHandle;

    [EditorBrowsable(EditorBrowsableState.Never)]
    public double namesAvailable;

    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool fontCollection;

    [EditorBrowsable(EditorBrowsableState.Never)]
    public int messageID;

    [EditorBrowsable(EditorBrowsableState.Never)]
    public double generatorMap;
  }
}
