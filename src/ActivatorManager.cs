/*
 * Base for text encodings: its virtual members do nothing or return null or constants, and
 * subclasses replace them with table lookups. The static factories build a concrete encoding in
 * one of three ways: from a stream holding a name header and code records, from a name, or from an
 * IconType tree. CopyIcon is the one hook they use to fill in mappings. FreeSolution holds a name
 * and TestRegistry a flag.
 */
using System.IO;
using ActiproSoftware.SyntaxEditor;

namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// This class acts as a base class and contains virtual methods for text encoding API.
	/// </summary>
	public class ActivatorManager
	{
		protected string childContainer;
		protected bool addressHandle;

		public ActivatorManager()
		{
		}

		public static ActivatorManager ResolveSelection(string path)
		{
			// Mode, access and share come from constants. The stream is disposed only after the
			// stream overload has read everything it needs.
			using (FileStream file = new FileStream(path, (FileMode)LineTableEditorAttribute.AllocateDockingPane(2650481), (FileAccess)LineTableEditorAttribute.AllocateDockingPane(2650485), (FileShare)LineTableEditorAttribute.AllocateDockingPane(2650489)))
			{
				return ResolveSelection(file);
			}
		}

		public static ActivatorManager ResolveSelection(Stream input)
		{
			DeploymentList mapping = new DeploymentList();
			byte[] buffer = new byte[LineTableEditorAttribute.AllocateDockingPane(2650493)];
			int xmlCount = LineTableEditorAttribute.AllocateDockingPane(2650497);
			int v = input.ReadByte();
			// Header bytes are copied into the fixed-size buffer until a byte fails the
			// comparison. The header must fit in the buffer; a longer one raises
			// IndexOutOfRangeException on the write.
			while ((v == LineTableEditorAttribute.AllocateDockingPane(2650505)) == (LineTableEditorAttribute.AllocateDockingPane(2650509) != 0))
			{
				buffer[xmlCount] = (byte)v;
				xmlCount += LineTableEditorAttribute.AllocateDockingPane(2650501);
				v = input.ReadByte();
			}

			// The collected header bytes, from a constant offset and less a constant count, are
			// decoded with the shared ResourceService table to give the mapping's name.
			mapping.FreeSolution = ResourceService.EnableVector.OpenDockingPane(buffer, LineTableEditorAttribute.AllocateDockingPane(2650513), xmlCount - LineTableEditorAttribute.AllocateDockingPane(2650517));
			int src = LineTableEditorAttribute.AllocateDockingPane(2650521);
			int dest = LineTableEditorAttribute.AllocateDockingPane(2650525);
			// Continues only while Read fills the expected count, so a short or empty read ends
			// the mapping and a truncated last record is ignored.
			while (input.Read(buffer, LineTableEditorAttribute.AllocateDockingPane(2650553), LineTableEditorAttribute.AllocateDockingPane(2650557)) == LineTableEditorAttribute.AllocateDockingPane(2650561))
			{
				// Source and target codes are each built from two buffer bytes as the first times
				// a constant plus the second.
				src = buffer[LineTableEditorAttribute.AllocateDockingPane(2650529)]*LineTableEditorAttribute.AllocateDockingPane(2650533) + buffer[LineTableEditorAttribute.AllocateDockingPane(2650537)];
				dest = buffer[LineTableEditorAttribute.AllocateDockingPane(2650541)]*LineTableEditorAttribute.AllocateDockingPane(2650545) + buffer[LineTableEditorAttribute.AllocateDockingPane(2650549)];
				// A later record with the same source code replaces the earlier one, since
				// DeploymentList stores by key.
				mapping.CopyIcon(src, ((char)dest).ToString());
			}

			return mapping;
		}

		/// <summary>
		/// One name gives a ProcessDesigner. A group of nine names, and one further name, each give
		/// a ConnectionStream with a flag from a constant. Any other name keeps the ResourceService
		/// default.
		/// </summary>
		internal static ActivatorManager ExtractActivator(string name)
		{
			ActivatorManager cultureInfo = new ResourceService();

			if (name == ToolboxStream.ListImage(381628))
			{
				cultureInfo = new ProcessDesigner();
			}
			else if (name == ToolboxStream.ListImage(372280)
				|| name == ToolboxStream.ListImage(431508)
				|| name == ToolboxStream.ListImage(431537)
				|| name == ToolboxStream.ListImage(431568)
				|| name == ToolboxStream.ListImage(645586)
				|| name == ToolboxStream.ListImage(431595)
				|| name == ToolboxStream.ListImage(645265)
				|| name == ToolboxStream.ListImage(431624)
				|| name == ToolboxStream.ListImage(645323))
			{
				cultureInfo = new ConnectionStream(LineTableEditorAttribute.AllocateDockingPane(2650625) != 0);
			}
			else if (name == ToolboxStream.ListImage(386258))
			{
				cultureInfo = new ConnectionStream(LineTableEditorAttribute.AllocateDockingPane(2650629) != 0);
			}
			return cultureInfo;
		}

		/// <summary>
		/// A StubToken chooses the encoding by its name. A PaneScope chooses it by its
		/// windowCollection entry and then applies its timerSet list to that encoding.
		/// </summary>
		internal static ActivatorManager CloseXmlFile(IconType source)
		{
			ActivatorManager cultureInfo = new ResourceService();
			StubToken pTagName = source as StubToken;
			if (pTagName != null)
			{
				cultureInfo = ExtractActivator(pTagName.ExitPciture);
			}
			else
			{
				PaneScope t = source as PaneScope;
				if (t != null)
				{
					pTagName = t[DomainList.windowCollection] as StubToken;
					if (pTagName != null)
					{
						cultureInfo = ExtractActivator(pTagName.ExitPciture);
					}
					ProjectCollection children = t[DomainList.timerSet] as ProjectCollection;
					if (children != null)
					{
						// The current code starts at a constant and changes only when a
						// ContextHelper entry sets it.
						int prefix = LineTableEditorAttribute.AllocateDockingPane(2650633);
						for (int i = LineTableEditorAttribute.AllocateDockingPane(2650637); i < children.LoadDirectory; i += LineTableEditorAttribute.AllocateDockingPane(2650653))
						{
							ContextHelper n = children[i] as ContextHelper;
							if (n != null)
							{
								prefix = (int)n.ExitPciture;
							}
							StubToken p = children[i] as StubToken;
							if (p == null ? LineTableEditorAttribute.AllocateDockingPane(2650645) != 0 : p.ExitPciture.Length > LineTableEditorAttribute.AllocateDockingPane(2650641))
							{
								// The character comes from DeploymentTree.AllocateDockingPane
								// applied to the name's tail after a constant offset.
								char c = (char)DeploymentTree.AllocateDockingPane(p.ExitPciture.Substring(LineTableEditorAttribute.AllocateDockingPane(2650649)));
								// The code is advanced after each name, so names after one number
								// write consecutive codes.
								cultureInfo.CopyIcon(prefix, c.ToString());
								prefix++;
							}
						}
					}
				}
			}
			return cultureInfo;
		}

		/// <summary>
		/// Set from the file header by ResolveSelection and by the ResourceService constructor.
		/// </summary>
		internal string FreeSolution
		{
			get
			{
				return childContainer;
			}
			set
			{
				childContainer = value;
			}
		}

		/// <summary>
		/// Read-only here; TreeNodeDesigner's flag constructor sets its backing field.
		/// </summary>
		internal bool TestRegistry
		{
			get
			{
				return addressHandle;
			}
		}

		/// <summary>
		/// Base behaviour ignores mappings, so calling the factories' CopyIcon on a base instance
		/// changes nothing.
		/// </summary>
		internal virtual void CopyIcon(int activeUri, string firstNames)
		{
		}

		internal virtual int Reduce(char activeUri)
		{
			return LineTableEditorAttribute.AllocateDockingPane(2650657);
		}

		internal virtual char[] EnablePage(int activeUri)
		{
			return null;
		}

		internal virtual byte[] DeleteIcon(string activeUri)
		{
			return null;
		}

		internal virtual int DeleteIcon(string activeUri, byte[] firstNames, int sessionToken)
		{
			return LineTableEditorAttribute.AllocateDockingPane(2650661);
		}

		internal string OpenDockingPane(byte[] bytes)
		{
			// Decodes the whole array from a constant offset; null input gives null instead of an
			// exception.
			return bytes != null ? OpenDockingPane(bytes, LineTableEditorAttribute.AllocateDockingPane(2650665), bytes.Length) : null;
		}

		internal virtual string OpenDockingPane(byte[] bytes, int offset, int count)
		{
			return null;
		}

		internal virtual bool ShowContext(string activeUri)
		{
			return LineTableEditorAttribute.AllocateDockingPane(2650669) != 0;
		}

		/// <summary>
		/// Returns one constant for null, another as soon as any character is above a threshold
		/// constant, and a third if none is. It uses no instance table.
		/// </summary>
		internal static bool ReduceVector(string activeUri)
		{
			if (activeUri == null)
			{
				return LineTableEditorAttribute.AllocateDockingPane(2650673) != 0;
			}
			for (int i = LineTableEditorAttribute.AllocateDockingPane(2650677); i < activeUri.Length; i += LineTableEditorAttribute.AllocateDockingPane(2650689))
			{
				if (activeUri[i] > LineTableEditorAttribute.AllocateDockingPane(2650681))
				{
					return LineTableEditorAttribute.AllocateDockingPane(2650685) != 0;
				}
			}
			return LineTableEditorAttribute.AllocateDockingPane(2650693) != 0;
		}
	}
}
