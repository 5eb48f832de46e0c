/*
 * Wraps FunctionSet with constructor overloads that take a path string, a Stream or a Font, and
 * forwards each one to the base constructor. Several overloads also pass base arguments that come
 * from LineTableEditorAttribute.AllocateDockingPane instead of from the caller. Overloads without
 * a ClientFactory pass null in its place. Two base fields are exposed as properties.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
	using System.Drawing;

	public class SymbolContext : FunctionSet
	{
		/// <summary>
		/// Internal, so only code in the same assembly can build an instance from a PaneScope; both
		/// arguments go straight to the base.
		/// </summary>
		internal SymbolContext(PaneScope activeUri, bool firstNames)
			: base(activeUri, firstNames)
		{
		}

		/// <summary>
		/// The first AllocateDockingPane result fills the base slot that the int overloads supply
		/// themselves. A nonzero second result becomes a base boolean.
		/// </summary>
		public SymbolContext(string activeUri, double firstNames, bool sessionToken)
			: base(activeUri, LineTableEditorAttribute.AllocateDockingPane(1405255), firstNames, sessionToken, LineTableEditorAttribute.AllocateDockingPane(1405259) != 0, null)
		{
		}

		public SymbolContext(string activeUri, double firstNames, bool sessionToken, ClientFactory outputAvailable)
			: base(activeUri, LineTableEditorAttribute.AllocateDockingPane(1405263), firstNames, sessionToken, LineTableEditorAttribute.AllocateDockingPane(1405267) != 0, outputAvailable)
		{
		}

		/// <summary>
		/// The int is passed through unchanged, so only the boolean flag still comes from
		/// AllocateDockingPane.
		/// </summary>
		public SymbolContext(string activeUri, int firstNames, double sessionToken, bool outputAvailable)
			: base(activeUri, firstNames, sessionToken, outputAvailable, LineTableEditorAttribute.AllocateDockingPane(1405271) != 0, null)
		{
		}

		public SymbolContext(string activeUri, int firstNames, double sessionToken, bool outputAvailable, ClientFactory categoryAvailable)
			: base(activeUri, firstNames, sessionToken, outputAvailable, LineTableEditorAttribute.AllocateDockingPane(1405275) != 0, categoryAvailable)
		{
		}

		public SymbolContext(System.IO.Stream activeUri, double firstNames, bool sessionToken)
			: base(activeUri, LineTableEditorAttribute.AllocateDockingPane(1405279), firstNames, sessionToken, LineTableEditorAttribute.AllocateDockingPane(1405283) != 0, null)
		{
		}

		public SymbolContext(System.IO.Stream activeUri, double firstNames, bool sessionToken, ClientFactory outputAvailable)
			: base(activeUri, LineTableEditorAttribute.AllocateDockingPane(1405287), firstNames, sessionToken, LineTableEditorAttribute.AllocateDockingPane(1405291) != 0, outputAvailable)
		{
		}

		public SymbolContext(System.IO.Stream activeUri, int firstNames, double sessionToken, bool outputAvailable)
			: base(activeUri, firstNames, sessionToken, outputAvailable, LineTableEditorAttribute.AllocateDockingPane(1405295) != 0, null)
		{
		}

		public SymbolContext(System.IO.Stream activeUri, int firstNames, double sessionToken, bool outputAvailable, ClientFactory categoryAvailable)
			: base(activeUri, firstNames, sessionToken, outputAvailable, LineTableEditorAttribute.AllocateDockingPane(1405299) != 0, categoryAvailable)
		{
		}

		/// <summary>
		/// All copying is done by the base copy constructor.
		/// </summary>
		public SymbolContext(SymbolContext source)
			: base(source)
		{
		}

		public SymbolContext(SymbolContext source, double firstNames)
			: this(source)
		{
			// Runs after the chained copy in this(source), so firstNames replaces the
			// ViewTreeNode value copied from source.
			base.ViewTreeNode = firstNames;
		}

		public SymbolContext(Font font, bool firstNames)
			: base(font, firstNames, LineTableEditorAttribute.AllocateDockingPane(1405303) != 0, null)
		{
		}

		public SymbolContext(Font font, bool firstNames, ClientFactory sessionToken)
			: base(font, firstNames, LineTableEditorAttribute.AllocateDockingPane(1405307) != 0, sessionToken)
		{
		}

		/// <summary>
		/// Reads and writes base.categoryAvailable directly, with no checks, so a set changes the
		/// base state in place.
		/// </summary>
		public bool DisableEmulator
		{
			get
			{
				return base.categoryAvailable;
			}
			set
			{
				base.categoryAvailable = value;
			}
		}

		/// <summary>
		/// Has no setter, so only the base class decides this value.
		/// </summary>
		public ClientFactory SplitDomain
		{
			get
			{
				return base.sessionToken;
			}
		}
	}
}
