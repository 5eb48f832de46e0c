/*
 * Holds a PartitionStack, a width, a PaneStack, a MemoryEditor, a double and an optional double
 * array, and offers a copy constructor. The ShowToolbox setter here refuses ToolbarCollection
 * values, while ToolbarInfo overrides it to require them.
 */
using System;

namespace IXVAVIK.Applications.PDFXplorer
{
  public class ProcessTree
  {
    protected PartitionStack firstNames;
    private double width;
    private PaneStack outputAvailable;
    private MemoryEditor categoryAvailable;
    private double lastSyncObject;
    private double[] userDataSet;

    // 构造函数。
    public ProcessTree(PartitionStack sessionStack, double width)
    {
      // Assigns through the virtual ShowToolbox setter, so a subclass override such as
      // ToolbarInfo's decides which values are accepted.
      this.ShowToolbox = sessionStack;
      this.AttachToolbar = width;
      this.CloseReference = (PaneStack)LineTableEditorAttribute.AllocateDockingPane(1454895);
      this.FormatTreeNode = (MemoryEditor)LineTableEditorAttribute.AllocateDockingPane(1454899);
      this.OrderStream = LineTableEditorAttribute.BuildAssembly(1454903);
      // Setting BuildSymbol to null also resets lastSyncObject, which overwrites the value
      // OrderStream received on the line before.
      this.BuildSymbol = null;
    }

    public ProcessTree()
      : this((PartitionStack)new OptionsQueue(), LineTableEditorAttribute.BuildAssembly(1454911))
    {
    }

    // 构造函数。
    public ProcessTree(ProcessTree format)
    {
      if (format == null)
      {
        throw new ArgumentNullException(ToolboxStream.ListImage(439022));
      }

      if (format is ToolbarInfo)
      {
        throw new ArgumentException(ToolboxStream.ListImage(439029));
      }

      if (format.ShowToolbox != null)
      {
        // The base fields are assigned directly, not through the setters, so the ShowToolbox check
        // is not applied; the value stored is what DeleteIcon returns.
        this.firstNames = format.ShowToolbox.DeleteIcon();
      }

      this.width = format.AttachToolbar;
      this.outputAvailable = format.CloseReference;
      this.categoryAvailable = format.FormatTreeNode;

      if (format.BuildSymbol != null)
      {
        // The array is cloned, so the copy and the original do not share it; a null array stays
        // null.
        this.userDataSet = (double[])format.BuildSymbol.Clone();
      }
      // lastSyncObject is copied directly after the array, so the null reset in the BuildSymbol
      // setter does not apply.
      this.lastSyncObject = format.OrderStream;
    }

    public virtual PartitionStack ShowToolbox
    {
      get
      {
        return this.firstNames;
      }
      set
      {
        // Only a ToolbarCollection is refused; null is accepted.
        ToolbarCollection sessionStack = value as ToolbarCollection;

        if (sessionStack != null)
        {
          throw new ArgumentException(ToolboxStream.ListImage(438917));
        }

        this.firstNames = value;
      }
    }

    public double AttachToolbar
    {
      set { this.width = value; }

      get { return this.width; }
    }

    public PaneStack CloseReference
    {
      get { return this.outputAvailable; }
      set { this.outputAvailable = value; }
    }

    public MemoryEditor FormatTreeNode
    {
      get { return this.categoryAvailable; }
      set { this.categoryAvailable = value; }
    }

    public double OrderStream
    {
      get { return this.lastSyncObject; }
      set { this.lastSyncObject = value; }
    }

    public double[] BuildSymbol
    {
      get
      { return this.userDataSet; }
      set
      {
        // Assigning null clears the array and also resets lastSyncObject, which OrderStream
        // exposes, to a fetched value; a non-null array leaves it unchanged.
        this.userDataSet = value;
        if (value == null)
        {
          this.lastSyncObject = LineTableEditorAttribute.BuildAssembly(1454887);
        }
      }
    }
  }
}
