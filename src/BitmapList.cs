/*
 * Holds one record in a chain: a kind given at construction, captured values, a packed uint and
 * four doubles, with valuesEnabled pointing to the next record. The nested TextFileSettings and
 * ToolbarOptions give two ways to step to the next record. One returns the link as it stands, and
 * the other waits until the link is set. A record can also be copied field by field without its
 * link.
 */
namespace IXVAVIK.Applications.PDFXplorer {
  using System.ComponentModel;
  using System.Diagnostics;
  using System.Threading;

  using GARSALIX.Components.PDF4NET.Graphics;

  [EditorBrowsable(EditorBrowsableState.Never)]
  [DebuggerDisplay("{Command}")]
  public class BitmapList {

    /// <summary>
    /// Kind of the record, set by both constructors; the copy constructor takes it from the source.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public ConnectionCollection sessionToken;

    [EditorBrowsable(EditorBrowsableState.Never)]
    public object outputAvailable;

    [EditorBrowsable(EditorBrowsableState.Never)]
    public MenuItemCollection categoryAvailable;

    [EditorBrowsable(EditorBrowsableState.Never)]
    public DockingPaneInfo lastSyncObject;

    [EditorBrowsable(EditorBrowsableState.Never)]
    public double[] userDataSet;

    [EditorBrowsable(EditorBrowsableState.Never)]
    public double parentColor;

    [EditorBrowsable(EditorBrowsableState.Never)]
    public DeploymentContext urlAvailable;

    [EditorBrowsable(EditorBrowsableState.Never)]
    public PackageEditor childContainer;

    [EditorBrowsable(EditorBrowsableState.Never)]
    public PDFBlendMode addressHandle;

    [EditorBrowsable(EditorBrowsableState.Never)]
    public OutlineContext namesAvailable;

    /// <summary>
    /// Packed uint that starts from a looked-up value in the kind constructor; callers then replace
    /// it, add amounts to it or OR flags into it.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public uint fontCollection;

    /// <summary>
    /// First of four doubles that some records use as a box of minimum and maximum coordinates; the
    /// kind constructor gives all four looked-up defaults.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public double messageID;

    [EditorBrowsable(EditorBrowsableState.Never)]
    public double generatorMap;

    [EditorBrowsable(EditorBrowsableState.Never)]
    public double activeFilter;

    [EditorBrowsable(EditorBrowsableState.Never)]
    public double nodeToken;

    /// <summary>
    /// Link to the next record; it stays null until a following record is appended after this one.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public BitmapList valuesEnabled;

    #region Command

    [EditorBrowsable(EditorBrowsableState.Never)]
    public class TextFileSettings {

      public TextFileSettings() {
      }

      /// <summary>
      /// Returns the link at once, which is null if no record follows yet.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public virtual BitmapList ConnectPage(BitmapList command)
        => command.valuesEnabled;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public class ToolbarOptions : TextFileSettings {

      public ToolbarOptions() {
      }

      /// <summary>
      /// Spins with SpinWait until valuesEnabled becomes non-null, then reads it again, so this
      /// never returns null but spins indefinitely if nothing is ever linked.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public override BitmapList ConnectPage(BitmapList command) {

        for (var spinner = new SpinWait(); Volatile.Read(ref command.valuesEnabled) == null;) {
          spinner.SpinOnce();
        }

        return Volatile.Read(ref command.valuesEnabled);
      }
    }

    #endregion

    #region Constructors

    [EditorBrowsable(EditorBrowsableState.Never)]
    public BitmapList(ConnectionCollection kind) {

      sessionToken = kind;

      // A record that sets nothing else still carries defined defaults for the packed value and
      // all four box coordinates.
      fontCollection = (uint)LineTableEditorAttribute.AllocateDockingPane(111178);

      messageID = LineTableEditorAttribute.BuildAssembly(111182);

      generatorMap = LineTableEditorAttribute.BuildAssembly(111190);

      activeFilter = LineTableEditorAttribute.BuildAssembly(111198);

      nodeToken = LineTableEditorAttribute.BuildAssembly(111206);
    }

    /// <summary>
    /// Copies every field except valuesEnabled, so the copy starts unlinked; arrays and other
    /// reference fields end up shared with the source rather than duplicated.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public BitmapList(BitmapList source) {
      sessionToken = source.sessionToken;
      outputAvailable = source.outputAvailable;
      categoryAvailable = source.categoryAvailable;
      lastSyncObject = source.lastSyncObject;
      userDataSet = source.userDataSet;
      parentColor = source.parentColor;
      urlAvailable = source.urlAvailable;
      childContainer = source.childContainer;
      addressHandle = source.addressHandle;
      namesAvailable = source.namesAvailable;
      fontCollection = source.fontCollection;
      messageID = source.messageID;
      generatorMap = source.generatorMap;
      activeFilter = source.activeFilter;
      nodeToken = source.nodeToken;
    }

    #endregion
  }
}
