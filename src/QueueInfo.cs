/*
 * Static helpers over a MenuItemCollection of six doubles. One returns the square root of the
 * absolute 2x2 determinant of four entries. One classifies the matrix by testing magnitudes
 * against fetched thresholds. One builds the matrix from six ProjectCollection entries, and one
 * maps a box of coordinates through the matrix in place. The box mapping uses a test like the
 * classification to choose between mapping two points directly and taking the bounds of four
 * mapped corners.
 */
using System;

namespace IXVAVIK.Applications.PDFXplorer
{
  internal class QueueInfo
  {
    // 构造函数。
    public QueueInfo()
    {
    }

    internal static double ConnectPage(MenuItemCollection matrix)
    {
      // a is AllocateSymbol*AttachToolbar minus ShowToolbox*PublishTreeNode; Math.Abs keeps Sqrt
      // from returning NaN when a is negative. For example 2,3 with 1,1 gives 6-1=5 and a result
      // near 2.236.
      double a = (matrix.AllocateSymbol * matrix.AttachToolbar - matrix.ShowToolbox * matrix.PublishTreeNode);
      return Math.Sqrt(Math.Abs(a));
    }

    internal static bool ListImage(MenuItemCollection matrix)
    {
      int result;
      // If ShowToolbox or PublishTreeNode is not below its threshold in magnitude, the result is 1
      // only when AllocateSymbol and AttachToolbar are both below theirs, else a fetched value; if
      // both first entries are small, another fetched value is returned.
      if (!(Math.Abs(matrix.ShowToolbox) < LineTableEditorAttribute.BuildAssembly(1454467)) || !(Math.Abs(matrix.PublishTreeNode) < LineTableEditorAttribute.BuildAssembly(1454475)))
      {
        if (Math.Abs(matrix.AllocateSymbol) < LineTableEditorAttribute.BuildAssembly(1454483))
        {
          result = Math.Abs(matrix.AttachToolbar) < LineTableEditorAttribute.BuildAssembly(1454491) ? 1 : 0;
        }
        else
        {
          result = LineTableEditorAttribute.AllocateDockingPane(1454499);
        }
      }
      else
      {
        result = LineTableEditorAttribute.AllocateDockingPane(1454503);
      }
      return result != 0;
    }

    internal static MenuItemCollection AllocateDockingPane(ProjectCollection values)
    {
      // Six reads by fetched index in the order the MenuItemCollection constructor takes them; the
      // collection must have entries at all six indices.
      double a = values.EditStream(LineTableEditorAttribute.AllocateDockingPane(1454507));
      double b = values.EditStream(LineTableEditorAttribute.AllocateDockingPane(1454511));
      double c = values.EditStream(LineTableEditorAttribute.AllocateDockingPane(1454515));
      double d = values.EditStream(LineTableEditorAttribute.AllocateDockingPane(1454519));
      double e = values.EditStream(LineTableEditorAttribute.AllocateDockingPane(1454523));
      double f = values.EditStream(LineTableEditorAttribute.AllocateDockingPane(1454527));
      return new MenuItemCollection(a, b, c, d, e, f);
    }

    /// <summary>
    /// Overwrites the coordinates in box in place, so callers lose the input box. The array
    /// must be long enough for every index used here.
    /// </summary>
    internal static void DisconnectFile(MenuItemCollection matrix, double[] box)
    {
      // condition is a fetched value when ShowToolbox is not below its threshold in magnitude;
      // otherwise it is 1 if PublishTreeNode is small and 0 if not.
      int condition = !(Math.Abs(matrix.ShowToolbox) < LineTableEditorAttribute.BuildAssembly(1454531)) ? LineTableEditorAttribute.AllocateDockingPane(1454547) : (Math.Abs(matrix.PublishTreeNode) < LineTableEditorAttribute.BuildAssembly(1454539) ? 1 : 0);
      if (condition != 0)
      {
        // When AllocateSymbol is below a fetched value, one pair of box entries is swapped;
        // AttachToolbar decides the same for a second pair.
        if (matrix.AllocateSymbol < LineTableEditorAttribute.BuildAssembly(1454551))
        {
          double temp = box[LineTableEditorAttribute.AllocateDockingPane(1454559)];
          box[LineTableEditorAttribute.AllocateDockingPane(1454563)] = box[LineTableEditorAttribute.AllocateDockingPane(1454567)];
          box[LineTableEditorAttribute.AllocateDockingPane(1454571)] = temp;
        }

        if (matrix.AttachToolbar < LineTableEditorAttribute.BuildAssembly(1454575))
        {
          double temp = box[LineTableEditorAttribute.AllocateDockingPane(1454583)];
          box[LineTableEditorAttribute.AllocateDockingPane(1454587)] = box[LineTableEditorAttribute.AllocateDockingPane(1454591)];
          box[LineTableEditorAttribute.AllocateDockingPane(1454595)] = temp;
        }

        // Each SplitDrive call reads two box entries and writes its two out results back into box,
        // so box is updated entry by entry.
        matrix.SplitDrive(box[LineTableEditorAttribute.AllocateDockingPane(1454599)], box[LineTableEditorAttribute.AllocateDockingPane(1454603)], out box[LineTableEditorAttribute.AllocateDockingPane(1454607)], out box[LineTableEditorAttribute.AllocateDockingPane(1454611)]);
        matrix.SplitDrive(box[LineTableEditorAttribute.AllocateDockingPane(1454615)], box[LineTableEditorAttribute.AllocateDockingPane(1454619)], out box[LineTableEditorAttribute.AllocateDockingPane(1454623)], out box[LineTableEditorAttribute.AllocateDockingPane(1454627)]);
      }
      else
      {
        // Otherwise four points built from box entries go to EnableVector, and four box entries
        // then take the smallest and largest x and y among them; for example
        // (0,0),(10,5),(-3,8),(7,13) give x from -3 to 10 and y from 0 to 13.
        XmlFileLoader[] points = new XmlFileLoader[LineTableEditorAttribute.AllocateDockingPane(1454631)];
        points[LineTableEditorAttribute.AllocateDockingPane(1454635)] = new XmlFileLoader(box[LineTableEditorAttribute.AllocateDockingPane(1454639)], box[LineTableEditorAttribute.AllocateDockingPane(1454643)]);
        points[LineTableEditorAttribute.AllocateDockingPane(1454647)] = new XmlFileLoader(box[LineTableEditorAttribute.AllocateDockingPane(1454651)], box[LineTableEditorAttribute.AllocateDockingPane(1454655)]);
        points[LineTableEditorAttribute.AllocateDockingPane(1454659)] = new XmlFileLoader(box[LineTableEditorAttribute.AllocateDockingPane(1454663)], box[LineTableEditorAttribute.AllocateDockingPane(1454667)]);
        points[LineTableEditorAttribute.AllocateDockingPane(1454671)] = new XmlFileLoader(box[LineTableEditorAttribute.AllocateDockingPane(1454675)], box[LineTableEditorAttribute.AllocateDockingPane(1454679)]);

        matrix.EnableVector(points);

        box[LineTableEditorAttribute.AllocateDockingPane(1454683)] = Math.Min(Math.Min(points[LineTableEditorAttribute.AllocateDockingPane(1454687)].AllocateDockingPane, points[LineTableEditorAttribute.AllocateDockingPane(1454691)].AllocateDockingPane), Math.Min(points[LineTableEditorAttribute.AllocateDockingPane(1454695)].AllocateDockingPane, points[LineTableEditorAttribute.AllocateDockingPane(1454699)].AllocateDockingPane));
        box[LineTableEditorAttribute.AllocateDockingPane(1454703)] = Math.Min(Math.Min(points[LineTableEditorAttribute.AllocateDockingPane(1454707)].DisconnectFile, points[LineTableEditorAttribute.AllocateDockingPane(1454711)].DisconnectFile), Math.Min(points[LineTableEditorAttribute.AllocateDockingPane(1454715)].DisconnectFile, points[LineTableEditorAttribute.AllocateDockingPane(1454719)].DisconnectFile));
        box[LineTableEditorAttribute.AllocateDockingPane(1454723)] = Math.Max(Math.Max(points[LineTableEditorAttribute.AllocateDockingPane(1454727)].AllocateDockingPane, points[LineTableEditorAttribute.AllocateDockingPane(1454731)].AllocateDockingPane), Math.Max(points[LineTableEditorAttribute.AllocateDockingPane(1454735)].AllocateDockingPane, points[LineTableEditorAttribute.AllocateDockingPane(1454739)].AllocateDockingPane));
        box[LineTableEditorAttribute.AllocateDockingPane(1454743)] = Math.Max(Math.Max(points[LineTableEditorAttribute.AllocateDockingPane(1454747)].DisconnectFile, points[LineTableEditorAttribute.AllocateDockingPane(1454751)].DisconnectFile), Math.Max(points[LineTableEditorAttribute.AllocateDockingPane(1454755)].DisconnectFile, points[LineTableEditorAttribute.AllocateDockingPane(1454759)].DisconnectFile));
      }
    }
  }
}
