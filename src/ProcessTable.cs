/*
 * Converts single values between byte and char through one Encoding; its code page and the buffer
 * sizes and indices used all come from LineTableEditorAttribute.
 */
using System.Text;

namespace IXVAVIK.Applications.PDFXplorer{
	public class ProcessTable:EditorAttribute{
		private Encoding encoding=Encoding.GetEncoding(LineTableEditorAttribute.AllocateDockingPane(60));
		public ProcessTable(){}
		public virtual char ListImage(byte value){
			// Decodes a buffer holding the byte at a fixed index and returns one char of the text,
			// or a fallback when the text is too short.
			byte[] bytes=new byte[LineTableEditorAttribute.AllocateDockingPane(24)];
			bytes[LineTableEditorAttribute.AllocateDockingPane(28)]=value;
			string ustr=this.encoding.GetString(bytes);
			return (char)((ustr.Length>LineTableEditorAttribute.AllocateDockingPane(32))?ustr[LineTableEditorAttribute.AllocateDockingPane(40)]: LineTableEditorAttribute.AllocateDockingPane(36));
		}

		public virtual byte AllocateDockingPane(char value){
			char[] chars=new char[LineTableEditorAttribute.AllocateDockingPane(44)];
			chars[LineTableEditorAttribute.AllocateDockingPane(48)]=value;
			byte[] buf=this.encoding.GetBytes(chars);
			return (byte)((buf.Length!=0)?buf[LineTableEditorAttribute.AllocateDockingPane(56)]:LineTableEditorAttribute.AllocateDockingPane(52));
		}

		public override string ToString(){
			return ToolboxStream.ListImage(76);
		}
	}
}
