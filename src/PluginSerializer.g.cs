using System.Collections.Concurrent;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
namespace IXVAVIK.Applications.PDFXplorer
{
	public class PluginSerializer : NetworkProvider
	{
		private ControlToken outputAvailable;
		private string categoryAvailable;
		private FunctionService lastSyncObject;
		public ControlToken AttachToolbar
		{
			get
			{
				return outputAvailable;
			}
		}
		public string CloseReference
		{
			get
			{
				return categoryAvailable;
			}
		}
		public FunctionService FormatTreeNode
		{
			get
			{
				return lastSyncObject;
			}
		}
		internal PluginSerializer(ControlToken activeUri, FunctionService firstNames, string sessionToken)
		{
			outputAvailable = activeUri;
			categoryAvailable = sessionToken;
			lastSyncObject = firstNames;
		}
	}
}
