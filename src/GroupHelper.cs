/*
 * One-byte-per-pixel reader for the point-sampling path, with the image's own ReplaceOptions as
 * the palette. CloseXmlFile returns the byte at y times the width DeleteConfig, plus x.
 */
namespace IXVAVIK.Applications.PDFXplorer;

internal class GroupHelper : AssistantInfo {
  internal GroupHelper(GroupOptions source, ProjectAttribute firstNames, byte sessionToken) : base(source, firstNames, source.ReplaceOptions, sessionToken) {
    namesID = LineTableEditorAttribute.AllocateDockingPane(104910);
  }

  internal override int CloseXmlFile(int x, int y) {
    byte[] data = ((object) messageID.TestRegistry as MenuItemLayout).SelectServer[LineTableEditorAttribute.AllocateDockingPane(104906)];
    return data[y * messageID.DeleteConfig + x];
  }
}
