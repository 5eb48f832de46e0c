/*
 * Maps integer codes to strings in a dictionary and decodes bytes with it. Bytes below a threshold
 * are one-byte codes; other bytes lead a two-byte code. CopyIcon fills the map and EnablePage
 * reads it. DisablePage and InsertActivator walk the bytes the same way: one builds segments, the
 * other a single string.
 */
using System.Collections.Generic;
using System.Text;

namespace IXVAVIK.Applications.PDFXplorer
{
	internal class DeploymentList : TreeNodeDesigner
	{
		/// <summary>
		/// Calling CopyIcon again with the same code replaces the earlier text.
		/// </summary>
		private Dictionary<int, string> firstNames;

		internal DeploymentList()
		{
			firstNames = new Dictionary<int, string>();
		}
		
		internal override void CopyIcon(int activeUri, string firstNames)
		{
			this.firstNames[activeUri] = firstNames;
		}

		internal override int Reduce(char activeUri)
		{
			return LineTableEditorAttribute.AllocateDockingPane(2568083);
		}
		
		internal override char[] EnablePage(int activeUri)
		{
			string value = "";
			// An unknown code yields an empty array, so bytes with no mapping add no text.
			return firstNames.TryGetValue(activeUri, out value) ? value.ToCharArray() : "".ToCharArray();
		}

		internal override byte[] DeleteIcon(string activeUri)
		{
			return null;
		}

		internal override int DeleteIcon(string activeUri, byte[] firstNames, int sessionToken)
		{
			return LineTableEditorAttribute.AllocateDockingPane(2568087);
		}

		internal override string OpenDockingPane(byte[] bytes, int offset, int count)
		{
			return null;
		}

		internal virtual List<DialogStack> DisablePage(byte[] bytes)
		{
			List<DialogStack> segments = new List<DialogStack>();
			// For a two-byte code, the extra step inside the body also skips the trail byte.
			for (int i = LineTableEditorAttribute.AllocateDockingPane(2568091); i < bytes.Length; i += LineTableEditorAttribute.AllocateDockingPane(2568115))
			{
				DialogStack segment = new DialogStack();

				if (bytes[i] < LineTableEditorAttribute.AllocateDockingPane(2568095))
				{
					segment.AllocateSymbol = bytes[i];
					segment.AttachToolbar = new string(EnablePage(bytes[i]));
				}
				else
				{
					// The two-byte code is the lead byte scaled plus the next byte; a lead byte in
					// last place is dropped.
					if (i + LineTableEditorAttribute.AllocateDockingPane(2568103) >= bytes.Length)
					{
						break;
					}
					segment.AllocateSymbol = bytes[i]*LineTableEditorAttribute.AllocateDockingPane(2568099) + bytes[i + LineTableEditorAttribute.AllocateDockingPane(2568103)];
					// Only two-byte segments get PublishTreeNode from a constant; one-byte
					// segments keep the default.
					segment.PublishTreeNode = LineTableEditorAttribute.AllocateDockingPane(2568107);
					segment.AttachToolbar = new string(EnablePage(segment.AllocateSymbol));
					i += LineTableEditorAttribute.AllocateDockingPane(2568111);
				}
				segments.Add(segment);
			}
			return segments;
		}

		/// <summary>
		/// Same walk as DisablePage but appends the mapped text directly, so a code mapped to
		/// several characters adds all of them.
		/// </summary>
		internal virtual string InsertActivator(byte[] bytes)
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			for (int i = LineTableEditorAttribute.AllocateDockingPane(2568119); i < bytes.Length; i += LineTableEditorAttribute.AllocateDockingPane(2568139))
			{
				if (bytes[i] < LineTableEditorAttribute.AllocateDockingPane(2568123))
				{
					sb.Append(EnablePage(bytes[i]));
				}
				else
				{
					if (i + LineTableEditorAttribute.AllocateDockingPane(2568131) >= bytes.Length)
					{
						break;
					}
					sb.Append(EnablePage(bytes[i]*LineTableEditorAttribute.AllocateDockingPane(2568127) + bytes[i + LineTableEditorAttribute.AllocateDockingPane(2568131)]));
					i += LineTableEditorAttribute.AllocateDockingPane(2568135);
				}
			}
			return sb.ToString();
		}
	}
}
