using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// Same layout as PrimaryDataReader, with its own buffer size and its own offsets and factors
	/// from AllocateDockingPane.
	/// </summary>
	internal class SecondaryDataReader : DataReader
	{
		private byte[] buffer;

		internal SecondaryDataReader(Stream stream) : base(stream)
		{
			// Shared by every read on this instance, so calls must not overlap.
			this.buffer = new byte[LineTableEditorAttribute.AllocateDockingPane(1694558)];
		}

		internal override short ReadInt16()
		{
			// Fills the shared buffer, which the next line then combines.
			this.ReadFully(this.buffer, LineTableEditorAttribute.AllocateDockingPane(1694422), LineTableEditorAttribute.AllocateDockingPane(1694426));
			// Cast to short, so only the low 16 bits of the int sum are returned.
			return (short)((int)this.buffer[LineTableEditorAttribute.AllocateDockingPane(1694430)] + (int)this.buffer[LineTableEditorAttribute.AllocateDockingPane(1694434)] * LineTableEditorAttribute.AllocateDockingPane(1694438));
		}

		internal override ushort ReadUInt16()
		{
			this.ReadFully(this.buffer, LineTableEditorAttribute.AllocateDockingPane(1694442), LineTableEditorAttribute.AllocateDockingPane(1694446));
			return (ushort)((int)this.buffer[LineTableEditorAttribute.AllocateDockingPane(1694450)] + (int)this.buffer[LineTableEditorAttribute.AllocateDockingPane(1694454)] * LineTableEditorAttribute.AllocateDockingPane(1694458));
		}

		internal override int ReadInt32()
		{
			this.ReadFully(this.buffer, LineTableEditorAttribute.AllocateDockingPane(1694462), LineTableEditorAttribute.AllocateDockingPane(1694466));
			// Evaluated as int in the default unchecked context, so an overflowing product wraps
			// instead of throwing.
			return (int)this.buffer[LineTableEditorAttribute.AllocateDockingPane(1694470)] + (int)this.buffer[LineTableEditorAttribute.AllocateDockingPane(1694474)] * LineTableEditorAttribute.AllocateDockingPane(1694478) + (int)this.buffer[LineTableEditorAttribute.AllocateDockingPane(1694482)] * LineTableEditorAttribute.AllocateDockingPane(1694486) * LineTableEditorAttribute.AllocateDockingPane(1694490) + (int)this.buffer[LineTableEditorAttribute.AllocateDockingPane(1694494)] * LineTableEditorAttribute.AllocateDockingPane(1694498) * LineTableEditorAttribute.AllocateDockingPane(1694502) * LineTableEditorAttribute.AllocateDockingPane(1694506);
		}

		internal override uint ReadUInt32()
		{
			this.ReadFully(this.buffer, LineTableEditorAttribute.AllocateDockingPane(1694510), LineTableEditorAttribute.AllocateDockingPane(1694514));
			// Summed as ulong so the byte products cannot overflow before the final cast to uint.
			return (uint)((ulong)this.buffer[LineTableEditorAttribute.AllocateDockingPane(1694518)] + (ulong)this.buffer[LineTableEditorAttribute.AllocateDockingPane(1694522)] * (ulong)((long)LineTableEditorAttribute.AllocateDockingPane(1694526)) + (ulong)this.buffer[LineTableEditorAttribute.AllocateDockingPane(1694530)] * (ulong)((long)LineTableEditorAttribute.AllocateDockingPane(1694534)) * (ulong)((long)LineTableEditorAttribute.AllocateDockingPane(1694538)) + (ulong)this.buffer[LineTableEditorAttribute.AllocateDockingPane(1694542)] * (ulong)((long)LineTableEditorAttribute.AllocateDockingPane(1694546)) * (ulong)((long)LineTableEditorAttribute.AllocateDockingPane(1694550)) * (ulong)((long)LineTableEditorAttribute.AllocateDockingPane(1694554)));
		}
	}
}
