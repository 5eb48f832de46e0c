using System;

namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// The arithmetic (MQ) decoder of JBIG2 generic regions. The decoder state lives in a
	/// SelectionOptions: activeUri and outputAvailable the high and low halves of the C register,
	/// firstNames the bit counter, sessionToken the A register, categoryAvailable the byte pointer,
	/// lastSyncObject the data and userDataSet the end of the data.
	/// </summary>
	internal class StubList
	{
		// Probability estimation table of the MQ coder: Qe value, next index after an MPS, next
		// index after an LPS, and whether an LPS switches the MPS sense.
		private static readonly int[,] qeTable = new int[,]
		{
			{ 0x5601, 1, 1, 1 }, { 0x3401, 2, 6, 0 }, { 0x1801, 3, 9, 0 }, { 0x0AC1, 4, 12, 0 },
			{ 0x0521, 5, 29, 0 }, { 0x0221, 38, 33, 0 }, { 0x5601, 7, 6, 1 }, { 0x5401, 8, 14, 0 },
			{ 0x4801, 9, 14, 0 }, { 0x3801, 10, 14, 0 }, { 0x3001, 11, 17, 0 }, { 0x2401, 12, 18, 0 },
			{ 0x1C01, 13, 20, 0 }, { 0x1601, 29, 21, 0 }, { 0x5601, 15, 14, 1 }, { 0x5401, 16, 14, 0 },
			{ 0x5101, 17, 15, 0 }, { 0x4801, 18, 16, 0 }, { 0x3801, 19, 17, 0 }, { 0x3401, 20, 18, 0 },
			{ 0x3001, 21, 19, 0 }, { 0x2801, 22, 19, 0 }, { 0x2401, 23, 20, 0 }, { 0x2201, 24, 21, 0 },
			{ 0x1C01, 25, 22, 0 }, { 0x1801, 26, 23, 0 }, { 0x1601, 27, 24, 0 }, { 0x1401, 28, 25, 0 },
			{ 0x1201, 29, 26, 0 }, { 0x1101, 30, 27, 0 }, { 0x0AC1, 31, 28, 0 }, { 0x09C1, 32, 29, 0 },
			{ 0x08A1, 33, 30, 0 }, { 0x0521, 34, 31, 0 }, { 0x0441, 35, 32, 0 }, { 0x02A1, 36, 33, 0 },
			{ 0x0221, 37, 34, 0 }, { 0x0141, 38, 35, 0 }, { 0x0111, 39, 36, 0 }, { 0x0085, 40, 37, 0 },
			{ 0x0049, 41, 38, 0 }, { 0x0025, 42, 39, 0 }, { 0x0015, 43, 40, 0 }, { 0x0009, 44, 41, 0 },
			{ 0x0005, 45, 42, 0 }, { 0x0001, 45, 43, 0 }, { 0x5601, 46, 46, 0 }
		};

		/// <summary>
		/// Starts decoding the data at the given offset (INITDEC).
		/// </summary>
		internal static SelectionOptions AllocateDockingPane(Byte[] data, Int32 offset)
		{
			SelectionOptions state = new SelectionOptions();
			state.lastSyncObject = data;
			state.userDataSet = data.Length;
			state.categoryAvailable = offset;
			state.activeUri = offset < data.Length ? (uint)data[offset] : 0xFFu;
			state.outputAvailable = 0;
			ReadByte(state);
			state.activeUri = ((state.activeUri << 7) & 0xFFFF) | ((state.outputAvailable >> 9) & 0x7F);
			state.outputAvailable = (state.outputAvailable << 7) & 0xFFFF;
			state.firstNames -= 7;
			state.sessionToken = 0x8000;
			return state;
		}

		// BYTEIN: loads the next byte into the low half of C.
		private static void ReadByte(SelectionOptions state)
		{
			byte[] data = state.lastSyncObject;
			int position = state.categoryAvailable;
			int current = position < state.userDataSet ? data[position] : 0xFF;
			if (current == 0xFF)
			{
				int next = position + 1 < state.userDataSet ? data[position + 1] : 0xFF;
				if (next > 0x8F)
				{
					state.outputAvailable += 0xFF00;
					state.firstNames = 8;
				}
				else
				{
					position++;
					state.outputAvailable += (uint)data[position] << 9;
					state.firstNames = 7;
					state.categoryAvailable = position;
				}
			}
			else
			{
				position++;
				state.outputAvailable += position < state.userDataSet ? (uint)data[position] << 8 : 0xFF00u;
				state.firstNames = 8;
				state.categoryAvailable = position;
			}
			if (state.outputAvailable > 0xFFFF)
			{
				state.activeUri += state.outputAvailable >> 16;
				state.outputAvailable &= 0xFFFF;
			}
		}

		/// <summary>
		/// Decodes one bit with the context whose state is stored at the given index: the state
		/// byte holds the table index shifted left by one and the MPS sense in the low bit.
		/// </summary>
		internal static Int32 ShowToolbox(SelectionOptions state, Byte[] contexts, Int32 contextIndex)
		{
			int index = contexts[contextIndex] >> 1;
			int mps = contexts[contextIndex] & 1;
			uint qe = (uint)qeTable[index, 0];
			int bit;
			uint a = (uint)state.sessionToken - qe;
			if (state.activeUri < qe)
			{
				if (a < qe)
				{
					a = qe;
					bit = mps;
					index = qeTable[index, 1];
				}
				else
				{
					a = qe;
					bit = 1 ^ mps;
					if (qeTable[index, 3] == 1)
					{
						mps = bit;
					}
					index = qeTable[index, 2];
				}
			}
			else
			{
				state.activeUri -= qe;
				if ((a & 0x8000) != 0)
				{
					state.sessionToken = (int)a;
					return mps;
				}
				if (a < qe)
				{
					bit = 1 ^ mps;
					if (qeTable[index, 3] == 1)
					{
						mps = bit;
					}
					index = qeTable[index, 2];
				}
				else
				{
					bit = mps;
					index = qeTable[index, 1];
				}
			}
			do
			{
				if (state.firstNames == 0)
				{
					ReadByte(state);
				}
				a <<= 1;
				state.activeUri = ((state.activeUri << 1) & 0xFFFF) | ((state.outputAvailable >> 15) & 1);
				state.outputAvailable = (state.outputAvailable << 1) & 0xFFFF;
				state.firstNames--;
			}
			while ((a & 0x8000) == 0);
			state.sessionToken = (int)a;
			contexts[contextIndex] = (byte)((index << 1) | mps);
			return bit;
		}
	}
}
