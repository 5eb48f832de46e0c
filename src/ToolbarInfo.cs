/*
 * A ProcessTree whose ShowToolbox override requires a non-null ToolbarCollection, reversing the
 * base rule. It adds a PublishTreeNode property that refuses ToolbarCollection values, as the base
 * setter does.
 */
using System;

namespace IXVAVIK.Applications.PDFXplorer
{
  public class ToolbarInfo : ProcessTree
  {
    private PartitionStack outputAvailable;

    // 构造函数。
    public ToolbarInfo(ToolbarCollection sessionStack, double alpha)
      : base((PartitionStack)sessionStack, alpha)
    {
    }

    // 构造函数。
    public ToolbarInfo(ToolbarInfo format)
      : base((ProcessTree)format)
    {
    }

    public override PartitionStack ShowToolbox
    {
      get
      {
        // firstNames is the protected base field, so base and subclass read and write the same
        // value.
        return this.firstNames;
      }
      set
      {
        if (value == null)
        {
          throw new ArgumentNullException(ToolboxStream.ListImage(14078), ToolboxStream.ListImage(438496));
        }
        ToolbarCollection sessionStack = value as ToolbarCollection;
        if (sessionStack == null)
        {
          throw new ArgumentException(ToolboxStream.ListImage(438812));
        }

        this.firstNames = value;
      }
    }

    public PartitionStack PublishTreeNode
    {
      get
      {
        return this.outputAvailable;
      }
      set
      {
        // null is accepted here, unlike in ShowToolbox.
        if (value is ToolbarCollection)
        {
          throw new ArgumentException(ToolboxStream.ListImage(438664));
        }

        this.outputAvailable = value;
      }
    }
  }
}
