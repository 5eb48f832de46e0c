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
			// The byte-splitting table is built once per instance from a resource string; the
			// shared instance below builds it only once.
			splitTable = DiskSet.SplitDrive(ToolboxStream.ListImage(386521));
		}

		internal static ActionLayout EnableVector 
		{
			get
			{
				// Lazy creation without locking, so two threads racing here could each build a
				// table.
				if (instance == null)
				{
					instance = new ActionLayout();
				}
				return instance;
			}
		}

		/// <summary>
		/// Splits the bytes into variable-length codes, each segment keeping its code and its
		/// decoded character.
		/// </summary>
		internal override List<DialogStack> DisablePage(byte[] activeUri)
		{
			List<DialogStack> a = new List<DialogStack>();
			DialogStack b;

			for (int i = LineTableEditorAttribute.AllocateDockingPane(2567979); i < activeUri.Length; ) 
			{
				int src, length;

				// The table reports how many bytes this code used, and the loop advances by that
				// count, so a zero length would never move forward.
				src = splitTable.EnablePage(activeUri, i, out length);
				int codePage = splitTable.DeleteIcon(src);

				b = new DialogStack();
				b.AllocateSymbol = src;
				// A code whose mapping equals the sentinel value gets an empty string instead of a
				// character.
				b.AttachToolbar = (codePage == LineTableEditorAttribute.AllocateDockingPane(2567983)) ? "" : ((char)codePage).ToString();
				a.Add(b);
				i += length;
			}
			return a;
		}
	}
}
