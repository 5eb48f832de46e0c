using System;
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// Encapsulates an action helper for a docking panel.
	/// </summary>
	public class ActionHelper : DockingPaneType
	{
		// Private fields
		private ConfigTree tree;

		// Constructors
		private ActionHelper() : base()
		{
		}
			
		/// <summary>
		/// Initializes a new instance of the <see cref="ActionHelper"/> class for the specified toolbar values.
		/// </summary>
		public ActionHelper(ConfigTree tree) : this()
		{
			// PublishTreeNode fills in the values of this level; ConfigTree names only one.
			this.tree = tree;
		}

		// Public static methods
		public static void AttachToolbar(MethodFactory document, string path, ConfigTree tree)
		{
			// The flag passed on comes from a lookup rather than a literal, so this overload's
			// default is defined there.
			AttachToolbar(document, path, tree, LineTableEditorAttribute.AllocateDockingPane(32428) != 0);
		}

		public static void AttachToolbar(MethodFactory document, string path, ConfigTree tree, bool outputAvailable)
		{
			// The file mode, access and share settings come from a lookup table, not from values
			// fixed here.
			FileStream fileStream = new FileStream(path, (FileMode)LineTableEditorAttribute.AllocateDockingPane(32432), (FileAccess)LineTableEditorAttribute.AllocateDockingPane(32436), (FileShare)LineTableEditorAttribute.AllocateDockingPane(32440));
			try 
			{
				AttachToolbar(document, fileStream, tree, outputAvailable);
				// Flush and Close run only when saving succeeds. If saving throws, the finally
				// block still disposes the stream.
				fileStream.Flush();
				fileStream.Close();
			}
			finally 
			{
				if (fileStream != null)
					((IDisposable)fileStream).Dispose();
			}
		}

		public static void AttachToolbar(MethodFactory document, System.IO.Stream stream, ConfigTree tree)
		{
			AttachToolbar(document, stream, tree, LineTableEditorAttribute.AllocateDockingPane(32444) != 0);
		}

		public static void AttachToolbar(MethodFactory document, System.IO.Stream stream, ConfigTree tree, bool outputAvailable)
		{
			// Settings are applied before SaveBuilder so that the written output contains them.
			ActionHelper actionHelper = new ActionHelper(tree);
			actionHelper.PublishTreeNode(document);
			document.SaveBuilder(stream, outputAvailable);
		}

		// Internals
		internal override void PublishTreeNode(MethodFactory activeUri)
		{
			// This flag is set whatever the level.
			activeUri.SplitDomain.DisablePage = LineTableEditorAttribute.AllocateDockingPane(32448) != 0;

			// The values below are those of the one level ConfigTree names; any other returns here.
			ConfigTree pane = tree;
			if (pane != ConfigTree.activeUri)
				return;

			activeUri.SplitDomain.Reduce = ToolboxStream.ListImage(38033);
			activeUri.SplitDomain.EnablePage = string.Empty;
			activeUri.SplitDomain.DeleteIcon = string.Empty;
		}
	}
}
