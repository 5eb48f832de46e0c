/*
 * Decodes a double-byte encoding. Low bytes pass straight through. Lead bytes, chosen by range
 * tests, combine with the next byte to form a key into a static pair table. Certain other single
 * bytes are looked up in a per-instance table, and any remaining byte is dropped. The pair table
 * is loaded once for the type and the single-byte table once per instance, both through
 * LineTableEditorAttribute.AllocateSymbol. DisablePage and InsertActivator apply the same rules,
 * one building segments and the other a string.
 */
using System.Collections.Generic;
using System.Text;

namespace IXVAVIK.Applications.PDFXplorer
{
	internal class TemplateLoader : DeploymentList
	{
		private static int[] urlAvailable;

		private static Dictionary<int, int> parentColor;

		static TemplateLoader()
		{
			int[] table = new int[LineTableEditorAttribute.AllocateDockingPane(2568565)];
			LineTableEditorAttribute.AllocateSymbol(table, 2568569);
			urlAvailable = table;

			parentColor = new Dictionary<int, int>();

			// Each pass reads a key at i and its value at a fixed offset after it. A repeated key
			// keeps the last value.
			for (int i = LineTableEditorAttribute.AllocateDockingPane(2650461); i < urlAvailable.Length; i += LineTableEditorAttribute.AllocateDockingPane(2650469))
			{
				parentColor[urlAvailable[i]] = urlAvailable[i + LineTableEditorAttribute.AllocateDockingPane(2650465)];
			}
		}

		/// <summary>
		/// Indexed by the byte minus a base constant.
		/// </summary>
		private int[] singleByteTable;

		internal TemplateLoader()
		{
			int[] table = new int[LineTableEditorAttribute.AllocateDockingPane(2568307)];
			LineTableEditorAttribute.AllocateSymbol(table, 2568311);
			singleByteTable = table;
		}

		internal override List<DialogStack> DisablePage(byte[] bytes)
		{
			List<DialogStack> segments = new List<DialogStack>();
			DialogStack segment;
			for (int i = LineTableEditorAttribute.AllocateDockingPane(2568143); i < bytes.Length; i += LineTableEditorAttribute.AllocateDockingPane(2568223))
			{
				segment = null;
					
				// Bytes below the first threshold become the character with the same code.
				if (bytes[i] < LineTableEditorAttribute.AllocateDockingPane(2568147))
				{
					segment = new DialogStack();
					segment.AllocateSymbol = bytes[i];
					segment.AttachToolbar = ((char)bytes[i]).ToString();
				}
				else
				{
					bool isLeadByte;
					// A byte outside both excluded ranges is a lead byte or not according to
					// further thresholds. A byte inside either range is decided by the constant in
					// the else branch.
					if ((bytes[i] < LineTableEditorAttribute.AllocateDockingPane(2568151) || bytes[i] > LineTableEditorAttribute.AllocateDockingPane(2568155))
						&& (bytes[i] < LineTableEditorAttribute.AllocateDockingPane(2568159) || bytes[i] > LineTableEditorAttribute.AllocateDockingPane(2568163)))
					{
						isLeadByte = bytes[i] < LineTableEditorAttribute.AllocateDockingPane(2568167)
							? LineTableEditorAttribute.AllocateDockingPane(2568179) != 0
							: (bytes[i] > LineTableEditorAttribute.AllocateDockingPane(2568171)) == (LineTableEditorAttribute.AllocateDockingPane(2568175) != 0);
					}
					else
					{
						isLeadByte = LineTableEditorAttribute.AllocateDockingPane(2568183) != 0;
					}

					if (isLeadByte)
					{
						// A lead byte with no trail byte ends decoding instead of producing a
						// partial segment.
						if (i + LineTableEditorAttribute.AllocateDockingPane(2568191) >= bytes.Length)
						{
							break;
						}
						segment = new DialogStack();
						segment.AllocateSymbol = bytes[i]*LineTableEditorAttribute.AllocateDockingPane(2568187) + bytes[i + LineTableEditorAttribute.AllocateDockingPane(2568191)];
						segment.PublishTreeNode = LineTableEditorAttribute.AllocateDockingPane(2568195);
						// The pair code must be in the pair table; the Dictionary indexer throws
						// KeyNotFoundException for an unmapped pair.
						segment.AttachToolbar = ((char)parentColor[segment.AllocateSymbol]).ToString();
						// The extra step skips the trail byte on top of the loop's own step.
						i += LineTableEditorAttribute.AllocateDockingPane(2568199);
					}
					else if (bytes[i] < LineTableEditorAttribute.AllocateDockingPane(2568203)
						? LineTableEditorAttribute.AllocateDockingPane(2568215) != 0
						: (bytes[i] > LineTableEditorAttribute.AllocateDockingPane(2568207)) == (LineTableEditorAttribute.AllocateDockingPane(2568211) != 0))
					{
						segment = new DialogStack();
						segment.AllocateSymbol = bytes[i];
						// The range test above is what keeps this index inside the single-byte
						// table.
						segment.AttachToolbar = ((char)singleByteTable[bytes[i] - LineTableEditorAttribute.AllocateDockingPane(2568219)]).ToString();
					}
				}
				// A byte that is neither passed through, paired nor looked up leaves segment null
				// and adds nothing.
				if (segment != null)
				{
					segments.Add(segment);
				}
			}
			return segments;
		}

		/// <summary>
		/// Mirrors DisablePage byte for byte, so both must change together when the ranges change.
		/// </summary>
		internal override string InsertActivator(byte[] bytes)
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			for (int i = LineTableEditorAttribute.AllocateDockingPane(2568227); i < bytes.Length; i += LineTableEditorAttribute.AllocateDockingPane(2568303))
			{
				if (bytes[i] < LineTableEditorAttribute.AllocateDockingPane(2568231))
				{
					sb.Append((char)bytes[i]);
				}
				else
				{
					bool isLeadByte;
					if ((bytes[i] < LineTableEditorAttribute.AllocateDockingPane(2568235) || bytes[i] > LineTableEditorAttribute.AllocateDockingPane(2568239))
						&& (bytes[i] < LineTableEditorAttribute.AllocateDockingPane(2568243) || bytes[i] > LineTableEditorAttribute.AllocateDockingPane(2568247)))
					{
						isLeadByte = bytes[i] < LineTableEditorAttribute.AllocateDockingPane(2568251)
							? LineTableEditorAttribute.AllocateDockingPane(2568263) != 0
							: (bytes[i] > LineTableEditorAttribute.AllocateDockingPane(2568255)) == (LineTableEditorAttribute.AllocateDockingPane(2568259) != 0);
					}
					else
					{
						isLeadByte = LineTableEditorAttribute.AllocateDockingPane(2568267) != 0;
					}

					if (isLeadByte)
					{
						// Same pair lookup as DisablePage; a lead byte in last place is dropped.
						if (i + LineTableEditorAttribute.AllocateDockingPane(2568275) >= bytes.Length)
						{
							break;
						}
						sb.Append((char)parentColor[bytes[i] * LineTableEditorAttribute.AllocateDockingPane(2568271) + bytes[i + LineTableEditorAttribute.AllocateDockingPane(2568275)]]);
						i += LineTableEditorAttribute.AllocateDockingPane(2568279);
					}
					else if (bytes[i] < LineTableEditorAttribute.AllocateDockingPane(2568283)
						? LineTableEditorAttribute.AllocateDockingPane(2568295) != 0
						: (bytes[i] > LineTableEditorAttribute.AllocateDockingPane(2568287)) == (LineTableEditorAttribute.AllocateDockingPane(2568291) != 0))
					{
						sb.Append((char)singleByteTable[bytes[i] - LineTableEditorAttribute.AllocateDockingPane(2568299)]);
					}
				}
			}
			return sb.ToString();
		}
	}
}
