namespace IXVAVIK.Applications.PDFXplorer;

/// <summary>
/// Coordinate walker of the samplers: maps a run of output pixels through the transform into
/// source positions in sub-pixel units, stepping linearly from the start of the run to its end.
/// </summary>
internal class ProjectAttribute {
  private MenuItemCollection transform;

  private long startX;

  private long startY;

  private long endX;

  private long endY;

  private int length;

  private int step;

  internal ProjectAttribute(MenuItemCollection transform) {
    this.transform = transform;
  }

  /// <summary>
  /// The transform from output to source positions; its scale factors set the filter extents.
  /// </summary>
  internal MenuItemCollection BuildAssembly {
    get => transform;
    set => transform = value;
  }

  /// <summary>
  /// Starts a run of count pixels at output position (outputX, outputY): both ends
  /// of the run are transformed, and the walk interpolates between them.
  /// </summary>
  internal void AllocateSymbol(double outputX, double outputY, int count) {
    double x = outputX;
    double y = outputY;
    this.transform.SplitDrive(ref x, ref y);
    this.startX = (long)System.Math.Round(x * PathManager.categoryAvailable);
    startY = (long)System.Math.Round(y * PathManager.categoryAvailable);
    x = outputX + count;
    y = outputY;
    this.transform.SplitDrive(ref x, ref y);
    endX = (long)System.Math.Round(x * PathManager.categoryAvailable);
    this.endY = (long)System.Math.Round(y * PathManager.categoryAvailable);
    length = count;
    step = 0;
  }

  /// <summary>
  /// Gives the source position of the current pixel in sub-pixel units.
  /// </summary>
  internal void AttachToolbar(ref int x, ref int y) {
    if (length > 0) {
      x = (int)(this.startX + (endX - this.startX) * step / length);
      y = (int)(startY + (endY - startY) * step / length);
    } else {
      x = (int)this.startX;
      y = (int)startY;
    }
  }

  /// <summary>
  /// Moves the walker on to the next pixel of the run and hands it back.
  /// </summary>
  internal static ProjectAttribute PublishTreeNode(ProjectAttribute walker) {
    walker.step++;
    return walker;
  }
}
