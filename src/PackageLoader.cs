/*
 * Tops a three-level parse: four ushort values, the last of which counts the DriveSettings records
 * that follow, each of which holds AssistantResolver pairs. All reads are sequential from the
 * current stream position. The parsed values are exposed through read-write properties that the
 * parse itself does not use.
 */
using System.IO;
using System.Windows.Forms;
using System.Drawing.Imaging;
using ActiproSoftware.Text.Lexing;
using ActiproSoftware.Text.Lexing.Implementation;
using ActiproSoftware.Text.Implementation;

namespace IXVAVIK.Applications.PDFXplorer
{
	internal class PackageLoader: ToolboxScope
	{
		private ushort				firstValue;
		private ushort				secondValue;
		private ushort				thirdValue;
		private ushort				entryCount;
		private DriveSettings[]		entries;

		internal PackageLoader ()
		{
			this.categoryEnabled = 0;
		}

		internal ushort UncheckConfig
		{
			get
			{
				return 	firstValue;
			}
			set 
			{
				firstValue = value;
			}
		}
		internal ushort BatchBuildVector
		{
			get
			{
				return 	secondValue;
			}
			set 
			{
				secondValue = value;
			}
		}
		internal ushort DeployPackage
		{
			get
			{
				return 	thirdValue;
			}
			set 
			{
				thirdValue = value;
			}
		}
		internal ushort ListActivity
		{
			get
			{
				return 	entryCount;
			}
			set 
			{
				entryCount = value;
			}
		}
		internal DriveSettings[] DisposeXmlFile
		{
			get
			{
				return 	entries;
			}
			set 
			{
				entries = value;
			}
		}

		internal static PackageLoader GenerateNetwork (Stream stream, uint size)
		{
			PackageLoader loader = new PackageLoader();

			if (size > 0)
			{
				// Check whether requested size is within bounds of the stream. Necessary because of possible storage field overflow.
				loader.EditMemory = (stream.Position + (long) size <= stream.Length);
			}

			loader.firstValue					=   ToolboxScope.DisableDevice (stream, ref loader.timerInitialized);
			loader.secondValue					=   ToolboxScope.DisableDevice (stream, ref loader.timerInitialized);
			loader.thirdValue				=   ToolboxScope.DisableDevice (stream, ref loader.timerInitialized);
			// The fourth value doubles as the record count, so ListActivity and DisposeXmlFile
			// agree only right after parsing. Setting one through its property does not resize or
			// trim the other.
			loader.entryCount				=   ToolboxScope.DisableDevice (stream, ref loader.timerInitialized);
			loader.entries				=   new DriveSettings[(int) loader.entryCount];
			for (int iterator = 0; iterator < (int) loader.entryCount; iterator++)
				loader.entries[iterator] =   DriveSettings.GenerateNetwork (stream, 24);

			return loader;
		}
	}
}
