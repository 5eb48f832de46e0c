/*
 * Two classes. ClientFactory holds seven independent on/off switches, and Reduce reads them
 * together: it asks for two extra layout tables when any switch is on. PluginTable is an abstract
 * base for text objects that each wrap a PaneScope dictionary, and EditComponent picks the
 * concrete subclass from that dictionary's entries. An instance measures text through SplitDrive
 * and ReduceVector, finds where a line must break with RebuildBuilder, and turns text into bytes
 * through ResolveSelection, OrderEditor or ExtractActivator; each of these builds a string from
 * fixed pieces and escaped characters and hands it to an ActivatorManager's DeleteIcon.
 * ViewTreeNode scales every measurement and starts at 0, so it must be set first. CopyCondition
 * works on its own: it writes an int-to-code-point map to a stream in blocks of at most 100
 * entries and wraps the result in a PcitureLayout.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// Seven flags, each a plain get/set over its own field; no setter checks or changes any other
	/// flag, and Reduce is the only member that reads them all.
	/// </summary>
	public class ClientFactory
	{
		private bool activeUri;

		private bool firstNames;

		private bool sessionToken;

		private bool outputAvailable;

		private bool categoryAvailable;

		private bool lastSyncObject;

		private bool userDataSet;

		public bool ShowToolbox
		{
			get { return this.activeUri; }
			set { this.activeUri = value; }
		}

		public bool PublishTreeNode
		{
			get { return this.firstNames; }
			set { this.firstNames = value; }
		}

		public bool AttachToolbar
		{
			get { return this.sessionToken; }
			set { this.sessionToken = value; }
		}

		public bool CloseReference
		{
			get { return this.outputAvailable; }
			set { this.outputAvailable = value; }
		}

		public bool FormatTreeNode
		{
			get { return this.categoryAvailable; }
			set { this.categoryAvailable = value; }
		}

		public bool OrderStream
		{
			get { return this.lastSyncObject; }
			set { this.lastSyncObject = value; }
		}

		public bool BuildSymbol
		{
			get { return this.userDataSet; }
			set { this.userDataSet = value; }
		}

		/// <summary>
		/// Read-only view of the field behind BuildSymbol, so the two always report the same value.
		/// </summary>
		internal bool DisablePage => this.userDataSet;

		/// <summary>
		/// The tags of the font tables the layout features need on top of the ones always read:
		/// the glyph substitution and glyph positioning tables (OpenType tags GSUB and GPOS) when
		/// any feature is on, none otherwise.
		/// </summary>
		internal int[] Reduce()
		{
			// One true flag is enough; which flag is on, or how many, does not change the tables
			// returned.
			if (!(activeUri || firstNames || sessionToken || outputAvailable || categoryAvailable || lastSyncObject || userDataSet))
			{
				// Returns an empty array, not null, when every flag is off.
				return new int[0];
			}
			return new int[] { GARSALIX.Components.PDF4NET.Graphics.Fonts.Otf.OtfTableTag.Gsub, GARSALIX.Components.PDF4NET.Graphics.Fonts.Otf.OtfTableTag.Gpos };
		}
	}

	public abstract partial class PluginTable
	{
		/// <summary>
		/// Created by the constructor, so PrintServer is non-null unless a caller assigns null.
		/// </summary>
		private SolutionFactory urlAvailable;

		public SolutionFactory PrintServer
		{
			get
			{
				return this.urlAvailable;
			}
			set
			{
				this.urlAvailable = value;
			}
		}

		/// <summary>
		/// Assigned once by the constructor to a formatted string carrying six random letters.
		/// </summary>
		protected string parentColor;

		/// <summary>
		/// Starts at 0.375 from the constructor and is exposed as EditMethod.
		/// </summary>
		private double childContainer;

		/// <summary>
		/// Starts at 0.75 from the constructor and is exposed as EditStream.
		/// </summary>
		private double addressHandle;

		/// <summary>
		/// Subclasses can assign it directly; other code in the assembly reads and sets it through
		/// Resolve.
		/// </summary>
		protected ActivatorManager namesAvailable;

		protected FileSite fontCollection;

		/// <summary>
		/// Dictionary behind this object, read by EditMenuItem. The base constructor never assigns
		/// it, so EditMenuItem and RemoveBookmark throw until a subclass sets it.
		/// </summary>
		protected PaneScope messageID;

		public double EditMethod
		{
			get
			{
				return this.childContainer;
			}
			set
			{
				this.childContainer = value;
			}
		}

		public double EditStream
		{
			get
			{
				return this.addressHandle;
			}
			set
			{
				this.addressHandle = value;
			}
		}

		internal ActivatorManager Resolve
		{
			get
			{
				return this.namesAvailable;
			}
			set
			{
				this.namesAvailable = value;
			}
		}

		public FileSite EnableTemplate => this.fontCollection;

		/// <summary>
		/// Public code can read the dictionary but cannot replace it.
		/// </summary>
		public PaneScope BatchBuildToolbox => this.messageID;

		/// <summary>
		/// Base default is false; subclasses may override.
		/// </summary>
		internal virtual bool CloseXmlFile => false;

		internal virtual bool ReduceMenuItem => false;

		/// <summary>
		/// Drops everything before the first ". " in the alias and keeps the rest behind a leading
		/// dot: "ABC. Bold" gives IndexOf 3, Substring(4) is " Bold", and the result is ". Bold".
		/// An alias without ". " comes back unchanged.
		/// </summary>
		internal string RemoveBookmark
		{
			get
			{
				string text = this.EditMenuItem;
				int num = text.IndexOf(". ");
				if (num >= 0)
				{
					text = "." + text.Substring(num + 1);
				}
				return text;
			}
		}

		internal string EditMenuItem
		{
			get
			{
				// Reads the ALIAS entry of the backing dictionary, passing an empty string as the
				// second argument.
				return this.messageID.RebuildXmlFile("ALIAS", "");
			}
		}

		/// <summary>
		/// Base default of 12.0; subclasses may override.
		/// </summary>
		internal virtual double DeleteConfig => 12.0;

		/// <summary>
		/// Base default of 6.0; subclasses may override.
		/// </summary>
		internal virtual double ExitMemory => 6.0;

		/// <summary>
		/// Size behind ViewTreeNode, which scales every width in ReduceVector, ResolveSelection and
		/// RebuildBuilder. It starts at 0, so all widths are 0 and ExtractActivator divides by zero
		/// until it is set.
		/// </summary>
		private double generatorMap;

		private double containerCollection;

		public double ViewTreeNode
		{
			get
			{
				return this.generatorMap;
			}
			set
			{
				this.generatorMap = value;
			}
		}

		protected bool activeFilter;

		protected bool nodeToken;

		private bool valuesEnabled;

		private bool namesID;

		/// <summary>
		/// Virtual, so a subclass can replace the plain field storage behind it.
		/// </summary>
		public virtual bool FreeSolution
		{
			get
			{
				return this.activeFilter;
			}
			set
			{
				this.activeFilter = value;
			}
		}

		public virtual bool TestRegistry
		{
			get
			{
				return this.nodeToken;
			}
			set
			{
				this.nodeToken = value;
			}
		}

		public bool TestPciture
		{
			get
			{
				return this.valuesEnabled;
			}
			set
			{
				this.valuesEnabled = value;
			}
		}

		public bool InsertIcon
		{
			get
			{
				return this.namesID;
			}
			set
			{
				this.namesID = value;
			}
		}

		public double ResolveMethod
		{
			get
			{
				return this.containerCollection;
			}
			set
			{
				this.containerCollection = value;
			}
		}

		/// <summary>
		/// Seeds a Random from the tick count plus a sum folded from a fresh GUID, then builds
		/// parentColor from six random letters that alternate upper and lower case.
		/// </summary>
		internal PluginTable()
		{
			this.urlAvailable = new SolutionFactory();
			byte[] bytes = Guid.NewGuid().ToByteArray();
			int num = 19;
			for (int i = 0; i < bytes.Length; i++)
			{
				// The shift (15 - i) & 0xF runs from 15 down to 0 over the 16 GUID bytes. Under
				// default unchecked arithmetic the int sum, and its later addition to TickCount,
				// wrap on overflow instead of throwing.
				num += bytes[i] * (38 << ((15 - i) & 0xF));
			}
			Random random = new Random(Environment.TickCount + num);
			// Next(26) gives 0 to 25, so adding 65 gives 'A' to 'Z' and adding 97 gives 'a' to
			// 'z'.
			int num3 = random.Next(26) + 65;
			int num4 = random.Next(26) + 97;
			int num5 = random.Next(26) + 65;
			int num6 = random.Next(26) + 97;
			int num7 = random.Next(26) + 65;
			int num8 = random.Next(26) + 97;
			// Formats with the invariant culture; the six letters fill slots {0} to {5} in the
			// order drawn.
			this.parentColor = string.Format(CultureInfo.InvariantCulture, string.Intern("{0}!\u200b\u200c\u200b\ufeff\u200c\ufeff\u200c\u200b\ufeff{1}!\u200b\u200c\ufeff\u200c\u200c\ufeff{2}!\u200b\ufeff\u200c\u200c\u200b{3}!\ufeff\u200c\u200b\ufeff\u200c{4}!\ufeff\ufeff\u200c\ufeff\u200c{5}!\ufeff\u200b\u200b\u200c"), (char)num3, (char)num4, (char)num5, (char)num6, (char)num7, (char)num8);
			this.childContainer = 0.375;
			this.addressHandle = 0.75;
		}

		/// <summary>
		/// Encodes the text through ResolveSelection with the shared ResourceService.EnableVector
		/// manager and returns every byte after the first.
		/// </summary>
		public virtual byte[] OrderEditor(string activeUri)
		{
			if (activeUri == null)
			{
				// Null is rejected before any encoding starts.
				throw new ArgumentNullException(string.Intern("\u200c\u200c\ufeff\u200b\ufeff\ufeff\u200b\ufeff\u200c\u200c\ufeff\u200c\u200c\u200b\ufeff\ufeff\u200c\ufeff\u200b\u200b\ufeff\u200b\ufeff\ufeff\u200c\u200b\u200b\ufeff\ufeff\ufeff\u200b\ufeff\u200b\ufeff\u200c\u200c\u200c\u200b\ufeff\u200b\u200c\u200c\ufeff\u200b\u200b\u200b\u200b\ufeff\u200c\u200b\u200c\ufeff\u200b\u200b\ufeff\u200b\ufeff\u200c\u200b\ufeff\ufeff\u200c\u200b\u200c"));
			}
			byte[] array = this.ResolveSelection(activeUri, true);
			// Needs at least one byte back: an empty result would make the length -1, and new
			// byte[-1] throws OverflowException.
			byte[] array2 = new byte[array.Length - 1];
			Array.Copy(array, 1, array2, 0, array2.Length);
			return array2;
		}

		internal virtual bool FreeOutline => false;

		/// <summary>
		/// Short overload that uses ResourceService.EnableVector and passes no positions, so it
		/// always takes the single-string branch of the overload below.
		/// </summary>
		internal byte[] ResolveSelection(string activeUri, bool firstNames)
		{
			return this.ResolveSelection(ResourceService.EnableVector, activeUri, null, firstNames);
		}

		/// <summary>
		/// Without positions, SplitIcon escapes the whole string once and a fixed prefix and suffix
		/// wrap it. With positions, ExitPciture escapes each character and, where a position is
		/// given, a spacing amount is inserted so that character starts there. The manager's
		/// DeleteIcon turns the finished string into bytes.
		/// </summary>
		internal virtual byte[] ResolveSelection(ActivatorManager activeUri, string firstNames, double[] sessionToken, bool outputAvailable)
		{
			byte[] array;
			// A null array and an empty array both take the simple branch.
			if (sessionToken == null || sessionToken.Length == 0)
			{
				firstNames = string.Intern("\u200c\u200c\ufeff\u200b\ufeff\ufeff\u200b\u200b\u200b\ufeff\u200c\u200c\ufeff\u200b\ufeff\u200b\u200c\u200b\u200b\ufeff\u200b\u200c\u200c\ufeff\u200b\u200b\u200b\ufeff\ufeff\u200b\u200b\u200b\u200b\ufeffBT\ufeff\u200b\u200b\u200b\ufeff\u200c\ufeff\ufeff\u200c\u200b\ufeff\u200c\u200c\u200c\u200b\ufeff\u200c\u200b\ufeff\u200c\u200b\ufeff\u200c\u200c\u200b\u200c\u200c\ufeff\u200b\ufeff\u200c\ufeff\u200c\u200c\ufeff\u200b\ufeff\u200c\u200c\ufeff\ufeff\ufeff\ufeff\u200b\u200c\ufeff\u200c\u200c\ufeff\u200b\u200c\ufeff\ufeff\u200c\u200c\u200c\u200b\u200b\u200b\u200b\u200b\ufeff\u200b\u200c\u200c\u200b\u200b\u200b\ufeff\u200b\ufeff\u200b\ufeff\ufeff\ufeff\u200c\u200c\ufeff\ufeff\u200c\u200c\ufeff\ufeff\ufeffET\u200c\ufeff\ufeff\u200c\u200c\ufeff\u200b\u200c\u200c\u200b\u200b\ufeff\u200c\ufeff\u200c\ufeff\ufeff\u200c\u200c\ufeff\ufeff\u200c\u200c\ufeff\u200b\u200b\ufeff\ufeff\u200c\u200c\u200c\ufeff\ufeff\u200c\ufeff\u200c\u200b\u200c\u200b\ufeff\ufeff\ufeff\u200b\u200c\u200c\u200b\u200c\ufeff\ufeff\ufeff\u200b\u200c\ufeff\u200c\ufeff\u200c\ufeff\u200c\u200b\ufeff\u200c\u200b\u200c\ufeff\u200c\u200c\ufeff\ufeff\u200b\ufeff\u200c\ufeff\u200c\u200b\u200c\u200b\ufeff\ufeff\u200c\u200c\u200c\u200b\ufeff\u200b\ufeff\ufeff\u200c\ufeff\ufeff\ufeff\u200c\u200c\ufeff\u200c\ufeff\u200b\ufeff\ufeff\u200b\u200c\u200c\ufeff\u200b\u200b\ufeff\u200b\ufeff\u200b\ufeff\u200b\u200c\ufeff\ufeff\u200c\ufeff\u200b\u200c\u200c\u200c\ufeff\u200b\ufeff\u200c\u200b\u200c\u200c\u200b\ufeff\ufeff\ufeff\u200c\ufeff\u200c\u200b\ufeff\u200c\ufeff\u200c\ufeff\u200b\u200c\u200b\ufeff\ufeff\u200c\ufeff\u200b\ufeff\u200c\ufeff\u200c\ufeff\ufeff\u200c\ufeff\ufeff\u200b\u200b\u200c\u200c\ufeff\u200c\ufeff\u200c\ufeff\u200c\u200c\u200b\ufeff\ufeff\u200b\u200c\u200c\ufeffET") + this.SplitIcon(firstNames) + string.Intern("\u200c\u200c\ufeff\u200b\ufeff\ufeff\u200b\ufeff\ufeff\u200b\u200b\u200b\ufeff\ufeff\ufeff\u200c\u200c\ufeff\ufeff\u200c\u200c\ufeff\ufeff\ufeff\ufeff\ufeffTj");
				array = activeUri.DeleteIcon(firstNames);
			}
			else
			{
				StringBuilder stringBuilder = new StringBuilder();
				stringBuilder.Append(string.Intern("\u200c\u200c\ufeff\u200b\ufeff\ufeff\u200b\u200b\u200b\ufeff\u200c\u200c\ufeff\u200b\ufeff\u200b\u200c\u200b\u200b\ufeff\u200b\u200c\u200c\ufeff\u200b\u200b\u200b\ufeff\ufeff\u200b\u200b\u200b\u200b\ufeffBT\ufeff\u200b\u200b\u200b\ufeff\u200c\ufeff\ufeff\u200c\u200b\ufeff\u200c\u200c\u200c\u200b\ufeff\u200c\u200b\ufeff\u200c\u200b\ufeff\u200c\u200c\u200b\u200c\u200c\ufeff\u200b\ufeff\u200c\ufeff\u200c\u200c\ufeff\u200b\ufeff\u200c\u200c\ufeff\ufeff\ufeff\ufeff\u200b\u200c\ufeff\u200c\u200c\ufeff\u200b\u200c\ufeff\ufeff\u200c\u200c\u200c\u200b\u200b\u200b\u200b\u200b\ufeff\u200b\u200c\u200c\u200b\u200b\u200b\ufeff\u200b\ufeff\u200b\ufeff\ufeff\ufeff\u200c\u200c\ufeff\ufeff\u200c\u200c\ufeff\ufeff\ufeffET\u200c\ufeff\ufeff\u200c\u200c\ufeff\u200b\u200c\u200c\u200b\u200b\ufeff\u200c\ufeff\u200c\ufeff\ufeff\u200c\u200c\ufeff\ufeff\u200c\u200c\ufeff\u200b\u200b\ufeff\ufeff\u200c\u200c\u200c\ufeff\ufeff\u200c\ufeff\u200c\u200b\u200c\u200b\ufeff\ufeff\ufeff\u200b\u200c\u200c\u200b\u200c\ufeff\ufeff\ufeff\u200b\u200c\ufeff\u200c\ufeff\u200c\ufeff\u200c\u200b\ufeff\u200c\u200b\u200c\ufeff\u200c\u200c\ufeff\ufeff\u200b\ufeff\u200c\ufeff\u200c\u200b\u200c\u200b\ufeff\ufeff\u200c\u200c\u200c\u200b\ufeff\u200b\ufeff\ufeff\u200c\ufeff\ufeff\ufeff\u200c\u200c\ufeff\u200c\ufeff\u200b\ufeff\ufeff\u200b\u200c\u200c\ufeff\u200b\u200b\ufeff\u200b\ufeff\u200b\ufeff\u200b\u200c\ufeff\ufeff\u200c\ufeff\u200b\u200c\u200c\u200c\ufeff\u200b\ufeff\u200c\u200b\u200c\u200c\u200b\ufeff\ufeff\ufeff\u200c\ufeff\u200c\u200b\ufeff\u200c\ufeff\u200c\ufeff\u200b\u200c\u200b\ufeff\ufeff\u200c\ufeff\u200b\ufeff\u200c\ufeff\u200c\ufeff\ufeff\u200c\ufeff\ufeff\u200b\u200b\u200c\u200c\ufeff\u200c\ufeff\u200c\ufeff\u200c\u200c\u200b\ufeff\ufeff\u200b\u200c\u200c\ufeffET"));
				// num holds the start of the previous character; the first position entry is the
				// start of the whole string.
				double num = sessionToken[0];
				for (int i = 0; i < firstNames.Length; i++)
				{
					// Index 0, and every index past the end of the position array, gets no
					// adjustment and simply follows the previous character.
					if (i > 0 && i < sessionToken.Length)
					{
						// Advance of the preceding character at the current size: a size of 10 and
						// a SplitDrive of 6 give 10 * 6 / 12 = 5.
						double num2 = this.ViewTreeNode * this.SplitDrive(firstNames[i - 1]) / 12.0;
						double num3 = sessionToken[i];
						// NaN means this character has no position of its own. Its start is taken
						// as right after the previous character, and nothing is appended.
						if (double.IsNaN(num3))
						{
							num3 = num + num2;
						}
						else
						{
							// The suffix piece, the formatted amount and the prefix piece are
							// appended in that order, so each adjustment sits between a suffix and
							// a fresh prefix.
							stringBuilder.Append(string.Intern("\u200c\u200c\ufeff\u200b\ufeff\ufeff\u200b\ufeff\ufeff\u200b\u200b\u200b\ufeff\ufeff\ufeff\u200c\u200c\ufeff\ufeff\u200c\u200c\ufeff\ufeff\ufeff\ufeff\ufeffTj"));
							// Gap between the wanted start and the natural start, negated and
							// expressed in thousandths of the size. Wanted start 20, previous
							// start 10, advance 5 and size 10 give -(20 - 10 - 5) * 1000 / 10 =
							// -500.
							double num4 = (0.0 - (num3 - num - num2)) * 1000.0 / this.ViewTreeNode;
							stringBuilder.AppendFormat(string.Intern("\u200c\u200c\ufeff\u200b\ufeff\ufeff\u200b\u200c\ufeff\ufeff\u200c\u200c\u200c\ufeff\u200b\u200c\ufeff\ufeff\ufeff\u200c\ufeff\u200c\u200c\ufeff\u200b\u200c\u200b\u200b\u200c\ufeff\u200c\ufeff\ufeff\u200c\u200b\u200b\u200b\ufeff\ufeff\ufeff\ufeff\u200c\ufeff\u200c\ufeff\u200b\u200b\u200c\ufeffTJ\ufeff"), num4);
							stringBuilder.Append(string.Intern("\u200c\u200c\ufeff\u200b\ufeff\ufeff\u200b\u200b\u200b\ufeff\u200c\u200c\ufeff\u200b\ufeff\u200b\u200c\u200b\u200b\ufeff\u200b\u200c\u200c\ufeff\u200b\u200b\u200b\ufeff\ufeff\u200b\u200b\u200b\u200b\ufeffBT\ufeff\u200b\u200b\u200b\ufeff\u200c\ufeff\ufeff\u200c\u200b\ufeff\u200c\u200c\u200c\u200b\ufeff\u200c\u200b\ufeff\u200c\u200b\ufeff\u200c\u200c\u200b\u200c\u200c\ufeff\u200b\ufeff\u200c\ufeff\u200c\u200c\ufeff\u200b\ufeff\u200c\u200c\ufeff\ufeff\ufeff\ufeff\u200b\u200c\ufeff\u200c\u200c\ufeff\u200b\u200c\ufeff\ufeff\u200c\u200c\u200c\u200b\u200b\u200b\u200b\u200b\ufeff\u200b\u200c\u200c\u200b\u200b\u200b\ufeff\u200b\ufeff\u200b\ufeff\ufeff\ufeff\u200c\u200c\ufeff\ufeff\u200c\u200c\ufeff\ufeff\ufeffET\u200c\ufeff\ufeff\u200c\u200c\ufeff\u200b\u200c\u200c\u200b\u200b\ufeff\u200c\ufeff\u200c\ufeff\ufeff\u200c\u200c\ufeff\ufeff\u200c\u200c\ufeff\u200b\u200b\ufeff\ufeff\u200c\u200c\u200c\ufeff\ufeff\u200c\ufeff\u200c\u200b\u200c\u200b\ufeff\ufeff\ufeff\u200b\u200c\u200c\u200b\u200c\ufeff\ufeff\ufeff\u200b\u200c\ufeff\u200c\ufeff\u200c\ufeff\u200c\u200b\ufeff\u200c\u200b\u200c\ufeff\u200c\u200c\ufeff\ufeff\u200b\ufeff\u200c\ufeff\u200c\u200b\u200c\u200b\ufeff\ufeff\u200c\u200c\u200c\u200b\ufeff\u200b\ufeff\ufeff\u200c\ufeff\ufeff\ufeff\u200c\u200c\ufeff\u200c\ufeff\u200b\ufeff\ufeff\u200b\u200c\u200c\ufeff\u200b\u200b\ufeff\u200b\ufeff\u200b\ufeff\u200b\u200c\ufeff\ufeff\u200c\ufeff\u200b\u200c\u200c\u200c\ufeff\u200b\ufeff\u200c\u200b\u200c\u200c\u200b\ufeff\ufeff\ufeff\u200c\ufeff\u200c\u200b\ufeff\u200c\ufeff\u200c\ufeff\u200b\u200c\u200b\ufeff\ufeff\u200c\ufeff\u200b\ufeff\u200c\ufeff\u200c\ufeff\ufeff\u200c\ufeff\ufeff\u200b\u200b\u200c\u200c\ufeff\u200c\ufeff\u200c\ufeff\u200c\u200c\u200b\ufeff\ufeff\u200b\u200c\u200c\ufeffET"));
						}
						// NaN entries also move num forward, so later positions are measured from
						// the inferred start.
						num = num3;
					}
					// Each character is escaped on its own and appended after any adjustment made
					// for it.
					stringBuilder.Append(this.ExitPciture(firstNames[i]));
				}
				stringBuilder.Append(string.Intern("\u200c\u200c\ufeff\u200b\ufeff\ufeff\u200b\ufeff\ufeff\u200b\u200b\u200b\ufeff\ufeff\ufeff\u200c\u200c\ufeff\ufeff\u200c\u200c\ufeff\ufeff\ufeff\ufeff\ufeffTj"));
				array = activeUri.DeleteIcon(stringBuilder.ToString());
			}
			return array;
		}

		/// <summary>
		/// Widens the text to a target width by spreading the spare width evenly over its spaces.
		/// With 2 spaces, a target of 100, a measured 80 and size 10, each space gets 1000 * (100 -
		/// 80) / 2 / 10 = 1000. The third argument is not read by this base version.
		/// </summary>
		internal virtual byte[] ExtractActivator(string activeUri, double firstNames, bool sessionToken)
		{
			int num = 0;
			// Spaces are counted in the raw text, before SplitIcon changes it.
			for (int i = 0; i < activeUri.Length; i++)
			{
				if (activeUri[i] == ' ')
				{
					num++;
				}
			}
			activeUri = this.SplitIcon(activeUri);
			double num2 = 0.0;
			// With no spaces nothing is inserted, which also avoids dividing by zero; the escaped
			// text is encoded as it is.
			if (num > 0)
			{
				// The width is measured on the escaped string that SplitIcon returns, not on the
				// raw text.
				num2 = 1000.0 * (firstNames - this.ReduceVector(activeUri)) / (double)num / this.ViewTreeNode;
				string replacement = string.Format(CultureInfo.InvariantCulture, string.Intern("\u200c\u200c\ufeff\u200b\ufeff\ufeff\u200b\u200c\ufeff\ufeff\u200c\u200c\u200c\ufeff\u200b\u200c\ufeff\ufeff\ufeff\u200c\ufeff\u200c\u200c\ufeff\u200b\u200c\u200b\u200b\u200c\ufeff\u200c\ufeff\ufeff\u200c\u200b\u200b\u200b\ufeff\ufeff\ufeff\ufeff\u200c\ufeff\u200c\ufeff\u200b\u200b\u200c\ufeffTJ\ufeff"), num2);
				// Every occurrence of a fixed marker piece in the escaped text is replaced by the
				// formatted amount.
				activeUri = activeUri.Replace(string.Intern("\ufeffTJ\ufeff"), replacement);
			}
			activeUri = string.Intern("\u200c\u200c\ufeff\u200b\ufeff\ufeff\u200b\u200b\u200b\ufeff\u200c\u200c\ufeff\u200b\ufeff\u200b\u200c\u200b\u200b\ufeff\u200b\u200c\u200c\ufeff\u200b\u200b\u200b\ufeff\ufeff\u200b\u200b\u200b\u200b\ufeffBT\ufeff\u200b\u200b\u200b\ufeff\u200c\ufeff\ufeff\u200c\u200b\ufeff\u200c\u200c\u200c\u200b\ufeff\u200c\u200b\ufeff\u200c\u200b\ufeff\u200c\u200c\u200b\u200c\u200c\ufeff\u200b\ufeff\u200c\ufeff\u200c\u200c\ufeff\u200b\ufeff\u200c\u200c\ufeff\ufeff\ufeff\ufeff\u200b\u200c\ufeff\u200c\u200c\ufeff\u200b\u200c\ufeff\ufeff\u200c\u200c\u200c\u200b\u200b\u200b\u200b\u200b\ufeff\u200b\u200c\u200c\u200b\u200b\u200b\ufeff\u200b\ufeff\u200b\ufeff\ufeff\ufeff\u200c\u200c\ufeff\ufeff\u200c\u200c\ufeff\ufeff\ufeffET\u200c\ufeff\ufeff\u200c\u200c\ufeff\u200b\u200c\u200c\u200b\u200b\ufeff\u200c\ufeff\u200c\ufeff\ufeff\u200c\u200c\ufeff\ufeff\u200c\u200c\ufeff\u200b\u200b\ufeff\ufeff\u200c\u200c\u200c\ufeff\ufeff\u200c\ufeff\u200c\u200b\u200c\u200b\ufeff\ufeff\ufeff\u200b\u200c\u200c\u200b\u200c\ufeff\ufeff\ufeff\u200b\u200c\ufeff\u200c\ufeff\u200c\ufeff\u200c\u200b\ufeff\u200c\u200b\u200c\ufeff\u200c\u200c\ufeff\ufeff\u200b\ufeff\u200c\ufeff\u200c\u200b\u200c\u200b\ufeff\ufeff\u200c\u200c\u200c\u200b\ufeff\u200b\ufeff\ufeff\u200c\ufeff\ufeff\ufeff\u200c\u200c\ufeff\u200c\ufeff\u200b\ufeff\ufeff\u200b\u200c\u200c\ufeff\u200b\u200b\ufeff\u200b\ufeff\u200b\ufeff\u200b\u200c\ufeff\ufeff\u200c\ufeff\u200b\u200c\u200c\u200c\ufeff\u200b\ufeff\u200c\u200b\u200c\u200c\u200b\ufeff\ufeff\ufeff\u200c\ufeff\u200c\u200b\ufeff\u200c\ufeff\u200c\ufeff\u200b\u200c\u200b\ufeff\ufeff\u200c\ufeff\u200b\ufeff\u200c\ufeff\u200c\ufeff\ufeff\u200c\ufeff\ufeff\u200b\u200b\u200c\u200c\ufeff\u200c\ufeff\u200c\ufeff\u200c\u200c\u200b\ufeff\ufeff\u200b\u200c\u200c\ufeffET") + activeUri + string.Intern("\u200c\u200c\ufeff\u200b\ufeff\ufeff\u200b\ufeff\ufeff\u200b\u200b\u200b\ufeff\ufeff\ufeff\u200c\u200c\ufeff\ufeff\u200c\u200c\ufeff\ufeff\ufeff\ufeff\ufeffTj");
			// Always encodes through the shared ResourceService.EnableVector manager, not a
			// caller-supplied one.
			return ResourceService.EnableVector.DeleteIcon(activeUri);
		}

		/// <summary>
		/// Applies a fixed series of replacements to the whole text. Each step works on the result
		/// of the step before, so the order of the steps is part of the output.
		/// </summary>
		internal string SplitIcon(string text)
		{
			StringBuilder stringBuilder = new StringBuilder(text);
			stringBuilder.Replace(string.Intern("\u200c\u200c\ufeff\u200c\u200b\u200b\u200b\ufeff\ufeff\ufeff\u200c\u200b\ufeff\u200b\ufeff\u200b\ufeff\u200b\u200c\ufeff\ufeff\u200b\ufeff\u200c\u200b\u200c\ufeff\u200c\u200b\u200b\ufeff\ufeff\ufeff\ufeff\u200b\u200c\u200c\u200b\u200c\f\r"), string.Intern("\u200c\ufeff\u200b\u200b\ufeff\u200c\ufeff\ufeff\ufeff\u200b\u200c\ufeff\ufeff\ufeff\ufeff\ufeff\u200c\ufeff\ufeff\u200c\u200c\u200b\u200c\ufeff\ufeff\ufeff\u200c\ufeff\u200b\ufeff\u200b\ufeff\u200b\u200b\u200c\u200c\ufeff\ufeff\u200b\ufeff\u200b\u200b\ufeff\ufeff\u200b"));
			stringBuilder.Replace(string.Intern("\u200c\u200c\ufeff\u200b\ufeff\ufeff\u200b\ufeff\ufeff\u200b\u200c\u200c\ufeff\u200c\ufeff\u200b\ufeff\ufeff\u200b\u200c\u200b\u200c\u200b\ufeff\ufeff\ufeff\u200c\ufeff\u200b\u200b\u200b\u200b\ufeff\u200b\ufeff\u200b\u200c\ufeff\ufeff\u200c\ufeff\u200c\u200c\ufeff\ufeff\ufeff\u200c\ufeff\u200b\u200c"), string.Intern("\u200c\u200c\u200b\u200b\u200c\ufeff"));
			stringBuilder.Replace(string.Intern("\u200c\u200c\ufeff\u200c\u200b\u200b\u200b\ufeff\ufeff\ufeff\u200c\u200b\ufeff\u200b\ufeff\u200b\ufeff\u200b\u200c\ufeff\ufeff\u200b\ufeff\u200c\u200b\u200c\ufeff\u200c\u200b\u200b\ufeff\ufeff\ufeff\ufeff\u200b\u200c\u200c\u200b\u200c\u200c\ufeff\u200c\u200b\u200c\ufeff\ufeff\u200b\u200b\u200c\ufeff\ufeff\u200b\u200c\ufeff\ufeff\ufeff\ufeff\u200c\ufeff\u200b\ufeff\u200c\u200c\ufeff\u200c\u200b\ufeff\u200b\u200b\u200c\u200c\u200c\u200b\ufeff\u200b\u200c\ufeff\ufeff\u200c\u200c\ufeff\ufeff\u200c\u200c\ufeff\ufeff\ufeff\u200c\u200b\u200c\ufeff"), string.Intern(" "));
			stringBuilder.Replace(string.Intern("\u200c\u200c\ufeff\u200c\u200b\u200b\u200b\ufeff\ufeff\ufeff\u200c\u200b\ufeff\u200b\ufeff\u200b\ufeff\u200b\u200c\ufeff\ufeff\u200b\ufeff\u200c\u200b\u200c\ufeff\u200c\u200b\u200b\ufeff\ufeff\ufeff\ufeff\u200b\u200c\u200c\u200b\u200c\u200b\ufeff\u200c\u200b\u200c\ufeff\ufeff\u200b\u200b\u200c\u200b\u200b\u200b\ufeff\u200c\u200b\u200c"), string.Intern("\u200c\u200c\u200b\u200b\u200c"));
			stringBuilder.Replace(string.Intern("\u200c\u200c\ufeff\u200c\u200b\u200b\u200b\ufeff\ufeff\ufeff\u200c\u200b\ufeff\u200b\ufeff\u200b\ufeff\u200b\u200c\ufeff\ufeff\u200b\ufeff\u200c\u200b\u200c\ufeff\u200c\u200b\u200b\ufeff\ufeff\ufeff\ufeff\u200b\u200c\u200c\u200b\u200c\ufeff\ufeff\u200b\u200c\u200c\ufeff\ufeff\u200c\f\u200c\u200c\u200c\u200b\ufeff\ufeff\u200b"), string.Intern("\u200c\ufeff\u200b\u200b\ufeff\u200c\ufeff\ufeff\ufeff\u200b\u200c\ufeff\ufeff\ufeff\ufeff\ufeff\u200c\ufeff\ufeff\u200c\u200c\u200b\u200c\ufeff\ufeff\ufeff\u200c\ufeff\u200c\ufeff\u200b\ufeff\u200c\ufeff\u200c\u200b\ufeff\ufeff\u200c\ufeff\ufeff\ufeff\u200b\u200c\u200c\u200c\ufeff\u200c\ufeff\ufeff\u200c\ufeff\ufeff\u200b\ufeff\ufeff\u200b"));
			stringBuilder.Replace(string.Intern("\u200c\u200b\u200b\u200c\u200b\u200c\ufeff\u200b\u200b\ufeff\ufeff\ufeff\u200b\ufeff\u200c\u200b\u200b\u200c\ufeff\ufeff\u200b\u200c\u200b\ufeff\ufeff\ufeff\u200b\ufeff\ufeff\ufeff\u200b\u200b\ufeff\ufeff\u200b\u200b\u200b\u200c\u200c\ufeff\u200b\u200b\u200c\ufeff\u200c\u200c\ufeff\ufeff\ufeff\ufeff\u200b\u200b\u200c\u200c\ufeff\ufeff\u200c\ufeff\ufeff\u200b\u200b\ufeff\ufeff\ufeff\u200b\u200b\u200b\u200b\u200b\u200c\u200b\ufeff\u200b\u200b\ufeff\ufeff\ufeff\u200c\u200b\u200c\u200b\ufeff\u200c\u200c\u200b\ufeff\ufeff\u200c\ufeff\u200c\u200b\u200c\u200c\u200c\u200c\u200b\ufeff\ufeff\u200b\u200c\u200b\ufeff\u200c\ufeff\ufeff\u200b\ufeff\u200b\u200b\ufeff\u200b\u200c\ufeff\ufeff\u200c\u200c\ufeff\ufeff\ufeff\u200c\u200b\u200c\ufeff\ufeffTd"), string.Intern("\u200c\ufeff\u200b\u200b\ufeff\u200c\ufeff\ufeff\ufeff\u200b\u200c\ufeff\ufeff\ufeff\ufeff\ufeff\u200c\ufeff\ufeff\u200c\u200c\u200b\u200c\ufeff\ufeff\ufeff\u200b\u200b\ufeff\u200c\ufeff\u200c\ufeff\u200b\ufeff\u200c\ufeff\u200c\u200b\ufeff\ufeff\u200c\ufeff\ufeff\ufeff\u200b\u200c\u200c\u200c\ufeff\u200c\ufeff\ufeff\u200c\ufeff\ufeff\u200b\ufeff\ufeff\u200b"));
			stringBuilder.Replace(string.Intern("\u200c\u200c\ufeff\u200b\ufeff\ufeff\u200b\u200b\u200b\ufeff\u200c\u200c\ufeff\u200b\ufeff\u200b\u200c\u200b\u200b\ufeff\u200b\u200c\u200c\ufeff\u200b\u200b\u200b\ufeff\ufeff\u200b\u200b\u200b\u200b\ufeffBT\ufeff\u200b\u200b\u200b\ufeff\u200c\ufeff\ufeff\u200c\u200b\ufeff\u200c\u200c\u200c\u200b\ufeff\u200c\u200b\ufeff\u200c\u200b\ufeff\u200c\u200c\u200b\u200c\u200c\ufeff\u200b\ufeff\u200c\ufeff\u200c\u200c\ufeff\u200b\ufeff\u200c\u200c\ufeff\ufeff\ufeff\ufeff\u200b\u200c\ufeff\u200c\u200c\ufeff\u200b\u200c\ufeff\ufeff\u200c\u200c\u200c\u200b\u200b\u200b\u200b\u200b\ufeff\u200b\u200c\u200c\u200b\u200b\u200b\ufeff\u200b\ufeff\u200b\ufeff\ufeff\ufeff\u200c\u200c\ufeff\ufeff\u200c\u200c\ufeff\ufeff\ufeffET\u200c\ufeff\ufeff\u200c\u200c\ufeff\u200b\u200c\u200c\u200b\u200b\ufeff\u200c\ufeff\u200c\ufeff\ufeff\u200c\u200c\ufeff\ufeff\u200c\u200c\ufeff\u200b\u200b\ufeff\ufeff\u200c\u200c\u200c\ufeff\ufeff\u200c\ufeff\u200c\u200b\u200c\u200b\ufeff\ufeff\ufeff\u200b\u200c\u200c\u200b\u200c\ufeff\ufeff\ufeff\u200b\u200c\ufeff\u200c\ufeff\u200c\ufeff\u200c\u200b\ufeff\u200c\u200b\u200c\ufeff\u200c\u200c\ufeff\ufeff\u200b\ufeff\u200c\ufeff\u200c\u200b\u200c\u200b\ufeff\ufeff\u200c\u200c\u200c\u200b\ufeff\u200b\ufeff\ufeff\u200c\ufeff\ufeff\ufeff\u200c\u200c\ufeff\u200c\ufeff\u200b\ufeff\ufeff\u200b\u200c\u200c\ufeff\u200b\u200b\ufeff\u200b\ufeff\u200b\ufeff\u200b\u200c\ufeff\ufeff\u200c\ufeff\u200b\u200c\u200c\u200c\ufeff\u200b\ufeff\u200c\u200b\u200c\u200c\u200b\ufeff\ufeff\ufeff\u200c\ufeff\u200c\u200b\ufeff\u200c\ufeff\u200c\ufeff\u200b\u200c\u200b\ufeff\ufeff\u200c\ufeff\u200b\ufeff\u200c\ufeff\u200c\ufeff\ufeff\u200c\ufeff\ufeff\u200b\u200b\u200c\u200c\ufeff\u200c\ufeff\u200c\ufeff\u200c\u200c\u200b\ufeff\ufeff\u200b\u200c\u200c\ufeffET"), string.Intern("\u200c\u200c\ufeff\u200b\ufeff\ufeff\u200c\u200c\ufeff\u200c\u200b\ufeff\u200b\ufeff\ufeff\ufeff\u200c\u200c\ufeffET"));
			stringBuilder.Replace(string.Intern("\u200c\u200c\ufeff\u200b\ufeff\ufeff\u200b\ufeff\ufeff\u200b\u200b\u200b\ufeff\ufeff\ufeff\u200c\u200c\ufeff\ufeff\u200c\u200c\ufeff\ufeff\ufeff\ufeff\ufeffTj"), string.Intern("\ufeff"));
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Per-character counterpart of SplitIcon, used by ResolveSelection's positioned branch.
		/// Eight characters (backspace, form feed, backslash, both parentheses, CR, tab and LF) map
		/// to fixed strings; every other character maps to itself.
		/// </summary>
		internal string ExitPciture(char c)
		{
			string result = "";
			switch (c)
			{
			case '\b':
				result = string.Intern("\u200c\ufeff\u200b\u200b\ufeff\u200c\ufeff\ufeff\ufeff\u200b\u200c\ufeff\ufeff\ufeff\ufeff\ufeff\u200c\ufeff\ufeff\u200c\u200c\u200b\u200c\ufeff\ufeff\ufeff\u200c\ufeff\u200c\ufeff\u200b\ufeff\u200c\ufeff\u200c\u200b\ufeff\ufeff\u200c\ufeff\ufeff\ufeff\u200b\u200c\u200c\u200c\ufeff\u200c\ufeff\ufeff\u200c\ufeff\ufeff\u200b\ufeff\ufeff\u200b");
				break;
			case '\f':
				result = string.Intern("\u200c\ufeff\u200b\u200b\ufeff\u200c\ufeff\ufeff\ufeff\u200b\u200c\ufeff\ufeff\ufeff\ufeff\ufeff\u200c\ufeff\ufeff\u200c\u200c\u200b\u200c\ufeff\ufeff\ufeff\u200b\u200b\ufeff\u200c\ufeff\u200c\ufeff\u200b\ufeff\u200c\ufeff\u200c\u200b\ufeff\ufeff\u200c\ufeff\ufeff\ufeff\u200b\u200c\u200c\u200c\ufeff\u200c\ufeff\ufeff\u200c\ufeff\ufeff\u200b\ufeff\ufeff\u200b");
				break;
			case '\\':
				result = string.Intern("\u200c\ufeff\u200b\u200b\ufeff\u200c\ufeff\ufeff\ufeff\u200b\u200c\ufeff\ufeff\ufeff\ufeff\ufeff\u200c\ufeff\ufeff\u200c\u200c\u200b\u200c\ufeff\ufeff\ufeff\u200c\ufeff\u200b\ufeff\u200b\ufeff\u200b\u200b\u200c\u200c\ufeff\ufeff\u200b\ufeff\u200b\u200b\ufeff\ufeff\u200b");
				break;
			case ')':
				result = string.Intern("\ufeff");
				break;
			case '\r':
				result = string.Intern(" ");
				break;
			case '\t':
				result = string.Intern("\u200c\u200c\u200b\u200b\u200c");
				break;
			case '\n':
				result = string.Intern("\u200c\u200c\u200b\u200b\u200c\ufeff");
				break;
			case '(':
				result = string.Intern("\u200c\u200c\ufeff\u200b\ufeff\ufeff\u200c\u200c\ufeff\u200c\u200b\ufeff\u200b\ufeff\ufeff\ufeff\u200c\u200c\ufeffET");
				break;
			default:
				result = c.ToString();
				break;
			}
			return result;
		}

		/// <summary>
		/// Does nothing in the base class; subclasses may override.
		/// </summary>
		internal virtual void EnableActivity(string activeUri)
		{
		}

		/// <summary>
		/// Returns how many characters of the text fit on one line of width firstNames, plus any
		/// leading spaces that were trimmed. It takes pieces in turn: a word up to the next break
		/// character, or a single break character, with CR LF taken as one piece of length 2. Each
		/// piece's width is added, and the line stops before a word that would overflow, after a CR
		/// or LF piece, or at the end of the text. Example with every character 5 wide and a limit
		/// of 12: "ab cd" gives "ab" (10), then the space (15), then "cd" overflows, so the result
		/// is 3.
		/// </summary>
		protected internal virtual int RebuildBuilder(string activeUri, double firstNames, CommandType sessionToken)
		{
			int num = 0;
			int num2 = 0;
			int num3 = 0;
			double num4 = 0.0;
			char[] trimChars = new char[1] { ' ' };
			// Break points are space, form feed, hyphen, carriage return, line feed and tab.
			char[] anyOf = new char[6] { ' ', '\f', '-', '\r', '\n', '\t' };
			string text;
			bool flag = false;
			bool flag2 = true;
			// Leading spaces are kept only when FormatTreeNode equals EnableScene. Otherwise they
			// are removed before measuring but still counted in the result through num3.
			if (sessionToken.FormatTreeNode == ActivatorCollection.EnableScene)
			{
				text = activeUri;
			}
			else
			{
				text = activeUri.TrimStart(trimChars);
				num3 = activeUri.Length - text.Length;
			}
			while (true)
			{
				int num5 = text.IndexOfAny(anyOf);
				string text2;
				if (num5 >= 0)
				{
					// A break character at the front becomes its own piece and is marked as not
					// being a word.
					if (num5 == 0)
					{
						num2 = 1;
						if (text[0] == '\r' && text.Length > 1 && text[1] == '\n')
						{
							num2++;
						}
						flag = false;
					}
					else
					{
						num2 = num5;
						flag = true;
					}
					text2 = text.Substring(0, num2);
					text = text.Substring(num2);
				}
				else
				{
					text2 = text;
					num2 = text2.Length;
					text = "";
					flag = true;
				}
				double num6 = this.ReduceVector(text2);
				// Only words are tested against the limit, and never the first word. Break pieces
				// are always added, so a trailing space can take the total past the limit.
				if (flag && num4 + num6 > firstNames && !flag2)
				{
					break;
				}
				num4 += num6;
				num += num2;
				// The first word always goes on the line; the check below handles a first word
				// that is wider than the whole line on its own.
				if (flag && flag2)
				{
					flag2 = false;
					if (num6 > firstNames)
					{
						// With InsertActivator, num is reset and the first character is always
						// kept; later characters are added while their summed widths stay within
						// the limit.
						if (sessionToken.InsertActivator)
						{
							double num7 = 0.0;
							double num8 = 0.0;
							for (num = 1; num < text2.Length; num++)
							{
								num8 = this.ReduceVector(text2.Substring(num, 1));
								if (num7 + num8 > firstNames)
								{
									break;
								}
								num7 += num8;
							}
						}
						else
						{
							// Otherwise the count so far, which includes the whole first word, is
							// negated to mark the overflow.
							num = -num;
						}
						break;
					}
				}
				// A piece that starts with CR or LF is counted and then ends the line.
				if (text2 != "" && (text2[0] == '\r' || text2[0] == '\n'))
				{
					break;
				}
				if (text == "")
				{
					break;
				}
			}
			return num + num3;
		}

		/// <summary>
		/// Width of the text at the current size: the characters' advances on the 12-point basis of
		/// SplitDrive, summed and scaled to ViewTreeNode.
		/// </summary>
		internal double ReduceVector(string text)
		{
			double num = 0.0;
			foreach (char c in text)
			{
				num += this.SplitDrive(c);
			}
			// The sum is on the 12 basis, so at size 6 a sum of 24 gives 6 * 24 / 12 = 12.
			return this.ViewTreeNode * num / 12.0;
		}

		/// <summary>
		/// Advance of one character on the 12 basis. The base returns 0, so every width is 0 unless
		/// a subclass overrides this.
		/// </summary>
		public virtual double SplitDrive(char character)
		{
			return 0.0;
		}

		/// <summary>
		/// Picks the subclass from the dictionary's subtype entry, using its ALIAS entry to decide
		/// between some cases. Returns null when the subtype matches none of the three cases, or
		/// when the third case finds no collection.
		/// </summary>
		internal static PluginTable EditComponent(PaneScope dictionary)
		{
			PluginTable pluginTable = null;
			string subtype = dictionary.RebuildXmlFile(ToolboxStream.ListImage(26538), "");
			string baseFont = dictionary.RebuildXmlFile("ALIAS", "");
			if (subtype == ToolboxStream.ListImage(44991))
			{
				// A missing containerInitialized entry, or one that is not a PaneScope, gives a
				// BookmarkEditor. syncObjectToken is then filled with messageToken if it is
				// absent.
				PaneScope descriptor = dictionary[DomainList.containerInitialized] as PaneScope;
				if (descriptor == null)
				{
					pluginTable = new BookmarkEditor(dictionary);
					if (dictionary[DomainList.syncObjectToken] == null)
					{
						dictionary[DomainList.syncObjectToken] = DomainList.messageToken;
					}
				}
				else
				{
					// With such an entry, an ALIAS listed in DatabaseLayout.activeUri together
					// with no firstOptions entry still gives a BookmarkEditor; every other
					// combination gives a PluginStream.
					int index = Array.IndexOf(DatabaseLayout.activeUri, baseFont);
					if (index != -1 && dictionary[DomainList.firstOptions] == null)
					{
						pluginTable = new BookmarkEditor(dictionary);
					}
					else
					{
						pluginTable = new PluginStream(dictionary);
					}
				}
			}
			else if (subtype == ToolboxStream.ListImage(45103))
			{
				pluginTable = new FunctionSet(dictionary, false);
			}
			else if (subtype == ToolboxStream.ListImage(373192))
			{
				// An ALIAS listed in BitmapSettings.activeUri decides first; otherwise the subtype
				// of the first item in a looked-up collection chooses between FunctionSet(true)
				// and VectorSet.
				if (Array.IndexOf(BitmapSettings.activeUri, baseFont) > -1)
				{
					pluginTable = new VectorAttribute(dictionary);
				}
				else
				{
					ProjectCollection descendants = dictionary.ResolveDeployment(ToolboxStream.ListImage(432387), null);
					// If the lookup returns null, no object is created and the method returns
					// null.
					if (descendants != null)
					{
						// If the first item is not a PaneScope, descendant is null and the next
						// call throws.
						PaneScope descendant = descendants[0] as PaneScope;
						subtype = descendant.RebuildXmlFile(ToolboxStream.ListImage(26538), "");
						if (subtype == ToolboxStream.ListImage(45122))
						{
							pluginTable = new FunctionSet(dictionary, true);
						}
						else
						{
							pluginTable = new VectorSet(dictionary);
						}
					}
				}
			}
			return pluginTable;
		}

		/// <summary>
		/// Writes fixed header lines, then the map entries in blocks of at most 100, then fixed
		/// trailer lines, all into an OptionsSet stream. CommandFactory.AttachToolbar wraps that
		/// stream as ReplaceCommand of a new PcitureLayout whose parentKeywords entry is set to
		/// nextWrapper.
		/// </summary>
		internal static PcitureLayout CopyCondition(Dictionary<int, int[]> activeUri)
		{
			// One 1024-byte buffer is reused for every line; each DeleteIcon call returns the
			// number of bytes it filled, and only that many are copied to the stream.
			byte[] buffer = new byte[1024];
			OptionsSet stream = new OptionsSet();
			string line = ToolboxStream.ListImage(432420);
			int count = ResourceService.EnableVector.DeleteIcon(line, buffer, 0);
			stream.Write(buffer, 0, count);
			line = ToolboxStream.ListImage(432784);
			count = ResourceService.EnableVector.DeleteIcon(line, buffer, 0);
			stream.Write(buffer, 0, count);
			// An empty map writes no block lines at all, only the header and the trailer.
			int remaining = activeUri.Count;
			if (remaining > 0)
			{
				// Each block opens with its entry count: 250 entries give blocks of 100, 100 and
				// 50.
				int blockSize = Math.Min(remaining, 100);
				int left = blockSize;
				line = blockSize.ToString() + ToolboxStream.ListImage(432891);
				count = ResourceService.EnableVector.DeleteIcon(line, buffer, 0);
				stream.Write(buffer, 0, count);
				foreach (KeyValuePair<int, int[]> pair in activeUri)
				{
					// A single value uses one line format, with a two-number format for values
					// above 0xFFFF. Several values share one line built from an opening piece, one
					// part per value and a closing piece.
					if (pair.Value.Length == 1)
					{
						if (pair.Value[0] <= 0xFFFF)
						{
							line = string.Format(ToolboxStream.ListImage(432918), pair.Key, pair.Value[0]);
						}
						else
						{
							// Above 0xFFFF, ConvertFromUtf32 returns a high and a low surrogate,
							// so 0x1F600 gives 0xD83D and 0xDE00. Values above 0x10FFFF make it
							// throw ArgumentOutOfRangeException.
							string surrogates = char.ConvertFromUtf32(pair.Value[0]);
							line = string.Format(ToolboxStream.ListImage(432959), pair.Key, (int)surrogates[0], (int)surrogates[1]);
						}
					}
					else
					{
						line = string.Format(ToolboxStream.ListImage(433014), pair.Key);
						for (int i = 0; i < pair.Value.Length; i++)
						{
							if (pair.Value[i] <= 0xFFFF)
							{
								line += string.Format(ToolboxStream.ListImage(433037), pair.Key, pair.Value[i]);
							}
							else
							{
								string surrogates = char.ConvertFromUtf32(pair.Value[i]);
								line += string.Format(ToolboxStream.ListImage(433052), pair.Key, (int)surrogates[0], (int)surrogates[1]);
							}
						}
						line += ToolboxStream.ListImage(433083);
					}
					count = ResourceService.EnableVector.DeleteIcon(line, buffer, 0);
					stream.Write(buffer, 0, count);
					left--;
					// When the current block's count runs out, its closing piece is written and,
					// if entries remain, the next block's count line follows.
					if (left == 0)
					{
						count = ResourceService.EnableVector.DeleteIcon(ToolboxStream.ListImage(433088), buffer, 0);
						stream.Write(buffer, 0, count);
						remaining -= blockSize;
						if (remaining > 0)
						{
							blockSize = Math.Min(remaining, 100);
							left = blockSize;
							line = blockSize.ToString() + ToolboxStream.ListImage(432891);
							count = ResourceService.EnableVector.DeleteIcon(line, buffer, 0);
							stream.Write(buffer, 0, count);
						}
					}
				}
			}
			// The trailer is written whether or not the map had entries.
			line = ToolboxStream.ListImage(433109);
			count = ResourceService.EnableVector.DeleteIcon(line, buffer, 0);
			stream.Write(buffer, 0, count);
			PcitureLayout layout = new PcitureLayout();
			layout[DomainList.parentKeywords] = DomainList.nextWrapper;
			layout.ReplaceCommand = CommandFactory.AttachToolbar(stream);
			return layout;
		}
	}
}
