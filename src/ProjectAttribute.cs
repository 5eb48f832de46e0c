namespace IXVAVIK.Applications.PDFXplorer;

/// <summary>
/// Coordinate walker of the samplers: maps a run of output pixels through the transform into
/// source positions in sub-pixel units, stepping linearly from the start of the run to its end.
/// </summary>
internal class ProjectAttribute {
  private MenuItemCollection activeUri;

  private long firstNames;

  private long sessionToken;

  private long outputAvailable;

  private long categoryAvailable;

  private int lastSyncObject;

  private int userDataSet;

  internal ProjectAttribute(MenuItemCollection activeUri) {
    this.activeUri = activeUri;
  }

  /// <summary>
  /// The transform from output to source positions; its scale factors set the filter extents.
  /// </summary>
  internal MenuItemCollection BuildAssembly {
    get => activeUri;
    set => activeUri = value;
  }

  /// <summary>
  /// Starts a run of categoryAvailable pixels at output position (activeUri, firstNames): both ends
  /// of the run are transformed, and the walk interpolates between them.
  /// </summary>
  internal void AllocateSymbol(double activeUri, double firstNames, int categoryAvailable) {
    double x = activeUri;
    double y = firstNames;
    this.activeUri.SplitDrive(ref x, ref y);
    this.firstNames = (long)System.Math.Round(x * PathManager.categoryAvailable);
    sessionToken = (long)System.Math.Round(y * PathManager.categoryAvailable);
    x = activeUri + categoryAvailable;
    y = firstNames;
    this.activeUri.SplitDrive(ref x, ref y);
    outputAvailable = (long)System.Math.Round(x * PathManager.categoryAvailable);
    this.categoryAvailable = (long)System.Math.Round(y * PathManager.categoryAvailable);
    lastSyncObject = categoryAvailable;
    userDataSet = 0;
  }

  /// <summary>
  /// Gives the source position of the current pixel in sub-pixel units.
  /// </summary>
  internal void AttachToolbar(ref int activeUri, ref int firstNames) {
    if (lastSyncObject > 0) {
      activeUri = (int)(this.firstNames + (outputAvailable - this.firstNames) * userDataSet / lastSyncObject);
      firstNames = (int)(sessionToken + (categoryAvailable - sessionToken) * userDataSet / lastSyncObject);
    } else {
      activeUri = (int)this.firstNames;
      firstNames = (int)sessionToken;
    }
  }

  /// <summary>
  /// Moves the walker on to the next pixel of the run and hands it back.
  /// </summary>
  internal static ProjectAttribute PublishTreeNode(ProjectAttribute activeUri) {
    activeUri.userDataSet++;
    return activeUri;
  }
}
