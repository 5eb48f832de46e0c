namespace IXVAVIK.Applications.PDFXplorer;

internal class StoreConverter : NodeTable {
  private ServerLayout surface;

  internal StoreConverter(ServerLayout destination) {
    surface = destination;
  }

  internal override StreamSite CloseReference() {
    return surface;
  }

  internal override void AllocateSymbol(TreeNodeEventArgs activeUri) {
    int rowIndex = activeUri.DeleteIcon;
    int last = activeUri.OpenDockingPane();
    int index = LineTableEditorAttribute.AllocateDockingPane(104430);
    while ((index > last ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(104438)) {
      ActionSettings segment = activeUri.addressHandle[index];
      System.Buffer.BlockCopy(activeUri.childContainer, segment.sessionToken, surface.LoadDirectory[rowIndex - surface.urlAvailable.firstNames], segment.activeUri - surface.urlAvailable.activeUri, segment.firstNames);
      index += LineTableEditorAttribute.AllocateDockingPane(104434);
    }
  }
}
