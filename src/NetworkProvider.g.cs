using System;
using System.Collections.Concurrent;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
namespace IXVAVIK.Applications.PDFXplorer
{
	public class NetworkProvider : EventArgs
	{
		protected NetworkProvider()
		{
		}
	}
}
