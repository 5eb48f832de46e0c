using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// A DataReader that builds each integer from bytes in one buffer, weighting each byte by
	/// factors from AllocateDockingPane.
	/// </summary>
	internal class PrimaryDataReader : DataReader
	{
		private byte[] buffer;

		internal PrimaryDataReader(Stream stream) : base(stream)
		{
			// One buffer is allocated and shared by every read, so calls on one instance must not
			// overlap.
			this.buffer = new byte[LineTableEditorAttribute.AllocateDockingPane(1694378)];
		}

		internal override short ReadInt16()
		{
			// Each read overwrites the shared buffer before the bytes are combined.
			this.ReadFully(this.buffer, LineTableEditorAttribute.AllocateDockingPane(1694242), LineTableEditorAttribute.AllocateDockingPane(1694246));
			// The sum is formed as int and cast, so only its low 16 bits are returned.
			return (short)((int)this.buffer[LineTableEditorAttribute.AllocateDockingPane(1694250)] + (int)this.buffer[LineTableEditorAttribute.AllocateDockingPane(1694254)] * LineTableEditorAttribute.AllocateDockingPane(1694258));
		}

		internal override ushort ReadUInt16()
		{
			this.ReadFully(this.buffer, LineTableEditorAttribute.AllocateDockingPane(1694262), LineTableEditorAttribute.AllocateDockingPane(1694266));
			return (ushort)((int)this.buffer[LineTableEditorAttribute.AllocateDockingPane(1694270)] + (int)this.buffer[LineTableEditorAttribute.AllocateDockingPane(1694274)] * LineTableEditorAttribute.AllocateDockingPane(1694278));
		}

		internal override int ReadInt32()
		{
			this.ReadFully(this.buffer, LineTableEditorAttribute.AllocateDockingPane(1694282), LineTableEditorAttribute.AllocateDockingPane(1694286));
			// Evaluated as int in the default unchecked context, so an overflowing product wraps
			// instead of throwing.
			return (int)this.buffer[LineTableEditorAttribute.AllocateDockingPane(1694290)] + (int)this.buffer[LineTableEditorAttribute.AllocateDockingPane(1694294)] * LineTableEditorAttribute.AllocateDockingPane(1694298) + (int)this.buffer[LineTableEditorAttribute.AllocateDockingPane(1694302)] * LineTableEditorAttribute.AllocateDockingPane(1694306) * LineTableEditorAttribute.AllocateDockingPane(1694310) + (int)this.buffer[LineTableEditorAttribute.AllocateDockingPane(1694314)] * LineTableEditorAttribute.AllocateDockingPane(1694318) * LineTableEditorAttribute.AllocateDockingPane(1694322) * LineTableEditorAttribute.AllocateDockingPane(1694326);
		}

		internal override uint ReadUInt32()
		{
			this.ReadFully(this.buffer, LineTableEditorAttribute.AllocateDockingPane(1694330), LineTableEditorAttribute.AllocateDockingPane(1694334));
			// Summed as ulong so the byte products cannot overflow before the final cast to uint.
			return (uint)((ulong)this.buffer[LineTableEditorAttribute.AllocateDockingPane(1694338)] + (ulong)this.buffer[LineTableEditorAttribute.AllocateDockingPane(1694342)] * (ulong)((long)LineTableEditorAttribute.AllocateDockingPane(1694346)) + (ulong)this.buffer[LineTableEditorAttribute.AllocateDockingPane(1694350)] * (ulong)((long)LineTableEditorAttribute.AllocateDockingPane(1694354)) * (ulong)((long)LineTableEditorAttribute.AllocateDockingPane(1694358)) + (ulong)this.buffer[LineTableEditorAttribute.AllocateDockingPane(1694362)] * (ulong)((long)LineTableEditorAttribute.AllocateDockingPane(1694366)) * (ulong)((long)LineTableEditorAttribute.AllocateDockingPane(1694370)) * (ulong)((long)LineTableEditorAttribute.AllocateDockingPane(1694374)));
		}
	}
}
