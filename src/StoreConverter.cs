namespace IXVAVIK.Applications.PDFXplorer;

internal class StoreConverter : NodeTable {
  private ServerLayout categoryAvailable;

  internal StoreConverter(ServerLayout activeUri) {
    categoryAvailable = activeUri;
  }

  internal override StreamSite CloseReference() {
    return categoryAvailable;
  }

  internal override void AllocateSymbol(TreeNodeEventArgs activeUri) {
    int rowIndex = activeUri.DeleteIcon;
    int last = activeUri.OpenDockingPane();
    int index = LineTableEditorAttribute.AllocateDockingPane(104430);
    while ((index > last ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(104438)) {
      ActionSettings segment = activeUri.addressHandle[index];
      System.Buffer.BlockCopy(activeUri.childContainer, segment.sessionToken, categoryAvailable.LoadDirectory[rowIndex - categoryAvailable.urlAvailable.firstNames], segment.activeUri - categoryAvailable.urlAvailable.activeUri, segment.firstNames);
      index += LineTableEditorAttribute.AllocateDockingPane(104434);
    }
  }
}
