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
		private MenuItemFactory owner;
		private IntPtr pixels;
		private bool disposed;
		private Bitmap bitmap;
		internal IntPtr BuildAssembly
		{
			get
			{
				return pixels;
			}
		}
		internal Bitmap AllocateSymbol
		{
			get
			{
				return bitmap;
			}
		}
		internal MenuItemEditor(int width, int height, float resolution, MenuItemFactory factory)
		{
			this.owner = factory;
			this.pixels = Marshal.AllocHGlobal(width * height * LineTableEditorAttribute.AllocateDockingPane(70509));
			this.bitmap = new Bitmap(width, height, width * LineTableEditorAttribute.AllocateDockingPane(70513), (PixelFormat)LineTableEditorAttribute.AllocateDockingPane(70517), this.pixels);
			this.bitmap.SetResolution(resolution, resolution);
		}
		protected virtual void FormatNetwork(bool disposing)
		{
			if ((disposed ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(70497))
			{
				if (disposing)
				{
					bitmap.Dispose();
					bitmap = null;
					Marshal.FreeHGlobal(pixels);
				}
				disposed = (LineTableEditorAttribute.AllocateDockingPane(70501) != 0);
			}
		}
		public void Dispose()
		{
			FormatNetwork(LineTableEditorAttribute.AllocateDockingPane(70505) != 0);
			GC.SuppressFinalize(this);
		}
	}
}
