using System;
using System.Collections.Concurrent;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
namespace IXVAVIK.Applications.PDFXplorer
{
	public class SelectionService : EventArgs
	{
		protected MenuLayout firstNames;
		public MenuLayout DisconnectFile
		{
			get
			{
				return firstNames;
			}
		}
		internal SelectionService(MenuLayout activeUri)
		{
			firstNames = activeUri;
		}
	}
}
