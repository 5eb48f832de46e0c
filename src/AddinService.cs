using System;
using System.Collections.Generic;

namespace IXVAVIK.Applications.PDFXplorer;

/// <summary>
/// Anti-aliased scan line rasterizer. An outline's cells hold the cover and area its edges add to a
/// pixel (24.8 fixed point); RebuildBuilder sorts them so that ResolveSelection can sweep them row
/// by row into a TreeNodeEventArgs line for the span renderers.
/// </summary>
internal class AddinService {
  private const int SubpixelShift = 8;

  /// <summary>
  /// The cells of the outline and their bounds in whole pixels.
  /// </summary>
  internal CellStore containerCollection = new CellStore();

  private int sweepY;

  /// <summary>
  /// One pixel touched by the outline: the cover is the height the edges cross in it, the area
  /// twice the part of that height left of the edges.
  /// </summary>
  internal struct Cell {
    internal int x;

    internal int y;

    internal int cover;

    internal int area;
  }

  /// <summary>
  /// Cell storage: activeUri collects the cells, sessionToken holds them sorted by row and column
  /// and outputAvailable the first sorted cell of each row; categoryAvailable, lastSyncObject,
  /// userDataSet and parentColor are the least and greatest column and row touched.
  /// </summary>
  internal class CellStore {
    internal List<Cell> activeUri = new List<Cell>();

    internal Cell firstNames;

    internal Cell[] sessionToken;

    internal int[] outputAvailable;

    internal int categoryAvailable = int.MaxValue;

    internal int lastSyncObject = int.MaxValue;

    internal int userDataSet = int.MinValue;

    internal int parentColor = int.MinValue;

    internal CellStore() {
      firstNames.x = int.MaxValue;
      firstNames.y = int.MaxValue;
    }
  }

  /// <summary>
  /// Closes the outline, sorts its cells and starts the sweep at the top row. False when the
  /// outline covers nothing.
  /// </summary>
  internal bool RebuildBuilder() {
    CellStore store = containerCollection;
    AddCurrentCell();
    store.firstNames.x = int.MaxValue;
    store.firstNames.y = int.MaxValue;
    if (store.activeUri.Count == 0) {
      return false;
    }
    if (store.sessionToken == null) {
      Cell[] sorted = store.activeUri.ToArray();
      Array.Sort(sorted, (a, b) => a.y != b.y ? a.y.CompareTo(b.y) : a.x.CompareTo(b.x));
      int[] rows = new int[store.parentColor - store.lastSyncObject + 2];
      foreach (Cell cell in sorted) {
        rows[cell.y - store.lastSyncObject + 1]++;
      }
      for (int i = 1; i < rows.Length; i++) {
        rows[i] += rows[i - 1];
      }
      store.sessionToken = sorted;
      store.outputAvailable = rows;
    }
    sweepY = store.lastSyncObject;
    return true;
  }

  /// <summary>
  /// Fills the line with the spans of the next row that has any and moves on; false when no row
  /// is left. nonZero picks the non-zero winding rule, else even-odd.
  /// </summary>
  internal bool ResolveSelection(TreeNodeEventArgs line, bool nonZero) {
    CellStore store = containerCollection;
    for (;;) {
      if (sweepY > store.parentColor) {
        return false;
      }
      line.ResetSpans();
      int index = store.outputAvailable[sweepY - store.lastSyncObject];
      int end = store.outputAvailable[sweepY - store.lastSyncObject + 1];
      int cover = 0;
      while (index < end) {
        int x = store.sessionToken[index].x;
        int area = store.sessionToken[index].area;
        cover += store.sessionToken[index].cover;
        index++;
        // Cells of the same pixel are summed.
        while (index < end && store.sessionToken[index].x == x) {
          area += store.sessionToken[index].area;
          cover += store.sessionToken[index].cover;
          index++;
        }
        if (area != 0) {
          int alpha = Alpha((cover << (SubpixelShift + 1)) - area, nonZero);
          if (alpha != 0) {
            line.AddCell(x, alpha);
          }
          x++;
        }
        // The pixels up to the next cell lie wholly inside or outside.
        if (index < end && store.sessionToken[index].x > x) {
          int alpha = Alpha(cover << (SubpixelShift + 1), nonZero);
          if (alpha != 0) {
            line.AddSpan(x, store.sessionToken[index].x - x, alpha);
          }
        }
      }
      if (line.OpenDockingPane() != 0) {
        break;
      }
      sweepY++;
    }
    line.DeleteIcon = sweepY;
    sweepY++;
    return true;
  }

  /// <summary>
  /// Turns twice the covered area of a pixel into a cover of 0 to 255 under the fill rule.
  /// </summary>
  private static int Alpha(int area, bool nonZero) {
    int cover = area >> (SubpixelShift * 2 + 1 - 8);
    if (cover < 0) {
      cover = -cover;
    }
    if (!nonZero) {
      cover &= 511;
      if (cover > 256) {
        cover = 512 - cover;
      }
    }
    return cover > 255 ? 255 : cover;
  }

  private void AddCurrentCell() {
    Cell cell = containerCollection.firstNames;
    if ((cell.area | cell.cover) != 0) {
      containerCollection.activeUri.Add(cell);
    }
  }
}
