/*
 * Point-samples an indexed image into packed ints. TestRegistry asks the ProjectAttribute cursor
 * for a source position for each output and reduces that position to pixel coordinates. It bounds
 * the coordinates to the image and lets a subclass's CloseXmlFile turn them into a palette index.
 * Four bytes of that palette entry are then packed into the output array. Subclasses only supply
 * CloseXmlFile, so the same loop serves several pixel layouts.
 */
namespace IXVAVIK.Applications.PDFXplorer;

internal class AssistantInfo : OutlineService {
  /// <summary>
  /// Colour table read in fixed-size entries; entry i starts at a LineTableEditorAttribute multiple
  /// of i.
  /// </summary>
  private byte[] palette;

  internal AssistantInfo(GroupOptions activeUri, ProjectAttribute firstNames, byte[] palette, byte outputAvailable) : base(activeUri, firstNames, outputAvailable) {
    namesID = LineTableEditorAttribute.AllocateDockingPane(105466);
    this.palette = palette;
  }

  /// <summary>
  /// Fallback index returned when a subclass does not override the pixel lookup.
  /// </summary>
  internal virtual int CloseXmlFile(int x, int y) {
    return LineTableEditorAttribute.AllocateDockingPane(105358);
  }

  /// <summary>
  /// Writes categoryAvailable values into activeUri starting at index firstNames; being a do-while,
  /// it writes at least one value even when the count starts at or below the loop limit.
  /// </summary>
  internal override void TestRegistry(int[] activeUri, int firstNames, int sessionToken, int outputAvailable, int categoryAvailable) {
    fontCollection.AllocateSymbol(sessionToken + nodeToken, outputAvailable + valuesEnabled, categoryAvailable);
    int width = messageID.DeleteConfig;
    int height = messageID.ExitMemory;
    do {
      int index;
      int posX = LineTableEditorAttribute.AllocateDockingPane(105362);
      int posY = LineTableEditorAttribute.AllocateDockingPane(105366);
      // The seeds are passed by ref and come back holding the cursor's current position, which the
      // shifts below reduce to pixel coordinates.
      fontCollection.AttachToolbar(ref posX, ref posY);

      int sampleX = posX >> LineTableEditorAttribute.AllocateDockingPane(105370);
      int sampleY = posY >> LineTableEditorAttribute.AllocateDockingPane(105374);
      if (sampleX < LineTableEditorAttribute.AllocateDockingPane(105378)) sampleX = LineTableEditorAttribute.AllocateDockingPane(105382);

      if ((sampleX < width ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(105386)) sampleX = width - LineTableEditorAttribute.AllocateDockingPane(105390);

      if (sampleY < LineTableEditorAttribute.AllocateDockingPane(105394)) sampleY = LineTableEditorAttribute.AllocateDockingPane(105398);

      if ((sampleY < height ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(105402)) sampleY = height - LineTableEditorAttribute.AllocateDockingPane(105406);

      // The row passed is ExitMemory minus sampleY minus an offset, so rows are counted from the
      // opposite edge and the image is read flipped vertically.
      index = CloseXmlFile(sampleX, messageID.ExitMemory - sampleY - LineTableEditorAttribute.AllocateDockingPane(105410));
      activeUri[firstNames] = (palette[LineTableEditorAttribute.AllocateDockingPane(105414) * index + LineTableEditorAttribute.AllocateDockingPane(105418)] << LineTableEditorAttribute.AllocateDockingPane(105422)) + (palette[LineTableEditorAttribute.AllocateDockingPane(105426) * index] << LineTableEditorAttribute.AllocateDockingPane(105430)) + (palette[LineTableEditorAttribute.AllocateDockingPane(105434) * index + LineTableEditorAttribute.AllocateDockingPane(105438)] << LineTableEditorAttribute.AllocateDockingPane(105442)) + palette[LineTableEditorAttribute.AllocateDockingPane(105446) * index + LineTableEditorAttribute.AllocateDockingPane(105450)];
      firstNames += LineTableEditorAttribute.AllocateDockingPane(105454);
      // The cursor is replaced by what PublishTreeNode returns, and the next pass samples from
      // that.
      fontCollection = ProjectAttribute.PublishTreeNode(fontCollection);
      categoryAvailable -= LineTableEditorAttribute.AllocateDockingPane(105458);
    } while (categoryAvailable > LineTableEditorAttribute.AllocateDockingPane(105462));
  }
}
