using System;
using System.Collections.Concurrent;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
namespace IXVAVIK.Applications.PDFXplorer
{
	public class File : EventArgs
	{
		private EmulatorStack activeUri;
		private bool firstNames;
		public EmulatorStack AllocateDockingPane
		{
			get
			{
				return activeUri;
			}
		}
		public bool DisconnectFile
		{
			get
			{
				return firstNames;
			}
			set
			{
				firstNames = value;
			}
		}
		internal File(EmulatorStack activeUri)
		{
			this.activeUri = activeUri;
			firstNames = activeUri.FreeWindow is ComponentEditor;
		}
	}
}
