/*
 * Resamples an indexed image by weighting four neighbouring pixels. For each output the cursor
 * gives a position, and the generatorMap and activeFilter offsets are removed. The integer part of
 * the position picks a cell, and the fractional part weights that cell's four corners. Each
 * corner's palette entry adds into four channel sums, which are then packed into one int.
 * Subclasses only supply CloseXmlFile, which maps a pixel to a palette index.
 */
namespace IXVAVIK.Applications.PDFXplorer;

internal class ToolboxStack : OutlineService {
  /// <summary>
  /// Entries are read at a multiple of the index, and four bytes of each entry are used.
  /// </summary>
  private byte[] palette;

  internal ToolboxStack(GroupOptions activeUri, ProjectAttribute firstNames, byte[] palette, byte outputAvailable) : base(activeUri, firstNames, outputAvailable) {
    namesID = LineTableEditorAttribute.AllocateDockingPane(105354);
    this.palette = palette;
  }

  /// <summary>
  /// Fallback index returned when a subclass does not override the lookup.
  /// </summary>
  internal virtual int CloseXmlFile(int x, int y) {
    return LineTableEditorAttribute.AllocateDockingPane(104914);
  }

  /// <summary>
  /// Writes categoryAvailable packed pixels into activeUri starting at firstNames; the do-while
  /// writes at least one.
  /// </summary>
  internal override void TestRegistry(int[] activeUri, int firstNames, int sessionToken, int outputAvailable, int categoryAvailable) {
    // The start coordinates are offset by nodeToken and valuesEnabled, both set by OutlineService.
    fontCollection.AllocateSymbol(sessionToken + nodeToken, outputAvailable + valuesEnabled, categoryAvailable);
    int width = messageID.DeleteConfig;
    int height = messageID.ExitMemory;
    // One accumulator per channel, reset at the start of every output pixel.
    int[] sums = new int[LineTableEditorAttribute.AllocateDockingPane(104918)];
    do {
      int index;
      int fracX = LineTableEditorAttribute.AllocateDockingPane(104922);
      int fracY = LineTableEditorAttribute.AllocateDockingPane(104926);
      fontCollection.AttachToolbar(ref fracX, ref fracY);

      fracX -= generatorMap;
      fracY -= activeFilter;
      int cellX = fracX >> LineTableEditorAttribute.AllocateDockingPane(104930);
      int cellY = fracY >> LineTableEditorAttribute.AllocateDockingPane(104934);
      sums[LineTableEditorAttribute.AllocateDockingPane(104938)] = sums[LineTableEditorAttribute.AllocateDockingPane(104942)] = sums[LineTableEditorAttribute.AllocateDockingPane(104946)] = sums[LineTableEditorAttribute.AllocateDockingPane(104950)] = LineTableEditorAttribute.AllocateDockingPane(104954);
      // This must follow the shifts above; masking first would drop the integer part that selects
      // the cell.
      fracX &= LineTableEditorAttribute.AllocateDockingPane(104958);
      fracY &= LineTableEditorAttribute.AllocateDockingPane(104962);
      int sampleX = cellX;
      if (sampleX < LineTableEditorAttribute.AllocateDockingPane(104966)) sampleX = LineTableEditorAttribute.AllocateDockingPane(104970);

      if ((sampleX < width ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(104974)) sampleX = width - LineTableEditorAttribute.AllocateDockingPane(104978);

      int sampleY = cellY;
      if (sampleY < LineTableEditorAttribute.AllocateDockingPane(104982)) sampleY = LineTableEditorAttribute.AllocateDockingPane(104986);

      if ((sampleY < height ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(104990)) sampleY = height - LineTableEditorAttribute.AllocateDockingPane(104994);

      // Rows are passed counted from the opposite edge, as in AssistantInfo.
      index = CloseXmlFile(sampleX, messageID.ExitMemory - sampleY - LineTableEditorAttribute.AllocateDockingPane(104998));
      // The weights follow the bilinear pattern: (C - fx)(C - fy) here, then fx(C - fy), (C -
      // fx)fy and fx*fy for the other corners, where C is one constant.
      int weight = (LineTableEditorAttribute.AllocateDockingPane(105002) - fracX) * (LineTableEditorAttribute.AllocateDockingPane(105006) - fracY);
      sums[LineTableEditorAttribute.AllocateDockingPane(105010)] += weight * palette[LineTableEditorAttribute.AllocateDockingPane(105014) * index];
      sums[LineTableEditorAttribute.AllocateDockingPane(105018)] += weight * palette[LineTableEditorAttribute.AllocateDockingPane(105022) * index + LineTableEditorAttribute.AllocateDockingPane(105026)];
      sums[LineTableEditorAttribute.AllocateDockingPane(105030)] += weight * palette[LineTableEditorAttribute.AllocateDockingPane(105034) * index + LineTableEditorAttribute.AllocateDockingPane(105038)];
      sums[LineTableEditorAttribute.AllocateDockingPane(105042)] += weight * palette[LineTableEditorAttribute.AllocateDockingPane(105046) * index + LineTableEditorAttribute.AllocateDockingPane(105050)];
      // The second corner is the next column on the row already bounded for the first.
      sampleX = cellX + LineTableEditorAttribute.AllocateDockingPane(105054);
      if (sampleX < LineTableEditorAttribute.AllocateDockingPane(105058)) sampleX = LineTableEditorAttribute.AllocateDockingPane(105062);

      if ((sampleX < width ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(105066)) sampleX = width - LineTableEditorAttribute.AllocateDockingPane(105070);

      index = CloseXmlFile(sampleX, messageID.ExitMemory - sampleY - LineTableEditorAttribute.AllocateDockingPane(105074));
      weight = fracX * (LineTableEditorAttribute.AllocateDockingPane(105078) - fracY);
      sums[LineTableEditorAttribute.AllocateDockingPane(105082)] += weight * palette[LineTableEditorAttribute.AllocateDockingPane(105086) * index];
      sums[LineTableEditorAttribute.AllocateDockingPane(105090)] += weight * palette[LineTableEditorAttribute.AllocateDockingPane(105094) * index + LineTableEditorAttribute.AllocateDockingPane(105098)];
      sums[LineTableEditorAttribute.AllocateDockingPane(105102)] += weight * palette[LineTableEditorAttribute.AllocateDockingPane(105106) * index + LineTableEditorAttribute.AllocateDockingPane(105110)];
      sums[LineTableEditorAttribute.AllocateDockingPane(105114)] += weight * palette[LineTableEditorAttribute.AllocateDockingPane(105118) * index + LineTableEditorAttribute.AllocateDockingPane(105122)];
      // The third corner returns to cellX, and both of its coordinates are bounded again before
      // the next row is chosen.
      sampleX = cellX;
      if (sampleX < LineTableEditorAttribute.AllocateDockingPane(105126)) sampleX = LineTableEditorAttribute.AllocateDockingPane(105130);

      if ((sampleX < width ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(105134)) sampleX = width - LineTableEditorAttribute.AllocateDockingPane(105138);

      sampleY = cellY + LineTableEditorAttribute.AllocateDockingPane(105142);
      if (sampleY < LineTableEditorAttribute.AllocateDockingPane(105146)) sampleY = LineTableEditorAttribute.AllocateDockingPane(105150);

      if ((sampleY < height ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(105154)) sampleY = height - LineTableEditorAttribute.AllocateDockingPane(105158);

      if ((sampleY < height ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(105162)) sampleY = height - LineTableEditorAttribute.AllocateDockingPane(105166);

      index = CloseXmlFile(sampleX, messageID.ExitMemory - sampleY - LineTableEditorAttribute.AllocateDockingPane(105170));
      weight = (LineTableEditorAttribute.AllocateDockingPane(105174) - fracX) * fracY;
      sums[LineTableEditorAttribute.AllocateDockingPane(105178)] += weight * palette[LineTableEditorAttribute.AllocateDockingPane(105182) * index];
      sums[LineTableEditorAttribute.AllocateDockingPane(105186)] += weight * palette[LineTableEditorAttribute.AllocateDockingPane(105190) * index + LineTableEditorAttribute.AllocateDockingPane(105194)];
      sums[LineTableEditorAttribute.AllocateDockingPane(105198)] += weight * palette[LineTableEditorAttribute.AllocateDockingPane(105202) * index + LineTableEditorAttribute.AllocateDockingPane(105206)];
      sums[LineTableEditorAttribute.AllocateDockingPane(105210)] += weight * palette[LineTableEditorAttribute.AllocateDockingPane(105214) * index + LineTableEditorAttribute.AllocateDockingPane(105218)];
      sampleX = cellX + LineTableEditorAttribute.AllocateDockingPane(105222);
      if (sampleX < LineTableEditorAttribute.AllocateDockingPane(105226)) sampleX = LineTableEditorAttribute.AllocateDockingPane(105230);

      if ((sampleX < width ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(105234)) sampleX = width - LineTableEditorAttribute.AllocateDockingPane(105238);

      // The fourth corner keeps the row chosen for the third.
      index = CloseXmlFile(sampleX, messageID.ExitMemory - sampleY - LineTableEditorAttribute.AllocateDockingPane(105242));
      weight = fracX * fracY;
      sums[LineTableEditorAttribute.AllocateDockingPane(105246)] += weight * palette[LineTableEditorAttribute.AllocateDockingPane(105250) * index];
      sums[LineTableEditorAttribute.AllocateDockingPane(105254)] += weight * palette[LineTableEditorAttribute.AllocateDockingPane(105258) * index + LineTableEditorAttribute.AllocateDockingPane(105262)];
      sums[LineTableEditorAttribute.AllocateDockingPane(105266)] += weight * palette[LineTableEditorAttribute.AllocateDockingPane(105270) * index + LineTableEditorAttribute.AllocateDockingPane(105274)];
      sums[LineTableEditorAttribute.AllocateDockingPane(105278)] += weight * palette[LineTableEditorAttribute.AllocateDockingPane(105282) * index + LineTableEditorAttribute.AllocateDockingPane(105286)];
      // The first channel sum is shifted down, multiplied by containerCollection, shifted, offset
      // and moved into place. The other three sums are only shifted down and into position, so
      // containerCollection affects the first channel alone.
      activeUri[firstNames] = (LineTableEditorAttribute.AllocateDockingPane(105290) + (sums[LineTableEditorAttribute.AllocateDockingPane(105294)] >> LineTableEditorAttribute.AllocateDockingPane(105298)) * containerCollection >> LineTableEditorAttribute.AllocateDockingPane(105302) << LineTableEditorAttribute.AllocateDockingPane(105306)) + (sums[LineTableEditorAttribute.AllocateDockingPane(105310)] >> LineTableEditorAttribute.AllocateDockingPane(105314) << LineTableEditorAttribute.AllocateDockingPane(105318)) + (sums[LineTableEditorAttribute.AllocateDockingPane(105322)] >> LineTableEditorAttribute.AllocateDockingPane(105326) << LineTableEditorAttribute.AllocateDockingPane(105330)) + (sums[LineTableEditorAttribute.AllocateDockingPane(105334)] >> LineTableEditorAttribute.AllocateDockingPane(105338));
      firstNames += LineTableEditorAttribute.AllocateDockingPane(105342);
      // Advances the cursor for the next output.
      fontCollection = ProjectAttribute.PublishTreeNode(fontCollection);
      categoryAvailable -= LineTableEditorAttribute.AllocateDockingPane(105346);
    } while (categoryAvailable > LineTableEditorAttribute.AllocateDockingPane(105350));
  }
}
