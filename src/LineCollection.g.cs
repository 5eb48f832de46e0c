using System.Collections.Concurrent;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
namespace IXVAVIK.Applications.PDFXplorer
{
	public class LineCollection : DomainFactory
	{
		private bool namesAvailable;
		private bool fontCollection;
		private ProcessLayout messageID;
		private ProcessLayout generatorMap;
		public bool ExitMemory
		{
			get
			{
				return namesAvailable;
			}
			set
			{
				namesAvailable = value;
			}
		}
		public bool FreeOutline
		{
			get
			{
				return fontCollection;
			}
			set
			{
				fontCollection = value;
			}
		}
		public ProcessLayout RebuildBuilder
		{
			get
			{
				return messageID;
			}
		}
		public ProcessLayout ResolveSelection
		{
			get
			{
				return generatorMap;
			}
		}
		internal LineCollection(PageQueue activeUri, ProcessLayout firstNames, ProcessLayout sessionToken) : base(activeUri)
		{
			messageID = firstNames;
			generatorMap = sessionToken;
			namesAvailable = (LineTableEditorAttribute.AllocateDockingPane(70481) != 0);
			fontCollection = (LineTableEditorAttribute.AllocateDockingPane(70485) != 0);
		}
	}
}
