/*
 * Reads a ushort count followed by that many AssistantResolver records, parsed in sequence from
 * the current position, and exposes both the count and the records through read-write properties.
 */
using System.IO;
using System.Windows.Forms;
using System.Drawing.Imaging;
using ActiproSoftware.Text.Lexing;
using ActiproSoftware.Text.Lexing.Implementation;
using ActiproSoftware.Text.Implementation;

namespace IXVAVIK.Applications.PDFXplorer
{
	internal class DriveSettings: ToolboxScope
	{
		private ushort					itemCount;
		private AssistantResolver[]	items;

		internal DriveSettings ()
		{
		}

		internal ushort ReplaceBuilder
		{
			get
			{
				return 	itemCount;
			}
			set 
			{
				itemCount = value;
			}
		}
		internal AssistantResolver[] DeleteTreeNode
		{
			get
			{
				return 	items;
			}
			set 
			{
				items = value;
			}
		}

		internal static DriveSettings GenerateNetwork (Stream stream, int size)
		{
			DriveSettings settings = new DriveSettings();

			if (size > 0)
			{
				// Check whether requested size is within bounds of the stream. Necessary because of possible storage field overflow.
				settings.EditMemory = (stream.Position + size <= stream.Length);
			}

			// A count of zero yields an empty array rather than null, so DeleteTreeNode can be
			// iterated after parsing without a null check.
			settings.itemCount				=   ToolboxScope.DisableDevice (stream, ref settings.timerInitialized);
			settings.items			=   new AssistantResolver[settings.itemCount];
			for (int iterator = 0; iterator < settings.itemCount; iterator++)
				settings.items[iterator] =   AssistantResolver.GenerateNetwork (stream, 16);

			return settings;
		}
	}
}
