/*
 * Copies the segments of a TreeNodeEventArgs line into one row of a ServerLayout surface. Each
 * ActionSettings segment gives a byte count, a source offset in line.childContainer and a
 * destination column. The surface origin in urlAvailable shifts both the row and the column.
 */
namespace IXVAVIK.Applications.PDFXplorer;

internal class StoreConverter : NodeTable {
  private ServerLayout surface;

  internal StoreConverter(ServerLayout destination) {
    surface = destination;
  }

  internal override StreamSite CloseReference() {
    return surface;
  }

  internal override void AllocateSymbol(TreeNodeEventArgs line) {
    int rowIndex = line.DeleteIcon;
    int last = line.OpenDockingPane();
    int index = LineTableEditorAttribute.AllocateDockingPane(104430);
    while ((index > last ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(104438)) {
      ActionSettings segment = line.addressHandle[index];
      // Buffer.BlockCopy counts bytes and throws ArgumentException if either range runs past its
      // array.
      System.Buffer.BlockCopy(line.childContainer, segment.sessionToken, surface.LoadDirectory[rowIndex - surface.urlAvailable.firstNames], segment.activeUri - surface.urlAvailable.activeUri, segment.firstNames);
      index += LineTableEditorAttribute.AllocateDockingPane(104434);
    }
  }
}
