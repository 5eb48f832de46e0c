/*
 * Keeps one text and one flag per code in two dictionaries. The source constructor copies a range
 * of codes from a ProcessInfo table, giving each a constant flag. CopyIcon adds or replaces text,
 * and RebuildBuilder sets flags. ExitMemory and FreeOutline answer per-code queries from the
 * flags, and ExitMemory can fall back to whether text is stored.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
	using System.Collections.Generic;

	/// <seealso cref="SolutionInfo"/>
	/// <seealso cref="ActivatorManager"/>
	internal class XmlFileDictionary : TreeNodeDesigner
	{
		private Dictionary<int, string> texts;
		private Dictionary<int, int> flags;

		internal XmlFileDictionary()
		{
			texts = new Dictionary<int, string>();
			flags = new Dictionary<int, int>();
		}
		
		internal XmlFileDictionary(ProcessInfo source) : this()
		{	
			if (source != null)
			{
				char[] chars = null;
				// Each code in the constant range is read through source.EnablePage. For a
				// ProcessInfo, a code missing from its byte table gives position -1 and throws.
				for (int src =LineTableEditorAttribute.AllocateDockingPane(2568067); src < LineTableEditorAttribute.AllocateDockingPane(2568079); src += LineTableEditorAttribute.AllocateDockingPane(2568075))
				{
					chars = source.EnablePage(src);
					texts[src] = new string(chars);
					flags[src] = LineTableEditorAttribute.AllocateDockingPane(2568071);
				}
			}
		}

		internal bool DeleteConfig
		{
			get
			{
				// Compares only the text count with a constant; flags are not consulted.
				return texts.Count == LineTableEditorAttribute.AllocateDockingPane(2567987);
			}
		}

		/// <summary>
		/// A code with no flag gives the starting constant, and a flag equal to a constant gives
		/// another. Any other flag falls back to whether text is stored for the code.
		/// </summary>
		internal bool ExitMemory(int code)
		{
			bool a = LineTableEditorAttribute.AllocateDockingPane(2567991) != 0;
			if (flags.ContainsKey(code))
			{
				if (flags[code] == LineTableEditorAttribute.AllocateDockingPane(2567995))
				{
					a = LineTableEditorAttribute.AllocateDockingPane(2567999) != 0;
				}
				else
				{
					a = texts.ContainsKey(code);
				}
			}     
			return a;
		}

		/// <summary>
		/// Answers from flags alone, never from the stored text.
		/// </summary>
		internal bool FreeOutline(int code)
		{
			bool a = LineTableEditorAttribute.AllocateDockingPane(2568003) != 0;
			if (!flags.ContainsKey(code) ? LineTableEditorAttribute.AllocateDockingPane(2568011) != 0 : flags[code] == LineTableEditorAttribute.AllocateDockingPane(2568007))
			{
				a = LineTableEditorAttribute.AllocateDockingPane(2568015) != 0;
			}
			return a;
		}

		internal void RebuildBuilder(int code, int flag)
		{
			// Flags can be set for codes that have no text; ExitMemory then answers from the
			// missing text unless the flag matches its constant.
			flags[code] = flag;
		}

		internal override void CopyIcon(int activeUri, string firstNames)
		{
			this.texts[activeUri] = firstNames;
		}

		internal override int Reduce(char activeUri)
		{
			return LineTableEditorAttribute.AllocateDockingPane(2568019);
		}

		internal override byte[] DeleteIcon(string activeUri)
		{
			return null;
		}

		internal override int DeleteIcon(string activeUri, byte[] firstNames, int sessionToken)
		{
			return LineTableEditorAttribute.AllocateDockingPane(2568063);
		}

		internal override string OpenDockingPane(byte[] bytes, int offset, int count)
		{
			return null;
		}
	}
}
