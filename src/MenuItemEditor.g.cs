using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
namespace IXVAVIK.Applications.PDFXplorer
{
	internal class MenuItemEditor : IDisposable
	{
		private MenuItemFactory activeUri;
		private IntPtr firstNames;
		private bool sessionToken;
		private Bitmap outputAvailable;
		internal IntPtr BuildAssembly
		{
			get
			{
				return firstNames;
			}
		}
		internal Bitmap AllocateSymbol
		{
			get
			{
				return outputAvailable;
			}
		}
		internal MenuItemEditor(int activeUri, int firstNames, float sessionToken, MenuItemFactory outputAvailable)
		{
			this.activeUri = outputAvailable;
			this.firstNames = Marshal.AllocHGlobal(activeUri * firstNames * LineTableEditorAttribute.AllocateDockingPane(70509));
			this.outputAvailable = new Bitmap(activeUri, firstNames, activeUri * LineTableEditorAttribute.AllocateDockingPane(70513), (PixelFormat)LineTableEditorAttribute.AllocateDockingPane(70517), this.firstNames);
			this.outputAvailable.SetResolution(sessionToken, sessionToken);
		}
		protected virtual void FormatNetwork(bool activeUri)
		{
			if ((sessionToken ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(70497))
			{
				if (activeUri)
				{
					outputAvailable.Dispose();
					outputAvailable = null;
					Marshal.FreeHGlobal(firstNames);
				}
				sessionToken = (LineTableEditorAttribute.AllocateDockingPane(70501) != 0);
			}
		}
		public void Dispose()
		{
			FormatNetwork(LineTableEditorAttribute.AllocateDockingPane(70505) != 0);
			GC.SuppressFinalize(this);
		}
	}
}
