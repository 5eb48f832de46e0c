/*
 * Stores four coordinates in a ProjectCollection and exposes them as single doubles, as two
 * XmlFileLoader points, and as a width and a height taken from their differences. The constructors
 * that take raw values compare two pairs of entries and swap each pair that is out of order before
 * storing. Reads go through ProjectCollection.EditStream, and writes replace an entry with a new
 * ContextHelper, so every property reads and writes the shared corners field. Callers can also
 * test whether a point lies inside the bounds, intersect two instances, and pass the corner points
 * on to ClientEventArgs.
 */
using System;
using System.Globalization;

namespace IXVAVIK.Applications.PDFXplorer
{
  public partial class FileEditor
  {
    /// <summary>
    /// Backing store for every coordinate property; the parameterless constructor sizes its array
    /// from a fetched count.
    /// </summary>
    private ProjectCollection corners;

    public FileEditor()
    {
      this.corners = new ProjectCollection(new double[LineTableEditorAttribute.AllocateDockingPane(1455135)]);
    }

    /// <summary>
    /// Chains to the parameterless constructor first, so corners exists before the two point
    /// setters write into it; each setter rejects null.
    /// </summary>
    public FileEditor(XmlFileLoader firstPt, XmlFileLoader secondPt)
      : this()
    {
      this.FormatNetwork = firstPt;
      this.ShowToolbox = secondPt;
    }

    /// <summary>
    /// Copies only through the two point properties, so the new instance writes into its own
    /// ProjectCollection and does not hold value's.
    /// </summary>
    public FileEditor(FileEditor value)
      : this()
    {
      if (value == null)
      {
        throw new ArgumentNullException(ToolboxStream.ListImage(437140));
      }

      this.FormatNetwork = value.FormatNetwork;
      this.ShowToolbox = value.ShowToolbox;
    }

    // 构造函数。
    internal FileEditor(ProjectCollection triple)
    {
      // Comparisons use the doubles returned by SplitIcon, while the swaps exchange the IconType
      // entries of triple itself; triple is then stored as corners, so the caller's collection is
      // reordered and held by this instance.
      double[] array = triple.SplitIcon();
      if (array[LineTableEditorAttribute.AllocateDockingPane(1455159)] > array[LineTableEditorAttribute.AllocateDockingPane(1455163)])
      {
        IconType temp = triple[LineTableEditorAttribute.AllocateDockingPane(1455167)];
        triple[LineTableEditorAttribute.AllocateDockingPane(1455171)] = triple[LineTableEditorAttribute.AllocateDockingPane(1455175)];
        triple[LineTableEditorAttribute.AllocateDockingPane(1455179)] = temp;
      }

      // The second pair of entries gets the same compare-and-swap; the two checks are independent,
      // so either pair, both or neither may be exchanged.
      if (array[LineTableEditorAttribute.AllocateDockingPane(1455183)] > array[LineTableEditorAttribute.AllocateDockingPane(1455187)])
      {
        IconType temp = triple[LineTableEditorAttribute.AllocateDockingPane(1455191)];
        triple[LineTableEditorAttribute.AllocateDockingPane(1455195)] = triple[LineTableEditorAttribute.AllocateDockingPane(1455199)];
        triple[LineTableEditorAttribute.AllocateDockingPane(1455203)] = temp;
      }

      this.corners = triple;
    }

    /// <summary>
    /// Places the arguments into a new array in llx, lly, urx, ury order and passes it to the array
    /// constructor, which may reorder entries.
    /// </summary>
    public FileEditor(double llx, double lly, double urx, double ury)
      : this(new double[] { llx, lly, urx, ury })
    {
    }

    // 构造函数。
    internal FileEditor(double[] array)
    {
      // Like the ProjectCollection constructor, this swaps entries of the passed array in place,
      // so a caller keeping that array sees it reordered; the ordered array is then wrapped in a
      // new ProjectCollection.
      if (array[LineTableEditorAttribute.AllocateDockingPane(1455207)] > array[LineTableEditorAttribute.AllocateDockingPane(1455211)])
      {
        double temp = array[LineTableEditorAttribute.AllocateDockingPane(1455215)];
        array[LineTableEditorAttribute.AllocateDockingPane(1455219)] = array[LineTableEditorAttribute.AllocateDockingPane(1455223)];
        array[LineTableEditorAttribute.AllocateDockingPane(1455227)] = temp;
      }

      if (array[LineTableEditorAttribute.AllocateDockingPane(1455231)] > array[LineTableEditorAttribute.AllocateDockingPane(1455235)])
      {
        double temp = array[LineTableEditorAttribute.AllocateDockingPane(1455239)];
        array[LineTableEditorAttribute.AllocateDockingPane(1455243)] = array[LineTableEditorAttribute.AllocateDockingPane(1455247)];
        array[LineTableEditorAttribute.AllocateDockingPane(1455251)] = temp;
      }

      this.corners = new ProjectCollection(array);
    }

    /// <summary>
    /// Gives internal callers direct access to the backing collection; setting it replaces the
    /// store that every coordinate property reads.
    /// </summary>
    internal ProjectCollection ListImage
    {
      set { this.corners = value; }
      get { return this.corners; }
    }

    // 位置左下角横坐标。
    public double AllocateDockingPane
    {
      get
      {
        return this.corners.EditStream(LineTableEditorAttribute.AllocateDockingPane(1454951));
      }
      // The setter is internal, so outside code changes this coordinate only through the public
      // point properties or a constructor.
      internal set
      {
        this.corners[LineTableEditorAttribute.AllocateDockingPane(1454955)] = new ContextHelper(value);
      }
    }

    // 位置左下角纵坐标。
    public double DisconnectFile
    {
      get
      {
        return this.corners.EditStream(LineTableEditorAttribute.AllocateDockingPane(1454959));
      }
      internal set
      {
        this.corners[LineTableEditorAttribute.AllocateDockingPane(1454963)] = new ContextHelper(value);
      }
    }

    public XmlFileLoader FormatNetwork
    {
      get
      {
        // Returns a new XmlFileLoader on each read, so changing the returned point does not move
        // the stored coordinates; assign the property to change them.
        return new XmlFileLoader(this.corners.EditStream(LineTableEditorAttribute.AllocateDockingPane(1454967)), this.corners.EditStream(LineTableEditorAttribute.AllocateDockingPane(1454971)));
      }
      set
      {
        if (value == null)
        {
          throw new ArgumentNullException(ToolboxStream.ListImage(439259));
        }
        // Writes two entries, each as a new ContextHelper built from one of the point's
        // coordinates; the point object itself is not kept.
        this.corners[LineTableEditorAttribute.AllocateDockingPane(1454975)] = new ContextHelper(value.AllocateDockingPane);
        this.corners[LineTableEditorAttribute.AllocateDockingPane(1454979)] = new ContextHelper(value.DisconnectFile);
      }
    }

    // 位置右上角横坐标。
    public double BuildAssembly
    {
      get
      {
        return this.corners.EditStream(LineTableEditorAttribute.AllocateDockingPane(1454983));
      }
      internal set
      {
        this.corners[LineTableEditorAttribute.AllocateDockingPane(1454987)] = new ContextHelper(value);
      }
    }

    // 位置右上角纵坐标。
    public double AllocateSymbol
    {
      get
      {
        return this.corners.EditStream(LineTableEditorAttribute.AllocateDockingPane(1454991));
      }
      internal set
      {
        this.corners[LineTableEditorAttribute.AllocateDockingPane(1454995)] = new ContextHelper(value);
      }
    }

    public XmlFileLoader ShowToolbox
    {
      get
      {
        // Also returns a new point on each read, built from two other entries of corners.
        return new XmlFileLoader(this.corners.EditStream(LineTableEditorAttribute.AllocateDockingPane(1454999)), this.corners.EditStream(LineTableEditorAttribute.AllocateDockingPane(1455003)));
      }
      set
      {
        if (value == null)
        {
          throw new ArgumentNullException(ToolboxStream.ListImage(439264));
        }
        this.corners[LineTableEditorAttribute.AllocateDockingPane(1455007)] = new ContextHelper(value.AllocateDockingPane);
        this.corners[LineTableEditorAttribute.AllocateDockingPane(1455011)] = new ContextHelper(value.DisconnectFile);
      }
    }

    public double PublishTreeNode
    {
      get
      {
        // Computed on every read as BuildAssembly minus AllocateDockingPane, so it follows later
        // changes to either; for example 10 and 60 give 50.
        return (this.BuildAssembly - this.AllocateDockingPane);
      }
      internal set
      {
        // Values below a fetched lower bound are rejected; an accepted value leaves
        // AllocateDockingPane fixed and moves BuildAssembly to AllocateDockingPane plus value.
        if (value < LineTableEditorAttribute.BuildAssembly(1455015))
        {
          throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(439269));
        }

        this.BuildAssembly = this.AllocateDockingPane + value;
      }
    }

    public double AttachToolbar
    {
      get
      {
        // Computed as AllocateSymbol minus DisconnectFile; for example 20 and 100 give 80.
        return (this.AllocateSymbol - this.DisconnectFile);
      }
      internal set
      {
        if (value < LineTableEditorAttribute.BuildAssembly(1455023))
        {
          throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(439332));
        }

        // Leaves DisconnectFile fixed and moves AllocateSymbol to DisconnectFile plus value.
        this.AllocateSymbol = this.DisconnectFile + value;
      }
    }

    public override string ToString()
    {
      // The invariant culture keeps the decimal separator the same on every machine.
      CultureInfo formatProvider = CultureInfo.InvariantCulture;
      string format = ToolboxStream.ListImage(439397);
      // The array holds the four coordinates followed by width and height; its size and slot
      // indices are fetched, and a format item pointing past the last slot makes string.Format
      // throw FormatException.
      object[] args = new object[LineTableEditorAttribute.AllocateDockingPane(1455031)];
      args[LineTableEditorAttribute.AllocateDockingPane(1455035)] = this.AllocateDockingPane;
      args[LineTableEditorAttribute.AllocateDockingPane(1455039)] = this.DisconnectFile;
      args[LineTableEditorAttribute.AllocateDockingPane(1455043)] = this.BuildAssembly;
      args[LineTableEditorAttribute.AllocateDockingPane(1455047)] = this.AllocateSymbol;
      args[LineTableEditorAttribute.AllocateDockingPane(1455051)] = this.PublishTreeNode;
      args[LineTableEditorAttribute.AllocateDockingPane(1455055)] = this.AttachToolbar;

      return string.Format(formatProvider, format, args);
    }

    public bool CloseReference(XmlFileLoader point)
    {
      if (point == null)
      {
        throw new ArgumentNullException(ToolboxStream.ListImage(439183));
      }
      // Passes the point's two coordinates on to the double overload.
      return this.CloseReference(point.AllocateDockingPane, point.DisconnectFile);
    }

    public bool CloseReference(double x, double y)
    {
      int result;
      // x must lie within AllocateDockingPane to BuildAssembly inclusive and y must be at least
      // DisconnectFile; only then is the upper y test made.
      if ((x >= this.AllocateDockingPane) && (x <= this.BuildAssembly) && (y >= this.DisconnectFile))
      {
        // Turns "y is above AllocateSymbol" into 1 or 0 and compares that with a fetched value;
        // result is 1 when they match.
        result = ((!(y <= this.AllocateSymbol) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1455059)) ? 1 : 0;
      }
      else
      {
        // If any of the first three comparisons fails, result takes a fetched fallback value; the
        // method returns true for any nonzero result.
        result = LineTableEditorAttribute.AllocateDockingPane(1455063);
      }
      return result != 0;
    }

    /// <summary>
    /// On each axis, takes the larger of the two lower coordinates and the smaller of the two upper
    /// ones; for example x ranges 0..50 and 30..80 give 30..50. Neither argument is checked for
    /// null.
    /// </summary>
    public static FileEditor FormatTreeNode(FileEditor ln1, FileEditor ln2)
    {
      double a = Math.Max(ln1.AllocateDockingPane, ln2.AllocateDockingPane);
      double b = Math.Max(ln1.DisconnectFile, ln2.DisconnectFile);
      double c = Math.Min(ln1.BuildAssembly, ln2.BuildAssembly);
      double d = Math.Min(ln1.AllocateSymbol, ln2.AllocateSymbol);

      // When the ranges do not overlap, both ends of that axis are set to one fetched value; for
      // example 0..10 and 20..30 give c=10 below a=20.
      if (c < a)
      {
        a = c = LineTableEditorAttribute.BuildAssembly(1455067);
      }

      if (d < b)
      {
        b = d = LineTableEditorAttribute.BuildAssembly(1455075);
      }

      // The result goes through the four-double constructor, which may reorder entries again.
      return new FileEditor(a, b, c, d);
    }

    /// <summary>
    /// Returns whatever SplitIcon gives for the stored coordinates.
    /// </summary>
    internal double[] OrderStream()
    {
      return this.corners.SplitIcon();
    }

    internal bool BuildSymbol
    {
      get
      {
        int result;
        if (this.corners != null)
        {
          // With corners present, all four coordinates are compared for exact double equality with
          // fetched values; any mismatch yields a fetched fallback.
          if ((this.AllocateDockingPane == LineTableEditorAttribute.BuildAssembly(1455083)) && (this.DisconnectFile == LineTableEditorAttribute.BuildAssembly(1455091)) && (this.BuildAssembly == LineTableEditorAttribute.BuildAssembly(1455099)))
          {
            result = (this.AllocateSymbol == LineTableEditorAttribute.BuildAssembly(1455107)) ? 1 : 0;
          }
          else
          {
            result = LineTableEditorAttribute.AllocateDockingPane(1455115);
          }
        }
        else
        {
          // A null store is checked first, so the getter never reads coordinates through a null
          // corners.
          result = LineTableEditorAttribute.AllocateDockingPane(1455119);
        }
        return result != 0;
      }
    }

    internal XmlFileLoader[] DisablePage(XmlFileLoader[] points)
    {
      // Wraps the two corner pairs (AllocateDockingPane with DisconnectFile, BuildAssembly with
      // AllocateSymbol) in new points and passes them, together with the caller's points, to
      // ClientEventArgs.BuildAssembly; its result is returned unchanged.
      XmlFileLoader[] array = new XmlFileLoader[LineTableEditorAttribute.AllocateDockingPane(1455123)];
      array[LineTableEditorAttribute.AllocateDockingPane(1455127)] = new XmlFileLoader(this.AllocateDockingPane, this.DisconnectFile);
      array[LineTableEditorAttribute.AllocateDockingPane(1455131)] = new XmlFileLoader(this.BuildAssembly, this.AllocateSymbol);

      XmlFileLoader[] leftPoints = array;

      return ClientEventArgs.BuildAssembly(leftPoints, points);
    }
  }
}
