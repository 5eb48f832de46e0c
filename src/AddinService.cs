using System;
using System.Collections.Generic;

namespace IXVAVIK.Applications.PDFXplorer;

/// <summary>
/// Anti-aliased scan line rasterizer. The outline is given as lines in 24.8 fixed point; each line
/// leaves cells that hold the cover and area it adds to a pixel, and RebuildBuilder sorts them so
/// that ResolveSelection can sweep them row by row into a TreeNodeEventArgs line for the span
/// renderers. The outline has to lie inside the surface the spans are drawn into.
/// </summary>
internal class AddinService {
  private const int SubpixelShift = 8;

  private const int Subpixel = 1 << SubpixelShift;

  private const int SubpixelMask = Subpixel - 1;

  /// <summary>
  /// Lines wider than this are split in two, so the products below stay inside an int.
  /// </summary>
  private const int DxLimit = 16384 << SubpixelShift;

  /// <summary>
  /// The cells of the outline and their bounds in whole pixels.
  /// </summary>
  internal CellStore containerCollection = new CellStore();

  private int startX;

  private int startY;

  private int currentX;

  private int currentY;

  private bool open;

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
  /// Drops the outline and every cell.
  /// </summary>
  internal void Reset() {
    containerCollection = new CellStore();
    open = false;
  }

  /// <summary>
  /// Starts a new closed figure at the point, given in pixels.
  /// </summary>
  internal void MoveTo(double x, double y) {
    ClosePolygon();
    startX = currentX = (int)Math.Round(x * Subpixel);
    startY = currentY = (int)Math.Round(y * Subpixel);
    containerCollection.sessionToken = null;
  }

  /// <summary>
  /// Adds a line from the current point to the point, given in pixels.
  /// </summary>
  internal void LineTo(double x, double y) {
    int x2 = (int)Math.Round(x * Subpixel);
    int y2 = (int)Math.Round(y * Subpixel);
    Line(currentX, currentY, x2, y2);
    currentX = x2;
    currentY = y2;
    open = true;
    containerCollection.sessionToken = null;
  }

  /// <summary>
  /// Closes the current figure with a line back to its start.
  /// </summary>
  internal void ClosePolygon() {
    if (open) {
      Line(currentX, currentY, startX, startY);
      currentX = startX;
      currentY = startY;
      open = false;
    }
  }

  /// <summary>
  /// Closes the outline, sorts its cells and starts the sweep at the top row. False when the
  /// outline covers nothing.
  /// </summary>
  internal bool RebuildBuilder() {
    ClosePolygon();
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

  private void SetCurrentCell(int x, int y) {
    if (containerCollection.firstNames.x != x || containerCollection.firstNames.y != y) {
      AddCurrentCell();
      containerCollection.firstNames = new Cell { x = x, y = y };
    }
  }

  private void AddToCell(int cover, int area) {
    containerCollection.firstNames.cover += cover;
    containerCollection.firstNames.area += area;
  }

  /// <summary>
  /// Lays the cells of one line in fixed point.
  /// </summary>
  private void Line(int x1, int y1, int x2, int y2) {
    int dx = x2 - x1;
    if (dx >= DxLimit || dx <= -DxLimit) {
      int cx = (int)(((long)x1 + x2) >> 1);
      int cy = (int)(((long)y1 + y2) >> 1);
      Line(x1, y1, cx, cy);
      Line(cx, cy, x2, y2);
      return;
    }
    int dy = y2 - y1;
    int ex1 = x1 >> SubpixelShift;
    int ex2 = x2 >> SubpixelShift;
    int ey1 = y1 >> SubpixelShift;
    int ey2 = y2 >> SubpixelShift;
    int fy1 = y1 & SubpixelMask;
    int fy2 = y2 & SubpixelMask;

    CellStore store = containerCollection;
    store.categoryAvailable = Math.Min(store.categoryAvailable, Math.Min(ex1, ex2));
    store.userDataSet = Math.Max(store.userDataSet, Math.Max(ex1, ex2));
    store.lastSyncObject = Math.Min(store.lastSyncObject, Math.Min(ey1, ey2));
    store.parentColor = Math.Max(store.parentColor, Math.Max(ey1, ey2));

    SetCurrentCell(ex1, ey1);

    // Within one row.
    if (ey1 == ey2) {
      HorizontalLine(ey1, x1, fy1, x2, fy2);
      return;
    }

    int incr = 1;
    int first;
    int delta;
    // A vertical line stays in one column.
    if (dx == 0) {
      int twoFx = (x1 - (ex1 << SubpixelShift)) << 1;
      first = Subpixel;
      if (dy < 0) {
        first = 0;
        incr = -1;
      }
      delta = first - fy1;
      AddToCell(delta, twoFx * delta);
      ey1 += incr;
      SetCurrentCell(ex1, ey1);
      delta = first + first - Subpixel;
      int area = twoFx * delta;
      while (ey1 != ey2) {
        containerCollection.firstNames.cover = delta;
        containerCollection.firstNames.area = area;
        ey1 += incr;
        SetCurrentCell(ex1, ey1);
      }
      delta = fy2 - Subpixel + first;
      AddToCell(delta, twoFx * delta);
      return;
    }

    // Several rows: one horizontal piece a row.
    int p = (Subpixel - fy1) * dx;
    first = Subpixel;
    if (dy < 0) {
      p = fy1 * dx;
      first = 0;
      incr = -1;
      dy = -dy;
    }
    delta = p / dy;
    int mod = p % dy;
    if (mod < 0) {
      delta--;
      mod += dy;
    }
    int xFrom = x1 + delta;
    HorizontalLine(ey1, x1, fy1, xFrom, first);
    ey1 += incr;
    SetCurrentCell(xFrom >> SubpixelShift, ey1);
    if (ey1 != ey2) {
      p = Subpixel * dx;
      int lift = p / dy;
      int rem = p % dy;
      if (rem < 0) {
        lift--;
        rem += dy;
      }
      mod -= dy;
      while (ey1 != ey2) {
        delta = lift;
        mod += rem;
        if (mod >= 0) {
          mod -= dy;
          delta++;
        }
        int xTo = xFrom + delta;
        HorizontalLine(ey1, xFrom, Subpixel - first, xTo, first);
        xFrom = xTo;
        ey1 += incr;
        SetCurrentCell(xFrom >> SubpixelShift, ey1);
      }
    }
    HorizontalLine(ey1, xFrom, Subpixel - first, x2, fy2);
  }

  /// <summary>
  /// Lays the cells of a line inside row ey; y1 and y2 are the fractional heights in that row.
  /// </summary>
  private void HorizontalLine(int ey, int x1, int y1, int x2, int y2) {
    int ex1 = x1 >> SubpixelShift;
    int ex2 = x2 >> SubpixelShift;
    int fx1 = x1 & SubpixelMask;
    int fx2 = x2 & SubpixelMask;

    // A flat line adds nothing but moves the current cell.
    if (y1 == y2) {
      SetCurrentCell(ex2, ey);
      return;
    }

    int delta;
    // Within one pixel.
    if (ex1 == ex2) {
      delta = y2 - y1;
      AddToCell(delta, (fx1 + fx2) * delta);
      return;
    }

    // Across several pixels.
    int p = (Subpixel - fx1) * (y2 - y1);
    int first = Subpixel;
    int incr = 1;
    int dx = x2 - x1;
    if (dx < 0) {
      p = fx1 * (y2 - y1);
      first = 0;
      incr = -1;
      dx = -dx;
    }
    delta = p / dx;
    int mod = p % dx;
    if (mod < 0) {
      delta--;
      mod += dx;
    }
    AddToCell(delta, (fx1 + first) * delta);
    ex1 += incr;
    SetCurrentCell(ex1, ey);
    y1 += delta;
    if (ex1 != ex2) {
      p = Subpixel * (y2 - y1 + delta);
      int lift = p / dx;
      int rem = p % dx;
      if (rem < 0) {
        lift--;
        rem += dx;
      }
      mod -= dx;
      while (ex1 != ex2) {
        delta = lift;
        mod += rem;
        if (mod >= 0) {
          mod -= dx;
          delta++;
        }
        AddToCell(delta, Subpixel * delta);
        y1 += delta;
        ex1 += incr;
        SetCurrentCell(ex1, ey);
      }
    }
    delta = y2 - y1;
    AddToCell(delta, (fx2 + Subpixel - first) * delta);
  }
}
