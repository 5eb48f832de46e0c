/*
 * Reads one record in a fixed order: four uint values, two AssistantLoader blocks, an inclusive
 * ushort code range and four single bytes. It then jumps to a table of DomainDictionary entries.
 * BuilderDictionary uses the code range and these entries to resolve a code to a location.
 */
using System.IO;
using System.Windows.Forms;
using System.Drawing.Imaging;
using ActiproSoftware.Text.Lexing;
using ActiproSoftware.Text.Lexing.Implementation;
using ActiproSoftware.Text.Implementation;

namespace IXVAVIK.Applications.PDFXplorer
{
	internal class ClientSettings: ToolboxScope
	{
		private uint				firstValue;
		private uint				entryCount;
		private AssistantLoader		firstLoader;
		private AssistantLoader		secondLoader;
		private ushort				rangeStart;
		private ushort				rangeEnd;
		private byte				firstByte;
		private byte				secondByte;
		private byte				thirdByte;
		private byte				fourthByte;
		private DomainDictionary[]	entries;
		internal ClientSettings ()
		{
		}

		internal ushort CopyReference
		{
			get
			{
				return 	rangeStart;
			}
		}
		internal ushort SaveClient
		{
			get
			{
				return 	rangeEnd;
			}
		}
		internal DomainDictionary[] RebuildNetwork
		{
			get
			{
				return 	entries;
			}
		}

		internal static ClientSettings GenerateNetwork (Stream stream, uint size, uint baseOffset)
		{
			long			start = stream.Position;
			ClientSettings		settings = new ClientSettings();

			if (size > 0)
			{
				// Check whether requested size is within bounds of the stream. Necessary because of possible storage field overflow.
				settings.EditMemory = (start + (long) size <= stream.Length);
			}

			// entriesOffset is kept only locally. It locates the entry table relative to
			// baseOffset rather than to the start of this record.
			uint entriesOffset					= ToolboxScope.CloseDeployment (stream, ref settings.timerInitialized);
			settings.firstValue				=   ToolboxScope.CloseDeployment (stream, ref settings.timerInitialized);
			settings.entryCount						    =   ToolboxScope.CloseDeployment (stream, ref settings.timerInitialized);
			uint secondOffset							=   ToolboxScope.CloseDeployment (stream, ref settings.timerInitialized);
			settings.firstLoader					=   AssistantLoader.GenerateNetwork (stream, 7);
			settings.secondLoader					=   AssistantLoader.GenerateNetwork (stream, 7);
			settings.rangeStart					=   ToolboxScope.DisableDevice (stream, ref settings.timerInitialized);
			settings.rangeEnd					=   ToolboxScope.DisableDevice (stream, ref settings.timerInitialized);
			settings.firstByte					=   ToolboxScope.PrintProject (stream, ref settings.timerInitialized);
			settings.secondByte					=   ToolboxScope.PrintProject (stream, ref settings.timerInitialized);
			settings.thirdByte					=   ToolboxScope.PrintProject (stream, ref settings.timerInitialized);
			settings.fourthByte					=   ToolboxScope.PrintProject (stream, ref settings.timerInitialized);
			// Everything above is read sequentially from the record's start. From here on the
			// stream is repositioned absolutely, so where it ends up depends on the entry table
			// and not on the record's length.
			long ce		= stream.Seek ((long) (baseOffset + entriesOffset), SeekOrigin.Begin);
			settings.entries					    =   new DomainDictionary[settings.entryCount];
			for (uint iterator = 0; iterator < settings.entryCount; iterator++)
			{
				// Entries are 5 bytes apart and each one is sought explicitly, so an entry that
				// reads more or fewer bytes cannot shift the next. With baseOffset 100 and
				// entriesOffset 20, entry 2 starts at 130.
				long cf	= stream.Seek ((long) ((baseOffset + entriesOffset) + (iterator * 5)), SeekOrigin.Begin);
				settings.entries[(int) iterator] =   DomainDictionary.GenerateNetwork (stream, 5, baseOffset + entriesOffset);
			}

			return settings;
		}
	}
}
