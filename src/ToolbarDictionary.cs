/*
 * One-byte-per-pixel reader for the weighted ToolboxStack sampler, with the image's ReplaceOptions
 * as the palette. CloseXmlFile returns the byte at y times DeleteConfig, plus x.
 */
namespace IXVAVIK.Applications.PDFXplorer;

internal class ToolbarDictionary : ToolboxStack {
  internal ToolbarDictionary(GroupOptions image, ProjectAttribute firstNames, byte sessionToken) : base(image, firstNames, image.ReplaceOptions, sessionToken) {
    namesID = LineTableEditorAttribute.AllocateDockingPane(104902);
  }

  internal override int CloseXmlFile(int x, int y) {
    byte[] data = ((object) messageID.TestRegistry as MenuItemLayout).SelectServer[LineTableEditorAttribute.AllocateDockingPane(104898)];
    return data[y * messageID.DeleteConfig + x];
  }
}
