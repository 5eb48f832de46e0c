/*
 * Copies part of a stream into memory and then reads records out of that copy. GenerateNetwork
 * reads size bytes from the caller's stream into colorMap and wraps them in contentStream.
 * FormatOutline then seeks that inner stream and, by kind code, may parse a header object before
 * reading a length-prefixed block, so GenerateNetwork must run first.
 */
using System.IO;
using System.Windows.Forms;
using System.Drawing.Imaging;
using ActiproSoftware.Text.Lexing;
using ActiproSoftware.Text.Lexing.Implementation;
using ActiproSoftware.Text.Implementation;

namespace IXVAVIK.Applications.PDFXplorer
{
	internal class ContextInvoker: ToolboxScope
	{
		private const int ReservedFlag =  1 << 2;
		private System.IO.MemoryStream		contentStream;
		internal ContextInvoker ()
		{
			this.categoryEnabled = 2;
		}

		internal static ContextInvoker GenerateNetwork (Stream stream, uint size)
		{
			long			start = stream.Position;
			ContextInvoker	invoker = new ContextInvoker();

			// When size is 0, EditMemory keeps its inherited value.
			if (size > 0)
			{
				// Check whether requested size is within bounds of the stream. Necessary because of possible storage field overflow.
				invoker.EditMemory = (start + (long) size <= stream.Length);
			}

			// Reading starts at the stream's current position and advances it; if fewer than size
			// bytes remain, the rest of colorMap stays zero.
			invoker.colorMap = new byte[(int) size];
			int bytesRead = (int) stream.Read(invoker.colorMap, 0, (int) size);
			invoker.contentStream = new System.IO.MemoryStream (invoker.colorMap);

			return invoker;
		}

		internal byte[] FormatOutline (uint offset, ushort kind, out BookmarkDictionary bookmarks, out TextFileConverter converter)
		{
			bookmarks = null;
			converter = null;
			byte[] data = null;
			uint length;
			bool success = true;
			// Kinds 6 and 7 parse a header object first; all three kinds then read a length with
			// CloseDeployment and copy that many bytes. Any other kind returns null with both
			// outputs null.
			long position = this.contentStream.Seek ((long) offset, SeekOrigin.Begin);
			switch (kind)
			{
			case 6:
			{
				bookmarks = BookmarkDictionary.GenerateNetwork (this.contentStream, 0) ;
				length = ToolboxScope.CloseDeployment (this.contentStream, ref success);
				data = new byte[length];
				int bytesRead = (int) this.contentStream.Read (data, 0, data.Length);
				break;
			}
			case 7:
			{
				converter = TextFileConverter.GenerateNetwork (this.contentStream, 0) ;
				length = ToolboxScope.CloseDeployment (this.contentStream, ref success);
				data = new byte[length];
				int bytesRead = (int) this.contentStream.Read (data, 0, data.Length);
				break;
			}
			case 8:
			{
				length = ToolboxScope.CloseDeployment (this.contentStream, ref success);
				data = new byte[length];
				int bytesRead = (int) this.contentStream.Read (data, 0, data.Length);
				break;
			}
			}

			return data;
		}
	}
}
