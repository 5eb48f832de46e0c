namespace IXVAVIK.Applications.PDFXplorer
{
	using System.Collections.Generic;

	/// <seealso cref="SolutionInfo"/>
	/// <seealso cref="ActivatorManager"/>
	internal class XmlFileDictionary : TreeNodeDesigner
	{
		private Dictionary<int, string> firstNames;
		private Dictionary<int, int> lastSyncObject;

		/// <summary>
		/// Both dictionaries start empty; each code keeps its text in one and a per-code flag in
		/// the other.
		/// </summary>
		internal XmlFileDictionary()
		{
			firstNames = new Dictionary<int, string>();
			lastSyncObject = new Dictionary<int, int>();
		}
		
		internal XmlFileDictionary(ProcessInfo activeUri) : this()
		{	
			// A null source leaves both dictionaries empty.
			if (activeUri != null)
			{
				char[] chars = null;
				for (int src =LineTableEditorAttribute.AllocateDockingPane(2568067); src < LineTableEditorAttribute.AllocateDockingPane(2568079); src += LineTableEditorAttribute.AllocateDockingPane(2568075))
				{
					// Each code in the fixed range is copied from the source map and given the
					// same default flag.
					chars = activeUri.EnablePage(src);
					firstNames[src] = new string(chars);
					lastSyncObject[src] = LineTableEditorAttribute.AllocateDockingPane(2568071);
				}
			}
		}

		internal bool DeleteConfig
		{
			get
			{
				return firstNames.Count == LineTableEditorAttribute.AllocateDockingPane(2567987);
			}
		}

		/// <summary>
		/// A code with no flag entry returns the default; otherwise the flag value decides, and
		/// only the other flag value falls back to whether text exists for the code.
		/// </summary>
		internal bool ExitMemory(int activeUri)
		{
			bool a = LineTableEditorAttribute.AllocateDockingPane(2567991) != 0;
			if (lastSyncObject.ContainsKey(activeUri))
			{
				if (lastSyncObject[activeUri] == LineTableEditorAttribute.AllocateDockingPane(2567995))
				{
					a = LineTableEditorAttribute.AllocateDockingPane(2567999) != 0;
				}
				else
				{
					a = firstNames.ContainsKey(activeUri);
				}
			}     
			return a;
		}

		/// <summary>
		/// The result depends only on the flag entry; a missing entry takes the fixed branch of the
		/// conditional.
		/// </summary>
		internal bool FreeOutline(int activeUri)
		{
			bool a = LineTableEditorAttribute.AllocateDockingPane(2568003) != 0;
			if (!lastSyncObject.ContainsKey(activeUri) ? LineTableEditorAttribute.AllocateDockingPane(2568011) != 0 : lastSyncObject[activeUri] == LineTableEditorAttribute.AllocateDockingPane(2568007))
			{
				a = LineTableEditorAttribute.AllocateDockingPane(2568015) != 0;
			}
			return a;
		}

		/// <summary>
		/// Overwrites any existing flag for the code without checking that text exists.
		/// </summary>
		internal void RebuildBuilder(int activeUri, int firstNames)
		{
			lastSyncObject[activeUri] = firstNames;
		}

		/// <summary>
		/// A later call for the same code replaces the earlier text.
		/// </summary>
		internal override void CopyIcon(int activeUri, string firstNames)
		{
			this.firstNames[activeUri] = firstNames;
		}

		/// <summary>
		/// This map never encodes: every character gets the same constant.
		/// </summary>
		internal override int Reduce(char activeUri)
		{
			return LineTableEditorAttribute.AllocateDockingPane(2568019);
		}

		/// <summary>
		/// Encoding to bytes always gives null here.
		/// </summary>
		internal override byte[] DeleteIcon(string activeUri)
		{
			return null;
		}

		internal override int DeleteIcon(string activeUri, byte[] firstNames, int sessionToken)
		{
			return LineTableEditorAttribute.AllocateDockingPane(2568063);
		}

		internal override string OpenDockingPane(byte[] activeUri, int firstNames, int sessionToken)
		{
			return null;
		}
	}
}
