namespace IXVAVIK.Applications.PDFXplorer;

/// <summary>
/// Nearest-neighbour counterpart of the packed low bit depth reader, with the same unpacking rules.
/// </summary>
internal class ToolboxDesigner : AssistantInfo {
  private int activeUri;

  private int firstNames;

  private int sessionToken;

  private int rootPath;

  internal ToolboxDesigner(GroupOptions activeUri, ProjectAttribute firstNames, byte[] sessionToken, byte outputAvailable) : base(activeUri, firstNames, sessionToken, outputAvailable) {
    namesID = LineTableEditorAttribute.AllocateDockingPane(104846);
    rootPath = activeUri.EnableActivity;
    // Pixels per byte comes from the depth, as in the bilinear reader.
    this.firstNames = LineTableEditorAttribute.AllocateDockingPane(104850) / rootPath;
    int bits = rootPath;
    switch (bits - LineTableEditorAttribute.AllocateDockingPane(104854)) {
      case 0:
        this.activeUri = LineTableEditorAttribute.AllocateDockingPane(104858);
        // Row stride is the width rounded up to whole bytes.
        this.sessionToken = (activeUri.DeleteConfig + LineTableEditorAttribute.AllocateDockingPane(104862)) / LineTableEditorAttribute.AllocateDockingPane(104866);
        break;
      case 1:
        this.activeUri = LineTableEditorAttribute.AllocateDockingPane(104870);
        this.sessionToken = (activeUri.DeleteConfig + LineTableEditorAttribute.AllocateDockingPane(104874)) / LineTableEditorAttribute.AllocateDockingPane(104878);
        break;
      case 3:
        this.activeUri = LineTableEditorAttribute.AllocateDockingPane(104882);
        this.sessionToken = (activeUri.DeleteConfig + LineTableEditorAttribute.AllocateDockingPane(104886)) / LineTableEditorAttribute.AllocateDockingPane(104890);
        break;
      // Other depths set only the mask and leave the stride unset.
      default:
        this.activeUri = LineTableEditorAttribute.AllocateDockingPane(104894);
        break;
    }
  }

  /// <summary>
  /// Extracts one packed pixel; earlier pixels come from the higher bits.
  /// </summary>
  internal override int CloseXmlFile(int activeUri, int firstNames) {
    byte[] data = ((object) messageID.TestRegistry as MenuItemLayout).SelectServer[LineTableEditorAttribute.AllocateDockingPane(104834)];
    int offset = firstNames * sessionToken + activeUri / this.firstNames;
    int remainder = activeUri % this.firstNames;
    // Shift counts down from the top bits of the byte.
    int shift = (this.firstNames - LineTableEditorAttribute.AllocateDockingPane(104838) - remainder) * rootPath;
    return data[offset] >> (shift & LineTableEditorAttribute.AllocateDockingPane(104842)) & this.activeUri;
  }
}
