/*
 * Reads samples packed several to a byte, for the weighted ToolboxStack resampler. The constructor
 * derives the samples per byte, a value mask and a row stride from the image's bit depth,
 * EnableActivity. CloseXmlFile then uses these to pull one sample out of its byte.
 */
namespace IXVAVIK.Applications.PDFXplorer;

internal class ConditionSettings : ToolboxStack {
  private int activeUri;

  private int firstNames;

  private int sessionToken;

  private int rootPath;

  internal ConditionSettings(GroupOptions image, ProjectAttribute firstNames, byte[] sessionToken, byte outputAvailable) : base(image, firstNames, sessionToken, outputAvailable) {
    namesID = LineTableEditorAttribute.AllocateDockingPane(104782);
    rootPath = image.EnableActivity;
    // Samples per byte; a rootPath of zero throws DivideByZeroException here.
    this.firstNames = LineTableEditorAttribute.AllocateDockingPane(104786) / rootPath;
    int bits = rootPath;
    // Only three depths set a row stride; the default branch sets the mask and leaves sessionToken
    // at zero.
    switch (bits - LineTableEditorAttribute.AllocateDockingPane(104790)) {
      case 0:
        this.activeUri = LineTableEditorAttribute.AllocateDockingPane(104794);
        this.sessionToken = (image.DeleteConfig + LineTableEditorAttribute.AllocateDockingPane(104798)) / LineTableEditorAttribute.AllocateDockingPane(104802);
        break;
      case 1:
        this.activeUri = LineTableEditorAttribute.AllocateDockingPane(104806);
        this.sessionToken = (image.DeleteConfig + LineTableEditorAttribute.AllocateDockingPane(104810)) / LineTableEditorAttribute.AllocateDockingPane(104814);
        break;
      case 3:
        this.activeUri = LineTableEditorAttribute.AllocateDockingPane(104818);
        this.sessionToken = (image.DeleteConfig + LineTableEditorAttribute.AllocateDockingPane(104822)) / LineTableEditorAttribute.AllocateDockingPane(104826);
        break;
      default:
        this.activeUri = LineTableEditorAttribute.AllocateDockingPane(104830);
        break;
    }
  }

  internal override int CloseXmlFile(int x, int y) {
    byte[] data = ((object) messageID.TestRegistry as MenuItemLayout).SelectServer[LineTableEditorAttribute.AllocateDockingPane(104770)];
    // With sessionToken 10, firstNames 4, x 9 and y 3, the offset is 3*10 + 9/4 = 32 and the
    // remainder is 1.
    int offset = y * sessionToken + x / this.firstNames;
    int remainder = x % this.firstNames;
    // The shift falls by rootPath for each later sample in the byte, so earlier samples sit in
    // higher bits.
    int shift = (this.firstNames - LineTableEditorAttribute.AllocateDockingPane(104774) - remainder) * rootPath;
    return data[offset] >> (shift & LineTableEditorAttribute.AllocateDockingPane(104778)) & this.activeUri;
  }
}
