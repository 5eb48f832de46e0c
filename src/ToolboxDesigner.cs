/*
 * Reads samples packed several to a byte, for the point-sampling AssistantInfo path. The
 * constructor derives pixelsPerByte, a mask and a row stride from the bit depth EnableActivity.
 * CloseXmlFile then extracts one sample with them.
 */
namespace IXVAVIK.Applications.PDFXplorer;

internal class ToolboxDesigner : AssistantInfo {
  private int mask;

  private int pixelsPerByte;

  private int stride;

  private int depth;

  internal ToolboxDesigner(GroupOptions image, ProjectAttribute firstNames, byte[] sessionToken, byte outputAvailable) : base(image, firstNames, sessionToken, outputAvailable) {
    namesID = LineTableEditorAttribute.AllocateDockingPane(104846);
    depth = image.EnableActivity;
    // A depth of zero throws DivideByZeroException here.
    this.pixelsPerByte = LineTableEditorAttribute.AllocateDockingPane(104850) / depth;
    int bits = depth;
    // Only three depths set stride; the default branch sets mask and leaves stride at zero.
    switch (bits - LineTableEditorAttribute.AllocateDockingPane(104854)) {
      case 0:
        this.mask = LineTableEditorAttribute.AllocateDockingPane(104858);
        this.stride = (image.DeleteConfig + LineTableEditorAttribute.AllocateDockingPane(104862)) / LineTableEditorAttribute.AllocateDockingPane(104866);
        break;
      case 1:
        this.mask = LineTableEditorAttribute.AllocateDockingPane(104870);
        this.stride = (image.DeleteConfig + LineTableEditorAttribute.AllocateDockingPane(104874)) / LineTableEditorAttribute.AllocateDockingPane(104878);
        break;
      case 3:
        this.mask = LineTableEditorAttribute.AllocateDockingPane(104882);
        this.stride = (image.DeleteConfig + LineTableEditorAttribute.AllocateDockingPane(104886)) / LineTableEditorAttribute.AllocateDockingPane(104890);
        break;
      default:
        this.mask = LineTableEditorAttribute.AllocateDockingPane(104894);
        break;
    }
  }

  internal override int CloseXmlFile(int x, int y) {
    byte[] data = ((object) messageID.TestRegistry as MenuItemLayout).SelectServer[LineTableEditorAttribute.AllocateDockingPane(104834)];
    // With stride 10, pixelsPerByte 4, x 9 and y 3, the offset is 32 and the remainder is 1.
    int offset = y * stride + x / this.pixelsPerByte;
    int remainder = x % this.pixelsPerByte;
    // Each later sample in a byte is shifted by depth fewer bits, so it is read from lower bits.
    int shift = (this.pixelsPerByte - LineTableEditorAttribute.AllocateDockingPane(104838) - remainder) * depth;
    return data[offset] >> (shift & LineTableEditorAttribute.AllocateDockingPane(104842)) & this.mask;
  }
}
