using System;
using System.Collections.Concurrent;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
namespace IXVAVIK.Applications.PDFXplorer
{
	public class File : EventArgs
	{
		private EmulatorStack stack;
		private bool firstNames;
		public EmulatorStack AllocateDockingPane
		{
			get
			{
				return stack;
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
		internal File(EmulatorStack stack)
		{
			this.stack = stack;
			firstNames = stack.FreeWindow is ComponentEditor;
		}
	}
}
