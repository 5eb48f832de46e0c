/*
 * Parses a binary stream into a list of ActivatorInvoker objects. AllocateDockingPane reads a
 * two-byte marker to choose a PluginEventArgs reader and checks a header value. It then follows a
 * chain of directory offsets, where each directory gives an entry count and that many entries,
 * which DisconnectFile reads. Offsets are resolved against baseOffset, which DisconnectFile also
 * uses for out-of-line values, so it must be set before any entry is read. When the chain ends,
 * each collected invoker goes through up to four passes, the last two controlled by the flags.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace IXVAVIK.Applications.PDFXplorer
{
	internal class ActivatorTable
	{
		/// <summary>
		/// Invokers in the order their directories were found, exposed directly through ListImage;
		/// nothing here clears it, so a second parse appends to the same list.
		/// </summary>
		private List<ActivatorInvoker> entries;

		/// <summary>
		/// Kept in a field so DisconnectFile can seek to out-of-line values using the same base as
		/// the directory offsets.
		/// </summary>
		private long baseOffset;

		internal ActivatorTable()
		{
			this.entries = new List<ActivatorInvoker>();
		}

		internal List<ActivatorInvoker> ListImage
		{
			get
			{
				return this.entries;
			}
		}

		internal void AllocateDockingPane(Stream input)
		{
			// Takes the base offset and both flags from LineTableEditorAttribute lookups instead
			// of from the caller.
			this.AllocateDockingPane(input, (long)LineTableEditorAttribute.AllocateDockingPane(1289458), LineTableEditorAttribute.AllocateDockingPane(1289462) != 0, LineTableEditorAttribute.AllocateDockingPane(1289466) != 0);
		}

		/// <summary>
		/// baseOffset is added to every directory offset, so offsets are taken relative to it
		/// rather than to the stream start.
		/// </summary>
		internal void AllocateDockingPane(Stream input, long baseOffset, bool sessionToken, bool outputAvailable)
		{
			PluginEventArgs reader = null;
			this.baseOffset = baseOffset;
			// Holds each absolute directory position, so a chain that points back to an earlier
			// directory ends the loop instead of repeating forever.
			HashSet<long> visitedOffsets = new HashSet<long>();
			int num = input.ReadByte();
			int num2 = input.ReadByte();
			// The first two bytes choose the reader, and both readers wrap the same stream, which
			// is already past those bytes.
			if (num == LineTableEditorAttribute.AllocateDockingPane(1289470) ? num2 == LineTableEditorAttribute.AllocateDockingPane(1289474) : LineTableEditorAttribute.AllocateDockingPane(1289478) != 0)
			{
				reader = new ToolboxTree(input);
			}
			else if (num == LineTableEditorAttribute.AllocateDockingPane(1289482) ? num2 == LineTableEditorAttribute.AllocateDockingPane(1289486) : LineTableEditorAttribute.AllocateDockingPane(1289490) != 0)
			{
				reader = new VectorDesigner(input);
			}
			else
			{
				// Any other marker aborts before anything is added to entries.
				throw new LineSerializer(ToolboxStream.ListImage(390069));
			}
			num2 = reader.AllocateDockingPane();
			if ((num2 == LineTableEditorAttribute.AllocateDockingPane(1289494) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1289498))
			{
				throw new LineSerializer(string.Format(ToolboxStream.ListImage(390148), num2));
			}
			while (true)
			{
				// Reads the next directory offset: the first follows the header, and later ones
				// follow the previous directory's entries.
				uint offset = reader.BuildAssembly();
				if ((offset > (uint)LineTableEditorAttribute.AllocateDockingPane(1289502) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1289506))
				{
					break;
				}
				// Checks the absolute position against the stream length before seeking to it.
				if ((baseOffset + offset < input.Length ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1289510))
				{
					break;
				}
				if (!visitedOffsets.Add(baseOffset + offset))
				{
					break;
				}
				input.Seek(baseOffset + offset, (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1289514));
				short entryCount = reader.AllocateDockingPane();
				if (entryCount < LineTableEditorAttribute.AllocateDockingPane(1289518))
				{
					break;
				}
				// The invoker joins the list before its entries are read, so it stays there even
				// if reading stops early.
				ActivatorInvoker invoker = new ActivatorInvoker(reader, (sessionToken ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1289522));
				this.entries.Add(invoker);
				while (entryCount > LineTableEditorAttribute.AllocateDockingPane(1289530))
				{
					// A null result ends this directory early, and the outer loop then reads the
					// next offset from wherever the stream now is.
					AssemblyQueue assemblyQueue = this.DisconnectFile(reader);
					if (assemblyQueue == null)
					{
						break;
					}
					invoker.BuildSymbol[assemblyQueue.BuildAssembly] = assemblyQueue;
					entryCount = (short)(entryCount - LineTableEditorAttribute.AllocateDockingPane(1289526));
				}
			}
			// Each pass finishes over all invokers before the next pass begins.
			for (int i = LineTableEditorAttribute.AllocateDockingPane(1289538); i < this.entries.Count; i += LineTableEditorAttribute.AllocateDockingPane(1289542))
			{
				this.entries[i].ExtractActivator();
			}
			for (int i = LineTableEditorAttribute.AllocateDockingPane(1289546); i < this.entries.Count; i += LineTableEditorAttribute.AllocateDockingPane(1289550))
			{
				this.entries[i].CloseXmlFile();
			}
			if (sessionToken)
			{
				for (int i = LineTableEditorAttribute.AllocateDockingPane(1289554); i < this.entries.Count; i += LineTableEditorAttribute.AllocateDockingPane(1289558))
				{
					this.entries[i].DeleteConfig();
				}
			}
			if (outputAvailable)
			{
				for (int i = LineTableEditorAttribute.AllocateDockingPane(1289562); i < this.entries.Count; i += LineTableEditorAttribute.AllocateDockingPane(1289566))
				{
					this.entries[i].ResolveSelection();
				}
			}
		}

		private AssemblyQueue DisconnectFile(PluginEventArgs activeUri)
		{
			// Reads an entry field by field in this order: a 16-bit key, a type, a count, then a
			// value field.
			ushort num = activeUri.DisconnectFile();
			if ((num > LineTableEditorAttribute.AllocateDockingPane(1289570) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1289574))
			{
				return null;
			}
			VectorHelper vectorHelper = (VectorHelper)activeUri.AllocateDockingPane();
			int valueCount = activeUri.FormatNetwork();
			uint num2;
			// For one type and count combination, the value is a 16-bit read followed by a
			// discarded 16-bit read, which takes the place of the single 32-bit read in the other
			// branch.
			if ((int)vectorHelper == LineTableEditorAttribute.AllocateDockingPane(1289582) ? valueCount == LineTableEditorAttribute.AllocateDockingPane(1289586) : LineTableEditorAttribute.AllocateDockingPane(1289590) != 0)
			{
				num2 = activeUri.DisconnectFile();
				activeUri.AllocateDockingPane();
			}
			else
			{
				num2 = activeUri.BuildAssembly();
			}
			AssemblyQueue assemblyQueue = new AssemblyQueue();
			assemblyQueue.BuildAssembly = (DialogResolver)num;
			assemblyQueue.AllocateSymbol = vectorHelper;
			assemblyQueue.ShowToolbox = num2;
			assemblyQueue.AttachToolbar = valueCount;
			// For this type, the value field is an offset from baseOffset to two 32-bit numbers,
			// and their quotient is stored.
			if ((int)vectorHelper == LineTableEditorAttribute.AllocateDockingPane(1289594))
			{
				long position = activeUri.ShowToolbox.Position;
				activeUri.ShowToolbox.Seek(this.baseOffset + (long)num2, (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1289598));
				uint num4 = activeUri.BuildAssembly();
				uint num5 = activeUri.BuildAssembly();
				// Restoring the position lets the caller read the next entry right where this one
				// ended.
				activeUri.ShowToolbox.Position = position;
				if (num5 > (uint)LineTableEditorAttribute.AllocateDockingPane(1289602))
				{
					// For example, 300 and 4 give 75.0; a denominator not above the limit leaves
					// PublishTreeNode unset.
					assemblyQueue.PublishTreeNode = (double)num4 / (double)num5;
				}
			}
			return assemblyQueue;
		}
	}
}
