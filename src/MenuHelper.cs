/*
 * Maps a byte to a char, passing it through only inside ranges bounded by LineTableEditorAttribute
 * values, and maps a char back to a byte by a plain cast.
 */
namespace IXVAVIK.Applications.PDFXplorer{
	public class MenuHelper:EditorAttribute{
		public MenuHelper(){}
		public virtual char ListImage(byte value){
			return (char)((value>LineTableEditorAttribute.AllocateDockingPane(8) && (value<=LineTableEditorAttribute.AllocateDockingPane(12)
				||value>=LineTableEditorAttribute.AllocateDockingPane(16)))?value:LineTableEditorAttribute.AllocateDockingPane(20));
		}

		public virtual byte AllocateDockingPane(char value){
			return (byte)value;
		}

		public override string ToString(){
			return ToolboxStream.ListImage(47);
		}
	}
}
