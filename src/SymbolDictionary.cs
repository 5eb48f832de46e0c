/*
 * A ViewStream whose overridden AllocateDockingPane accepts only a non-null ToolbarCollection. It
 * adds a second PartitionStack property that refuses ToolbarCollection values.
 */
using System;

namespace IXVAVIK.Applications.PDFXplorer
{
  public class SymbolDictionary : ViewStream
  {
    private PartitionStack firstNames;

    // 构造函数。
    public SymbolDictionary(ToolbarCollection sessionStack) : base((PartitionStack)sessionStack)
    {
    }

    public override PartitionStack AllocateDockingPane
    {
      get
      {
        // activeUri is not declared here, so this reads the field held by ViewStream; firstNames
        // below is this class's own field.
        return this.activeUri;
      }
      set
      {
        if (value == null)
        {
          throw new ArgumentNullException(ToolboxStream.ListImage(14078), ToolboxStream.ListImage(438496));
        }
        // null is rejected first with its own exception, so only non-null values reach the type
        // test.
        ToolbarCollection sessionStack = value as ToolbarCollection;
        if (sessionStack == null)
        {
          throw new ArgumentException(ToolboxStream.ListImage(438555));
        }

        this.activeUri = value;
      }
    }

    public PartitionStack DisconnectFile
    {
      get
      {
        return this.firstNames;
      }
      set
      {
        // null passes this check, so the property can be cleared.
        if (value is ToolbarCollection)
        {
          throw new ArgumentException(ToolboxStream.ListImage(438664));
        }

        this.firstNames = value;
      }
    }
  }
}
