/*
 * Builds a table of integer filter weights from a GroupType kernel. BuildSymbol sizes the table
 * from the kernel's support, and DisablePage samples the kernel into both halves of
 * childContainer, mirrored around the centre. OrderStream then corrects each column so its entries
 * reach an exact total despite rounding. CloseReference and FormatTreeNode expose the length value
 * and the table.
 */
using System;

namespace IXVAVIK.Applications.PDFXplorer;

internal class PathManager {
  /// <summary>
  /// firstNames is 1 &lt;&lt; 14 = 16384 and sessionToken is its mask, 16383; the second group
  /// gives 256 and 255.
  /// </summary>
  internal const int activeUri = 14;

  internal const int firstNames = 1 << activeUri;

  internal const int sessionToken = firstNames - 1;

  internal const int outputAvailable = 8;

  internal const int categoryAvailable = 1 << outputAvailable;

  internal const int lastSyncObject = categoryAvailable - 1;

  private double userDataSet;

  private uint parentColor;

  private int urlAvailable;

  /// <summary>
  /// Weight table; BuildSymbol grows it but never shrinks it, so it can be longer than the current
  /// kernel needs.
  /// </summary>
  private short[] childContainer;

  internal PathManager() {
    childContainer = new short[LineTableEditorAttribute.AllocateDockingPane(104658)];
  }

  internal uint CloseReference => parentColor;

  internal short[] FormatTreeNode => childContainer;

  internal void OrderStream() {
    uint column;
    int toggle = LineTableEditorAttribute.AllocateDockingPane(104442);
    // For each column this sums the entries of the rows below parentColor and stops once the sum
    // equals the target. Otherwise it rescales and corrects, then sums again.
    for (column = (uint) LineTableEditorAttribute.AllocateDockingPane(104446); column < (uint) LineTableEditorAttribute.AllocateDockingPane(104574); column += (uint) LineTableEditorAttribute.AllocateDockingPane(104570)) {
      while (true) {
        int sum = LineTableEditorAttribute.AllocateDockingPane(104450);
        uint row = (uint) LineTableEditorAttribute.AllocateDockingPane(104454);
        for (; row < parentColor; row += (uint) LineTableEditorAttribute.AllocateDockingPane(104462)) sum += childContainer[(int) row * LineTableEditorAttribute.AllocateDockingPane(104458) + (int) column];

        if (sum == LineTableEditorAttribute.AllocateDockingPane(104466)) break;

        // Proportional rescale with a rounding term added; new entries are summed as they are
        // stored, and the cast to short truncates.
        double scale = LineTableEditorAttribute.BuildAssembly(104470) / sum;
        sum = LineTableEditorAttribute.AllocateDockingPane(104478);
        for (row = (uint) LineTableEditorAttribute.AllocateDockingPane(104482); row < parentColor; row += (uint) LineTableEditorAttribute.AllocateDockingPane(104502)) sum += childContainer[(int) row * LineTableEditorAttribute.AllocateDockingPane(104486) + (int) column] = (short) (childContainer[(int) row * LineTableEditorAttribute.AllocateDockingPane(104490) + (int) column] * scale + LineTableEditorAttribute.BuildAssembly(104494));

        // sum now holds the distance from the target, and its sign picks which of two step values
        // is applied.
        sum -= LineTableEditorAttribute.AllocateDockingPane(104506);
        int step = sum > LineTableEditorAttribute.AllocateDockingPane(104510) ? LineTableEditorAttribute.AllocateDockingPane(104518) : LineTableEditorAttribute.AllocateDockingPane(104514);
        // With no rows or no remaining distance, the correction loop gets the other count.
        int count = (parentColor != 0U) && sum != 0 ? LineTableEditorAttribute.AllocateDockingPane(104526) : LineTableEditorAttribute.AllocateDockingPane(104522);
        for (row = (uint) LineTableEditorAttribute.AllocateDockingPane(104530); row < count; row += (uint) LineTableEditorAttribute.AllocateDockingPane(104566)) {
          toggle ^= LineTableEditorAttribute.AllocateDockingPane(104534);
          // toggle alternates the correction between rows on either side of the middle row, moving
          // outward as row grows.
          uint target = toggle != 0 ? parentColor / (uint) LineTableEditorAttribute.AllocateDockingPane(104546) + row / (uint) LineTableEditorAttribute.AllocateDockingPane(104550) : parentColor / (uint) LineTableEditorAttribute.AllocateDockingPane(104538) - row / (uint) LineTableEditorAttribute.AllocateDockingPane(104542);
          int current = childContainer[(int) target * LineTableEditorAttribute.AllocateDockingPane(104554) + (int) column];
          // Entries at or above a limit are left unchanged.
          if (current >= LineTableEditorAttribute.AllocateDockingPane(104558)) continue;

          childContainer[(int) target * LineTableEditorAttribute.AllocateDockingPane(104562) + (int) column] += (short) step;
          sum += step;
        }
      }
    }

    uint half = parentColor << LineTableEditorAttribute.AllocateDockingPane(104578);
    // Mirrors the corrected lower half onto the upper half again, around index half.
    for (column = (uint) LineTableEditorAttribute.AllocateDockingPane(104582); column < half; column += (uint) LineTableEditorAttribute.AllocateDockingPane(104586)) childContainer[half + column] = childContainer[half - column];

    uint lastIndex = (parentColor << LineTableEditorAttribute.AllocateDockingPane(104590)) - (uint) LineTableEditorAttribute.AllocateDockingPane(104594);
    // One slot receives a copy of the entry at lastIndex, which is derived from parentColor.
    childContainer[LineTableEditorAttribute.AllocateDockingPane(104598)] = childContainer[lastIndex];
  }

  internal void BuildSymbol(double support) {
    userDataSet = support;
    // The support is rounded up before scaling; for example, a support of 2.3 becomes 3.
    parentColor = (uint) Math.Ceiling(support) * (uint) LineTableEditorAttribute.AllocateDockingPane(104602);
    urlAvailable = -((int) (parentColor / (uint) LineTableEditorAttribute.AllocateDockingPane(104606)) - LineTableEditorAttribute.AllocateDockingPane(104610));
    uint size = parentColor << LineTableEditorAttribute.AllocateDockingPane(104614);
    // The table only grows, so a smaller kernel reuses the larger array.
    if (size > childContainer.Length) childContainer = new short[size];
  }

  /// <summary>
  /// Samples the kernel at index over a scale, multiplies each weight and casts it to short, then
  /// writes it at equal distances either side of half. With normalize false the raw values stay.
  /// </summary>
  internal void DisablePage(GroupType kernel, bool normalize = true) {
    double support = kernel.AllocateDockingPane;
    BuildSymbol(support);
    uint index;
    uint half = parentColor << LineTableEditorAttribute.AllocateDockingPane(104618);
    for (index = (uint) LineTableEditorAttribute.AllocateDockingPane(104622); index < half; index += (uint) LineTableEditorAttribute.AllocateDockingPane(104642)) {
      double position = index / LineTableEditorAttribute.BuildAssembly(104626);
      double weight = kernel.ListImage(position);
      childContainer[half + index] = childContainer[half - index] = (short) (weight * LineTableEditorAttribute.BuildAssembly(104634));
    }

    uint lastIndex = (parentColor << LineTableEditorAttribute.AllocateDockingPane(104646)) - (uint) LineTableEditorAttribute.AllocateDockingPane(104650);
    childContainer[LineTableEditorAttribute.AllocateDockingPane(104654)] = childContainer[lastIndex];
    if (normalize) OrderStream();
  }
}
