using System;

namespace IXVAVIK.Applications.PDFXplorer
{
  /// <summary>
  /// Holds a pair of sizes with no range checks, so negative values are kept as given.
  /// </summary>
  public class AssistantTable
  {
    private double activeUri;
    private double firstNames;

    // 构造函数，不接受任何参数。
    public AssistantTable()
    {
      this.activeUri = LineTableEditorAttribute.BuildAssembly(1454935);

      this.firstNames = LineTableEditorAttribute.BuildAssembly(1454943);
    }

    // 构造函数。
    public AssistantTable(double width, double heiget)
    {
      this.activeUri = width;
      this.firstNames = heiget;
    }

    public double AllocateDockingPane
    {
      get
      {
        return this.activeUri;
      }
      set
      {
        this.activeUri = value;
      }
    }

    public double DisconnectFile
    {
      get
      {
        return this.firstNames;
      }
      set
      {
        this.firstNames = value;
      }
    }

    // 重写对象的 ToSting() 方法。
    public override string ToString()
    {
      // No culture is passed, so the output follows the current culture, unlike XmlFileLoader.
      return String.Format(ToolboxStream.ListImage(439194), this.activeUri, this.firstNames);
    }
  }
}
