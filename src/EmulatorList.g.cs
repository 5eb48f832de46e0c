using System;
using System.Collections.Concurrent;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
namespace IXVAVIK.Applications.PDFXplorer
{
	public class EmulatorList : EventArgs
	{
		private ControlToken group;
		private int userDataSet;
		public ControlToken OrderStream
		{
			get
			{
				return group;
			}
		}
		public int BuildSymbol
		{
			get
			{
				return userDataSet;
			}
		}
		internal EmulatorList(ControlToken group, int firstNames)
		{
			this.group = group;
			userDataSet = firstNames;
		}
	}
}
