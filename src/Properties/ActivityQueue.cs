using System.Drawing;
using System.Resources;
using DevExpress.Utils.Svg;

// Images the forms show; the program's own resource file is not held, so each is a blank placeholder.
namespace IXVAVIK.Applications.PDFXplorer
{
	internal static class ActivityQueue
	{
		private static ResourceManager resourceMan;
		private static readonly Image applicationImage = new Bitmap(64, 64);
		private static readonly SvgImage reformatContentStream = new SvgImage(new Bitmap(16, 16));
		private static readonly SvgImage saveChangesToContentStream = new SvgImage(new Bitmap(16, 16));
		private static readonly SvgImage save = new SvgImage(new Bitmap(16, 16));

		internal static ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
					resourceMan = new ResourceManager("IXVAVIK.Applications.PDFXplorer.Properties.ActivityQueue", typeof(ActivityQueue).Assembly);
				return resourceMan;
			}
		}

		internal static Image GARSALIX_Applications_PDFXplorer_64 { get { return applicationImage; } }

		internal static SvgImage ReformatContentStream { get { return reformatContentStream; } }

		internal static SvgImage SaveChangesToContentStream { get { return saveChangesToContentStream; } }

		internal static SvgImage Save { get { return save; } }
	}
}
