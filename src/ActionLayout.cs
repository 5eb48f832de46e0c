/*
 * Decodes a byte array into a list of segments with a DiskSet split table built once in the
 * constructor. Each step asks the table for the next code and its byte length. The code is then
 * turned into a one-character string through the table's code page.
 */
using System.Collections.Generic;

namespace IXVAVIK.Applications.PDFXplorer
{
	/// <seealso cref="SolutionInfo"/>
	/// <seealso cref="ActivatorManager"/>
	internal class ActionLayout : DeploymentList
	{
		private DiskSet splitTable;
		private static ActionLayout instance;

		internal ActionLayout()
		{
			splitTable = DiskSet.SplitDrive(ToolboxStream.ListImage(386521));
		}

		internal static ActionLayout EnableVector 
		{
			get
			{
				if (instance == null)
				{
					instance = new ActionLayout();
				}
				return instance;
			}
		}

		internal override List<DialogStack> DisablePage(byte[] bytes)
		{
			List<DialogStack> segments = new List<DialogStack>();
			DialogStack segment;

			for (int i = LineTableEditorAttribute.AllocateDockingPane(2567979); i < bytes.Length; ) 
			{
				int code, length;

				code = splitTable.EnablePage(bytes, i, out length);
				int codePage = splitTable.DeleteIcon(code);

				segment = new DialogStack();
				segment.AllocateSymbol = code;
				// A code page equal to the marker constant gives an empty string instead of a
				// character.
				segment.AttachToolbar = (codePage == LineTableEditorAttribute.AllocateDockingPane(2567983)) ? "" : ((char)codePage).ToString();
				segments.Add(segment);
				// Advances by the byte length the table reported for this code, so a multi-byte
				// code is consumed whole before the next step.
				i += length;
			}
			return segments;
		}
	}
}
