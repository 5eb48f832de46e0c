/*
 * A mutable point with two double coordinates that can be built, copied and formatted. FileEditor
 * creates instances from its stored coordinates and reads them back through the two properties.
 */
using System;
using System.Globalization;

namespace IXVAVIK.Applications.PDFXplorer
{
  // 定义一点类，实现用于几何函数计算的点的相关操作，并抽象出具备 X、Y 两个类型为双精度浮点数的结构体。
  public class XmlFileLoader
  {
    // X 坐标类型为双精度浮点数，Y 坐标类型为双精度浮点数。
    internal double activeUri;
    /// <summary>
    /// Both fields are internal, so other types in the assembly can set them without going through
    /// the properties.
    /// </summary>
    internal double firstNames;

    // 构造函数，不接受任何参数。
    public XmlFileLoader()
    {
      // Default coordinates come from LineTableEditorAttribute.BuildAssembly instead of the
      // implicit zero.
      this.activeUri = LineTableEditorAttribute.BuildAssembly(1454919);

      this.firstNames = LineTableEditorAttribute.BuildAssembly(1454927);
    }

    // 构造函数。
    public XmlFileLoader(double pointX, double pointY)
    {
      this.activeUri = pointX;
      this.firstNames = pointY;
    }

    // 构造函数。
    public XmlFileLoader(XmlFileLoader ptN)
    {
      if (ptN == null)
      {
        throw new ArgumentNullException(ToolboxStream.ListImage(439183));
      }

      // Copies both fields, so later changes to ptN do not affect the new point.
      this.activeUri = ptN.activeUri;
      this.firstNames = ptN.firstNames;
    }

    // X 坐标。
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

    // Y 坐标。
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
      // The invariant culture keeps the decimal separator fixed; the fetched format string gets x
      // as argument 0 and y as argument 1.
      return string.Format(CultureInfo.InvariantCulture, ToolboxStream.ListImage(439110), this.activeUri, this.firstNames);
    }
  }
}
