using System;
using System.Collections.Concurrent;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
namespace IXVAVIK.Applications.PDFXplorer
{
	public class DomainFactory : EventArgs
	{
		protected PageQueue userDataSet;
		public PageQueue ShowContext
		{
			get
			{
				return userDataSet;
			}
		}
		internal DomainFactory(PageQueue activeUri)
		{
			userDataSet = activeUri;
		}
	}
}
