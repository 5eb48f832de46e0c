using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Threading;
namespace IXVAVIK.Applications.PDFXplorer
{
	internal class NetworkSettings
	{
		private SynchronizationContext activeUri;
		private List<MenuItemAttribute> firstNames;
		private uint sessionToken;
		private int[] outputAvailable;
		private SelectionDesigner categoryAvailable;
		private FormLayout lastSyncObject;
		private int[] userDataSet;
		private int parentColor;
		private bool urlAvailable;
		private double childContainer;
		private double addressHandle;
		internal SynchronizationContext FormatTreeNode
		{
			get
			{
				return activeUri;
			}
		}
		internal List<MenuItemAttribute> OrderStream
		{
			get
			{
				return firstNames;
			}
		}
		internal uint BuildSymbol
		{
			get
			{
				return sessionToken;
			}
			set
			{
				sessionToken = value;
			}
		}
		internal int[] DisablePage
		{
			get
			{
				return outputAvailable;
			}
		}
		internal SelectionDesigner Reduce
		{
			get
			{
				return categoryAvailable;
			}
		}
		internal FormLayout EnablePage
		{
			get
			{
				return lastSyncObject;
			}
		}
		internal int[] DeleteIcon
		{
			get
			{
				return userDataSet;
			}
		}
		internal int OpenDockingPane
		{
			get
			{
				return parentColor;
			}
			set
			{
				parentColor = value;
			}
		}
		internal bool CopyIcon
		{
			get
			{
				return urlAvailable;
			}
			set
			{
				urlAvailable = value;
			}
		}
		internal double InsertActivator
		{
			get
			{
				return childContainer;
			}
		}
		internal double ShowContext
		{
			get
			{
				return addressHandle;
			}
		}
		internal NetworkSettings(SynchronizationContext activeUri, List<MenuItemAttribute> firstNames, int[] sessionToken, double outputAvailable, double categoryAvailable, SelectionDesigner lastSyncObject, FormLayout userDataSet, int[] parentColor)
		{
			this.activeUri = activeUri;
			this.firstNames = firstNames;
			this.outputAvailable = sessionToken;
			childContainer = outputAvailable;
			addressHandle = categoryAvailable;
			this.categoryAvailable = lastSyncObject;
			this.lastSyncObject = userDataSet;
			this.userDataSet = parentColor;
		}
	}
}
