using System;
using System.Collections.Concurrent;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
namespace IXVAVIK.Applications.PDFXplorer
{
	public class EmulatorList : EventArgs
	{
		private ControlToken lastSyncObject;
		private int userDataSet;
		public ControlToken OrderStream
		{
			get
			{
				return lastSyncObject;
			}
		}
		public int BuildSymbol
		{
			get
			{
				return userDataSet;
			}
		}
		internal EmulatorList(ControlToken activeUri, int firstNames)
		{
			lastSyncObject = activeUri;
			userDataSet = firstNames;
		}
	}
}
