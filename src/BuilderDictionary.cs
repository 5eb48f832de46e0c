/*
 * Parses a dictionary header of two ushort values and a uint count, then that many ClientSettings
 * records, and answers lookups that map a ushort code to an offset and a size. Each ClientSettings
 * record gets the stream position where the dictionary started, so the offsets it reads are
 * relative to that point.
 */
using System.IO;
using System.Windows.Forms;
using System.Drawing.Imaging;
using ActiproSoftware.Text.Lexing;
using ActiproSoftware.Text.Lexing.Implementation;
using ActiproSoftware.Text.Implementation;

namespace IXVAVIK.Applications.PDFXplorer
{
	internal class BuilderDictionary: ToolboxScope
	{
		private ushort				firstValue;
		private ushort				secondValue;
		private ClientSettings[]	entries;
		internal BuilderDictionary ()
		{
			this.categoryEnabled = 10;
		}

		internal static BuilderDictionary GenerateNetwork (Stream stream, uint size)
		{
			// This position is captured before any read because it serves both the bounds check
			// and the base offset handed to every entry.
			long			start = stream.Position;
			BuilderDictionary		dictionary = new BuilderDictionary();

			if (size > 0)
			{
				// Check whether requested size is within bounds of the stream. Necessary because of possible storage field overflow.
				dictionary.EditMemory = (start + (long) size <= stream.Length);
			}

			dictionary.firstValue					=   ToolboxScope.DisableDevice (stream, ref dictionary.timerInitialized);
			dictionary.secondValue					=   ToolboxScope.DisableDevice (stream, ref dictionary.timerInitialized);
			uint count							= ToolboxScope.CloseDeployment (stream, ref dictionary.timerInitialized);
			dictionary.entries					=   new ClientSettings[(int) count];
			for (int iterator = 0; iterator < (long) count; iterator++)
				dictionary.entries[iterator] =   ClientSettings.GenerateNetwork (stream, 12, (uint) start);

			return dictionary;
		}

		/// <summary>
		/// Gives the location from the first nested range that contains code, with both bounds
		/// inclusive. An entry whose range covers code but none of whose sub-ranges do is passed
		/// over, and the scan goes on. With no match, both outputs stay zero.
		/// </summary>
		internal void FormatConfig (ushort code, out uint offset, out ushort size)
		{
			offset = 0;
			size = 0;
			for (int iterator = 0; iterator < this.entries.Length; iterator++)
			{
				if (this.entries[iterator].CopyReference <= code && code <= this.entries[iterator].SaveClient)
				{
					DomainDictionary[] ranges = this.entries[iterator].RebuildNetwork;
					for (int rangeIndex = 0; rangeIndex < ranges.Length; rangeIndex++)
					{
						if (ranges[rangeIndex].AttachConnection <= code && code <= ranges[rangeIndex].NavigateDialog)
						{
							offset = ranges[rangeIndex].AddRegistry.ToggleGroup.ReplaceAddin + ranges[rangeIndex].AddRegistry.ShowOutline (code, ranges[rangeIndex].AttachConnection) ;
							size = ranges[rangeIndex].AddRegistry.ToggleGroup.ConnectMemory;
							return;
						}
					}
				}
			}
		}
	}
}
