/*
 * Holds a width and a height as two doubles behind read-write properties that do no validation. It
 * formats them through a format string fetched from ToolboxStream.
 */
using System;

namespace IXVAVIK.Applications.PDFXplorer
{
  public class AssistantTable
  {
    private double width;
    private double height;

    // 构造函数，不接受任何参数。
    public AssistantTable()
    {
      // The parameterless constructor takes both starting values from
      // LineTableEditorAttribute.BuildAssembly instead of leaving them at the implicit zero.
      this.width = LineTableEditorAttribute.BuildAssembly(1454935);

      this.height = LineTableEditorAttribute.BuildAssembly(1454943);
    }

    // 构造函数。
    public AssistantTable(double width, double height)
    {
      this.width = width;
      this.height = height;
    }

    public double AllocateDockingPane
    {
      get
      {
        return this.width;
      }
      set
      {
        this.width = value;
      }
    }

    public double DisconnectFile
    {
      get
      {
        return this.height;
      }
      set
      {
        this.height = value;
      }
    }

    // 重写对象的 ToSting() 方法。
    public override string ToString()
    {
      // The fetched format string gets width as argument 0 and height as argument 1; String.Format
      // here uses the current culture, so number formatting can vary by machine.
      return String.Format(ToolboxStream.ListImage(439194), this.width, this.height);
    }
  }
}
