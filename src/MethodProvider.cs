/*
 * Wraps a PageProvider that the constructor sets up once. ListImage feeds it bytes: it first asks
 * for the output size, then has it fill a buffer of that size. DisconnectFile joins a last
 * ListImage result with the closing output of AllocateDockingPane.
 */
using System;
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
	internal class MethodProvider
	{
		private PageProvider m_osm;

		public MethodProvider(bool replyRequested, byte[] digest, byte[] nonce)
		{
			this.m_osm = new PageProvider();
			this.m_osm.BuildAssembly(replyRequested, nonce, digest);
			if (replyRequested)
			{
				this.ListImage(nonce, 0, nonce.Length);
			}
		}

		internal byte[] Update(byte[] nonce)
		{
			return this.ListImage(nonce, 0, nonce.Length);
		}

		internal byte[] ListImage(byte[] nonce, int start, int length)
		{
			// If the reported size is not positive, the buffer stays null and null is returned.
			int num = this.m_osm.ShowToolbox(length);
			byte[] array = null;
			if (num > 0)
			{
				array = new byte[num];
			}
			else
			{
				num = 0;
			}
			int num2 = this.m_osm.AttachToolbar(nonce, start, length, array, 0);
			return array;
		}

		internal byte[] AllocateDockingPane()
		{
			int num = this.m_osm.AllocateSymbol(LineTableEditorAttribute.AllocateDockingPane(1694882));
			byte[] array = new byte[num];
			int num2 = 0;
			// CloseReference reports how many bytes it wrote; if that is fewer than allocated, the
			// array is trimmed to that count.
			num2 = this.m_osm.CloseReference(array, 0);
			if (num2 != array.Length)
			{
				byte[] array2 = new byte[num2];
				Array.Copy(array, 0, array2, 0, num2);
				return array2;
			}
			return array;
		}

		internal byte[] DisconnectFile(byte[] header)
		{
			byte[] result;
			using (var memoryStream = new System.IO.MemoryStream())
			{
				byte[] array = this.ListImage(header, 0, header.Length);
				if (array != null && array.Length > 0)
				{
					memoryStream.Write(array, 0, array.Length);
				}
				// Any exception from the closing step is swallowed, so the result then holds only
				// the ListImage bytes.
				try
				{
					byte[] array2 = this.AllocateDockingPane();
					memoryStream.Write(array2, 0, array2.Length);
				}
				catch
				{
				}
				result = memoryStream.ToArray();
			}
			return result;
		}
	}
}
