/*
 * Defines a family of DriveList subclasses. Each holds a few operands: doubles, a double array, a
 * StubToken name, or a value converted to an integer. Each also tags itself with a
 * PDFContentStreamOperatorType given to the base constructor. Every class overrides TestPciture to
 * write its own values to the stream through IconFactory helpers and then call base.TestPciture,
 * so the base output follows them. Name-bearing classes write nothing at all when the name is
 * null. Some properties clamp incoming values with bounds from
 * LineTableEditorAttribute.BuildAssembly, and IconEventArgs also records its name and resource in
 * a nested PaneScope table reached through ExtractReference.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// Holds four plain double operands with no range checks. The parameterless constructor leaves
	/// all four at 0.0, and the four-argument constructor writes the fields directly.
	/// </summary>
	public class ToolboxContext : DriveList
	{
		global::System.Double firstMessage;
		global::System.Double previousOptions;
		global::System.Double sessionMap;
		global::System.Double propStoreHandle;
		/// <summary>
		/// Both constructors pass the base a PDFContentStreamOperatorType. It is obtained by
		/// casting a value from LineTableEditorAttribute.AllocateDockingPane, and each constructor
		/// makes its own call.
		/// </summary>
		public ToolboxContext() : base((global::GARSALIX.Components.PDF4NET.Graphics.Operators.PDFContentStreamOperatorType)global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1674458)) { }
		/// <summary>
		/// Parameters map in order to firstMessage, previousOptions, sessionMap and
		/// propStoreHandle, which TestPciture later writes in that same order.
		/// </summary>
		public ToolboxContext(global::System.Double activeUri, global::System.Double firstNames, 
			global::System.Double sessionToken, global::System.Double outputAvailable) : base((global::GARSALIX.Components.PDF4NET.Graphics.Operators.PDFContentStreamOperatorType)global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1674462))

		{
			this.firstMessage = activeUri;
			this.previousOptions = firstNames;
			this.sessionMap = sessionToken;
			this.propStoreHandle = outputAvailable;
		}
		/// <summary>
		/// Each of the four properties reads and writes one field with no validation. NaN,
		/// infinities and negative values are kept and later serialized as they are.
		/// </summary>
		public global::System.Double TestStub
		{
			get
			{
				return this.firstMessage;
			}
			set
			{
				this.firstMessage = value;
			}
		}
		public global::System.Double ExitTextFile
		{
			get
			{
				return this.previousOptions;
			}
			set
			{
				this.previousOptions = value;
			}
		}
		public global::System.Double ReplacePlugin
		{
			get
			{
				return this.sessionMap;
			}
			set
			{
				this.sessionMap = value;
			}
		}
		public global::System.Double DetachOptions
		{
			get
			{
				return this.propStoreHandle;
			}
			set
			{
				this.propStoreHandle = value;
			}
		}
		/// <summary>
		/// Serializes the four operands as one array through IconFactory.AllocateDockingPane, then
		/// defers to the base. The array length and slot indexes come from AllocateDockingPane
		/// calls, so the slot each field lands in is set by those results, not by this method.
		/// </summary>
		internal override void TestPciture(global::System.IO.Stream output)
		{
			global::System.IO.Stream stream = output;
			// If this array were shorter than the highest index returned below, the stores would
			// throw IndexOutOfRangeException before anything reaches the stream.
			global::System.Double[] values = new global::System.Double[global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1674438)];
			values[global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1674442)] = this.firstMessage;
			values[global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1674446)] = this.previousOptions;
			values[global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1674450)] = this.sessionMap;
			values[global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1674454)] = this.propStoreHandle;
			// Values are written before base.TestPciture runs, so whatever the base appends
			// follows them in the stream.
			global::IXVAVIK.Applications.PDFXplorer.IconFactory.AllocateDockingPane(stream, values);
			base.TestPciture(output);
		}
	}
}

namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// Single-double variant of the same pattern: one unchecked value, stored directly by both its
	/// constructor and its property.
	/// </summary>
	public class LineStream : DriveList
	{
		global::System.Double lastKeywords;
		/// <summary>
		/// The parameterless constructor leaves lastKeywords at 0.0, which TestPciture still
		/// writes.
		/// </summary>
		public LineStream() : base((global::GARSALIX.Components.PDF4NET.Graphics.Operators.PDFContentStreamOperatorType)global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1674474)) { }
		public LineStream(global::System.Double value) : base((global::GARSALIX.Components.PDF4NET.Graphics.Operators.PDFContentStreamOperatorType)global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1674478))

		{
			this.lastKeywords = value;
		}
		public global::System.Double QuoteConnection
		{
			get
			{
				return this.lastKeywords;
			}
			set
			{
				this.lastKeywords = value;
			}
		}
		/// <summary>
		/// Wraps the one value in an array sized and indexed by AllocateDockingPane results. It
		/// writes that array through IconFactory before the base call.
		/// </summary>
		internal override void TestPciture(global::System.IO.Stream output)
		{
			global::System.IO.Stream stream = output;
			global::System.Double[] values = new global::System.Double[global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1674466)];
			values[global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1674470)] = this.lastKeywords;
			global::IXVAVIK.Applications.PDFXplorer.IconFactory.AllocateDockingPane(stream, values);
			base.TestPciture(output);
		}
	}
}

namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// Four-double variant whose properties clamp each incoming value. The value constructor
	/// assigns through the properties rather than the fields, so constructor arguments are clamped
	/// too, unlike ToolboxContext.
	/// </summary>
	public class AssistantConverter : DriveList
	{
		global::System.Double captionCount;
		global::System.Double cancelToken;
		global::System.Double previousOptions;
		global::System.Double urlHandle;
		/// <summary>
		/// The parameterless constructor bypasses the setters, so the fields start at 0.0 even if
		/// 0.0 lies outside a clamp range.
		/// </summary>
		public AssistantConverter() : base((global::GARSALIX.Components.PDF4NET.Graphics.Operators.PDFContentStreamOperatorType)global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1674630)) { }
		public AssistantConverter(global::System.Double activeUri, global::System.Double firstNames, 
			global::System.Double sessionToken, global::System.Double outputAvailable) : base((global::GARSALIX.Components.PDF4NET.Graphics.Operators.PDFContentStreamOperatorType)global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1674634))

		{
			// The setters do not depend on one another, so the order of these four assignments
			// does not change the stored values.
			this.GenerateEmulator = activeUri;
			this.EnableAssistant = firstNames;
			this.ExitTextFile = sessionToken;
			this.InsertWindow = outputAvailable;
		}
		public global::System.Double GenerateEmulator
		{
			get
			{
				return this.captionCount;
			}
			set
			{
				// Clamps the value. Below the BuildAssembly lower bound it is replaced by one
				// BuildAssembly result, above the upper bound by another, and otherwise it is
				// stored unchanged. NaN fails both comparisons and is stored as NaN. The
				// substitutes come from separate calls from the bounds, so this code does not
				// guarantee they equal them.
				this.captionCount = ((value < global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1674482)) ? global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1674506) : ((value > global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1674490)) ? global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1674498) : value));
			}
		}
		public global::System.Double EnableAssistant
		{
			get
			{
				return this.cancelToken;
			}
			set
			{
				// Same clamp shape as GenerateEmulator, with its own set of BuildAssembly
				// arguments for bounds and substitutes.
				this.cancelToken = ((value < global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1674514)) ? global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1674538) : ((value > global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1674522)) ? global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1674530) : value));
			}
		}
		public global::System.Double ExitTextFile
		{
			get
			{
				return this.previousOptions;
			}
			set
			{
				// Same clamp shape. These bounds belong to this property alone, so this
				// ExitTextFile is independent of the unclamped ToolboxContext.ExitTextFile.
				this.previousOptions = ((value < global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1674546)) ? global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1674570) : ((value > global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1674554)) ? global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1674562) : value));
			}
		}
		public global::System.Double InsertWindow
		{
			get
			{
				return this.urlHandle;
			}
			set
			{
				// Same clamp shape with its own bounds. The lower test runs first, so a value
				// failing it never reaches the upper test.
				this.urlHandle = ((value < global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1674578)) ? global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1674602) : ((value > global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1674586)) ? global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1674594) : value));
			}
		}
		/// <summary>
		/// Writes captionCount, cancelToken, previousOptions and urlHandle in that order. These are
		/// the post-clamp values, never the raw constructor arguments.
		/// </summary>
		internal override void TestPciture(global::System.IO.Stream output)
		{
			global::System.IO.Stream stream = output;
			global::System.Double[] values = new global::System.Double[global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1674610)];
			values[global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1674614)] = this.captionCount;
			values[global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1674618)] = this.cancelToken;
			values[global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1674622)] = this.previousOptions;
			values[global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1674626)] = this.urlHandle;
			global::IXVAVIK.Applications.PDFXplorer.IconFactory.AllocateDockingPane(stream, values);
			base.TestPciture(output);
		}
	}
}

namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// Same structure as AssistantConverter: same field names, clamping properties and write order.
	/// Only the arguments given to LineTableEditorAttribute differ, so its operator type and clamp
	/// bounds are set independently.
	/// </summary>
	public class GroupResolver : DriveList
	{
		global::System.Double captionCount;
		global::System.Double cancelToken;
		global::System.Double previousOptions;
		global::System.Double urlHandle;
		/// <summary>
		/// As in AssistantConverter, this leaves all four fields at 0.0 without clamping.
		/// </summary>
		public GroupResolver() : base((global::GARSALIX.Components.PDF4NET.Graphics.Operators.PDFContentStreamOperatorType)global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1674786)) { }
		public GroupResolver(global::System.Double activeUri, global::System.Double firstNames, 
			global::System.Double sessionToken, global::System.Double outputAvailable) : base((global::GARSALIX.Components.PDF4NET.Graphics.Operators.PDFContentStreamOperatorType)global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1674790))

		{
			// Routed through the clamping setters, so out-of-range arguments are replaced before
			// storage.
			this.GenerateEmulator = activeUri;
			this.EnableAssistant = firstNames;
			this.ExitTextFile = sessionToken;
			this.InsertWindow = outputAvailable;
		}
		public global::System.Double GenerateEmulator
		{
			get
			{
				return this.captionCount;
			}
			set
			{
				// Take a lower bound L, an upper bound U and substitutes a and b. Then value < L
				// stores a, value > U stores b, and anything else stores value. Because the lower
				// test runs first, a value below L takes a even if L were greater than U.
				this.captionCount = ((value < global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1674638)) ? global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1674662) : ((value > global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1674646)) ? global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1674654) : value));
			}
		}
		public global::System.Double EnableAssistant
		{
			get
			{
				return this.cancelToken;
			}
			set
			{
				// Same clamp shape with its own BuildAssembly arguments.
				this.cancelToken = ((value < global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1674670)) ? global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1674694) : ((value > global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1674678)) ? global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1674686) : value));
			}
		}
		public global::System.Double ExitTextFile
		{
			get
			{
				return this.previousOptions;
			}
			set
			{
				// Same clamp shape. Changing these bounds affects only GroupResolver, not the
				// same-named AssistantConverter property.
				this.previousOptions = ((value < global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1674702)) ? global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1674726) : ((value > global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1674710)) ? global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1674718) : value));
			}
		}
		public global::System.Double InsertWindow
		{
			get
			{
				return this.urlHandle;
			}
			set
			{
				// Same clamp shape with its own bounds. NaN passes through unchanged.
				this.urlHandle = ((value < global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1674734)) ? global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1674758) : ((value > global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1674742)) ? global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1674750) : value));
			}
		}
		/// <summary>
		/// Same serialization as AssistantConverter, with the array size and slot indexes drawn
		/// from different AllocateDockingPane arguments.
		/// </summary>
		internal override void TestPciture(global::System.IO.Stream output)
		{
			global::System.IO.Stream stream = output;
			global::System.Double[] values = new global::System.Double[global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1674766)];
			values[global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1674770)] = this.captionCount;
			values[global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1674774)] = this.cancelToken;
			values[global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1674778)] = this.previousOptions;
			values[global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1674782)] = this.urlHandle;
			global::IXVAVIK.Applications.PDFXplorer.IconFactory.AllocateDockingPane(stream, values);
			base.TestPciture(output);
		}
	}
}

namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// Combines an optional double array with an optional StubToken name. Either part can be absent
	/// and is then left out of the output without error.
	/// </summary>
	public class ProcessStream : DriveList
	{
		global::System.Double[] numbers;
		global::IXVAVIK.Applications.PDFXplorer.StubToken name;
		public ProcessStream() : base((global::GARSALIX.Components.PDF4NET.Graphics.Operators.PDFContentStreamOperatorType)global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1674798)) { }
		/// <summary>
		/// Stores the array reference as passed, so later changes the caller makes to that array
		/// appear in what TestPciture writes.
		/// </summary>
		public ProcessStream(global::System.Double[] numbers, global::IXVAVIK.Applications.PDFXplorer.StubToken name) : base((global::GARSALIX.Components.PDF4NET.Graphics.Operators.PDFContentStreamOperatorType)global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1674802))

		{
			this.numbers = numbers;
			this.name = name;
		}
		/// <summary>
		/// The setter accepts null, which simply drops the numbers from the output.
		/// </summary>
		public global::System.Double[] ReplaceCommand
		{
			get
			{
				return this.numbers;
			}
			set
			{
				this.numbers = value;
			}
		}
		public global::IXVAVIK.Applications.PDFXplorer.StubToken OpenTreeNode
		{
			get
			{
				return this.name;
			}
			set
			{
				this.name = value;
			}
		}
		/// <summary>
		/// Output order is the numbers, then the name followed by one separator byte, then the base
		/// output. With both null, only the base output appears.
		/// </summary>
		internal override void TestPciture(global::System.IO.Stream output)
		{
			if (this.numbers != null)
			{
				global::IXVAVIK.Applications.PDFXplorer.IconFactory.AllocateDockingPane(output, this.numbers);
			}
			if (this.name != null)
			{
				// The name is written from its ExitPciture member. It is followed by a single byte
				// whose value comes from AllocateDockingPane and is truncated to a Byte by the
				// cast.
				global::IXVAVIK.Applications.PDFXplorer.IconFactory.ListImage(output, this.name.ExitPciture);
				output.WriteByte((global::System.Byte)global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1674794));
			}
			base.TestPciture(output);
		}
	}
}

namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// Holds one double array, which TestPciture passes whole to IconFactory.AllocateDockingPane.
	/// </summary>
	public class BookmarkProvider : DriveList
	{
		global::System.Double[] numbers;
		public BookmarkProvider() : base((global::GARSALIX.Components.PDF4NET.Graphics.Operators.PDFContentStreamOperatorType)global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1674806)) { }
		/// <summary>
		/// Only the property setter rejects null. This constructor stores its argument as given,
		/// and the parameterless one leaves the array null.
		/// </summary>
		public BookmarkProvider(global::System.Double[] numbers) : base((global::GARSALIX.Components.PDF4NET.Graphics.Operators.PDFContentStreamOperatorType)global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1674810))

		{
			this.numbers = numbers;
		}
		public global::System.Double[] ReplaceCommand
		{
			get
			{
				return this.numbers;
			}
			set
			{
				// Null raises ArgumentNullException with a parameter name read from
				// ToolboxStream.ListImage, and the earlier array is kept.
				if (value == null)
				{
					throw new global::System.ArgumentNullException(global::IXVAVIK.Applications.PDFXplorer.ToolboxStream.ListImage(395880));
				}
				this.numbers = value;
			}
		}
		internal override void TestPciture(global::System.IO.Stream output)
		{
			// The array is handed to the writer without a null test, unlike ProcessStream, then
			// the base output follows.
			global::IXVAVIK.Applications.PDFXplorer.IconFactory.AllocateDockingPane(output, this.numbers);
			base.TestPciture(output);
		}
	}
}

namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// Associates a StubToken name with an optional DockingPaneInfo resource. Serializing writes
	/// the name and, when a flag set by the EnableForm setter allows, registers the resource's
	/// OrderEditor under that name in a PaneScope table.
	/// </summary>
	public class IconEventArgs : DriveList
	{
		global::IXVAVIK.Applications.PDFXplorer.StubToken name;
		/// <summary>
		/// Set only by the EnableForm setter. Every constructor leaves it false.
		/// </summary>
		global::System.Boolean idEnabled;
		global::IXVAVIK.Applications.PDFXplorer.DockingPaneInfo resource;
		public IconEventArgs() : base((global::GARSALIX.Components.PDF4NET.Graphics.Operators.PDFContentStreamOperatorType)global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1674826)) { }
		public IconEventArgs(global::IXVAVIK.Applications.PDFXplorer.StubToken name) : base((global::GARSALIX.Components.PDF4NET.Graphics.Operators.PDFContentStreamOperatorType)global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1674830))

		{
			this.name = name;
		}
		/// <summary>
		/// Internal overload that chains to the name constructor and then stores the resource in
		/// the field directly. The EnableForm setter is not used, so idEnabled is not updated on
		/// this path.
		/// </summary>
		internal IconEventArgs(global::IXVAVIK.Applications.PDFXplorer.StubToken name, global::IXVAVIK.Applications.PDFXplorer.DockingPaneInfo resource) : this(name)
		{
			this.resource = resource;
		}
		public global::IXVAVIK.Applications.PDFXplorer.StubToken DisposeStub
		{
			get
			{
				return this.name;
			}
			set
			{
				// Null is rejected and the earlier name is kept. The constructors themselves
				// accept null, in which case TestPciture writes nothing.
				if (value == null)
				{
					throw new global::System.ArgumentNullException(global::IXVAVIK.Applications.PDFXplorer.ToolboxStream.ListImage(447829));
				}
				this.name = value;
			}
		}
		public global::IXVAVIK.Applications.PDFXplorer.DockingPaneInfo EnableForm
		{
			get
			{
				return this.resource;
			}
			set
			{
				// Compares the new value with the current resource by reference; the object casts
				// avoid any overloaded ==. The result becomes 1 or 0, and idEnabled records
				// whether that number equals an AllocateDockingPane result. For example, assigning
				// the same instance twice yields 1 on the second assignment, while assigning a
				// different one yields 0.
				this.idEnabled = (((object)value == (object)this.resource) ? 1 : 0) == global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1674814);
				// The field is updated only after the comparison, so the test above sees the
				// previous resource.
				this.resource = value;
			}
		}
		internal override void TestPciture(global::System.IO.Stream output)
		{
			// A null name suppresses everything: the name, the separator byte, the base output and
			// the table update.
			if (this.name != null)
			{
				global::IXVAVIK.Applications.PDFXplorer.IconFactory.ListImage(output, this.name.ExitPciture);
				output.WriteByte((global::System.Byte)global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1674818));
				// Base output is written before the table update, so anything thrown by the update
				// happens after these bytes are already in the stream.
				base.TestPciture(output);
				// Decides whether to update the table. When idEnabled is false or no resource is
				// set, the answer is an AllocateDockingPane value truncated to a byte. Otherwise
				// ExtractReference must be non-null. Only a nonzero byte enters the block.
				if ((global::System.Byte)(((!this.idEnabled || this.resource == null) ? global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1674822) : ((this.ExtractReference == null) ? 0 : 1))) != 0)
				{
					// Looks up the first-level PaneScope under DomainList.parentSyncObject. The
					// as-cast turns a missing entry, or one of another type, into null.
					global::IXVAVIK.Applications.PDFXplorer.PaneScope firstLevel = this.ExtractReference.SelectServer[global::IXVAVIK.Applications.PDFXplorer.DomainList.parentSyncObject] as global::IXVAVIK.Applications.PDFXplorer.PaneScope;
					if (firstLevel == null)
					{
						// Created and stored only when absent, so an existing table and its
						// entries are reused. An entry of another type under this key is
						// overwritten.
						firstLevel = new global::IXVAVIK.Applications.PDFXplorer.PaneScope();
						this.ExtractReference.SelectServer[global::IXVAVIK.Applications.PDFXplorer.DomainList.parentSyncObject] = firstLevel;
					}
					// The same lazy lookup one level down, keyed by DomainList.variableList.
					global::IXVAVIK.Applications.PDFXplorer.PaneScope secondLevel = firstLevel[global::IXVAVIK.Applications.PDFXplorer.DomainList.variableList] as global::IXVAVIK.Applications.PDFXplorer.PaneScope;
					if (secondLevel == null)
					{
						secondLevel = new global::IXVAVIK.Applications.PDFXplorer.PaneScope();
						firstLevel[global::IXVAVIK.Applications.PDFXplorer.DomainList.variableList] = secondLevel;
					}
					// The name is the key, so serializing two instances with keys PaneScope treats
					// as equal leaves only the later OrderEditor.
					secondLevel[this.name] = this.resource.OrderEditor;
				}
			}
		}
	}
}

namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// Single clamped double, written as a one-element operand array.
	/// </summary>
	public class SelectionAttribute : DriveList
	{
		global::System.Double lockInstance;
		public SelectionAttribute() : base((global::GARSALIX.Components.PDF4NET.Graphics.Operators.PDFContentStreamOperatorType)global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1674874)) { }
		/// <summary>
		/// This constructor stores the field directly and skips the OpenStream clamp. An
		/// out-of-range argument therefore reaches the output unchanged unless the property is set
		/// afterwards.
		/// </summary>
		public SelectionAttribute(global::System.Double value) : base((global::GARSALIX.Components.PDF4NET.Graphics.Operators.PDFContentStreamOperatorType)global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1674878))

		{
			this.lockInstance = value;
		}
		public global::System.Double OpenStream
		{
			get
			{
				return this.lockInstance;
			}
			set
			{
				// Same clamp shape as the other classes, with bounds and substitutes from its own
				// BuildAssembly arguments. NaN passes through.
				this.lockInstance = ((value < global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1674834)) ? global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1674858) : ((value > global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1674842)) ? global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1674850) : value));
			}
		}
		/// <summary>
		/// Writes lockInstance, then the base output.
		/// </summary>
		internal override void TestPciture(global::System.IO.Stream output)
		{
			global::System.IO.Stream stream = output;
			global::System.Double[] values = new global::System.Double[global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1674866)];
			values[global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1674870)] = this.lockInstance;
			global::IXVAVIK.Applications.PDFXplorer.IconFactory.AllocateDockingPane(stream, values);
			base.TestPciture(output);
		}
	}
}

namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// Carries only a StubToken name. Output is the name, one separator byte and the base output,
	/// or nothing when the name is null.
	/// </summary>
	public class ClientConverter : DriveList
	{
		global::IXVAVIK.Applications.PDFXplorer.StubToken name;
		public ClientConverter() : base((global::GARSALIX.Components.PDF4NET.Graphics.Operators.PDFContentStreamOperatorType)global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1674886)) { }
		public ClientConverter(global::IXVAVIK.Applications.PDFXplorer.StubToken name) : base((global::GARSALIX.Components.PDF4NET.Graphics.Operators.PDFContentStreamOperatorType)global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1674890))

		{
			this.name = name;
		}
		public global::IXVAVIK.Applications.PDFXplorer.StubToken UnregisterXmlFile
		{
			get
			{
				return this.name;
			}
			set
			{
				// Null is refused, so a name set through this property is never null. Only the
				// constructors can leave it null.
				if (value == null)
				{
					throw new global::System.ArgumentNullException(global::IXVAVIK.Applications.PDFXplorer.ToolboxStream.ListImage(447854));
				}
				this.name = value;
			}
		}
		internal override void TestPciture(global::System.IO.Stream output)
		{
			// Unlike ProcessStream, the base call sits inside the null check, so a missing name
			// also drops the base output.
			if (this.name != null)
			{
				global::IXVAVIK.Applications.PDFXplorer.IconFactory.ListImage(output, this.name.ExitPciture);
				output.WriteByte((global::System.Byte)global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1674882));
				base.TestPciture(output);
			}
		}
	}
}

namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// Single clamped double. The value constructor assigns through OpenFile, so its argument is
	/// clamped.
	/// </summary>
	public class NetworkSet : DriveList
	{
		global::System.Double uriSet;
		/// <summary>
		/// Leaves uriSet at 0.0 without clamping.
		/// </summary>
		public NetworkSet() : base((global::GARSALIX.Components.PDF4NET.Graphics.Operators.PDFContentStreamOperatorType)global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1674934)) { }
		public NetworkSet(global::System.Double value) : base((global::GARSALIX.Components.PDF4NET.Graphics.Operators.PDFContentStreamOperatorType)global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1674938))

		{
			this.OpenFile = value;
		}
		public global::System.Double OpenFile
		{
			get
			{
				return this.uriSet;
			}
			set
			{
				// Same clamp shape: below the lower bound becomes one substitute, above the upper
				// bound another, and values in between are stored as given.
				this.uriSet = ((value < global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1674894)) ? global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1674918) : ((value > global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1674902)) ? global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1674910) : value));
			}
		}
		/// <summary>
		/// One-element operand array written before the base output.
		/// </summary>
		internal override void TestPciture(global::System.IO.Stream output)
		{
			global::System.IO.Stream stream = output;
			global::System.Double[] values = new global::System.Double[global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1674926)];
			values[global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1674930)] = this.uriSet;
			global::IXVAVIK.Applications.PDFXplorer.IconFactory.AllocateDockingPane(stream, values);
			base.TestPciture(output);
		}
	}
}

namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// Same shape as NetworkSet, with its own operator type and clamp bounds taken from different
	/// LineTableEditorAttribute arguments.
	/// </summary>
	public class DomainConverter : DriveList
	{
		global::System.Double uriSet;
		public DomainConverter() : base((global::GARSALIX.Components.PDF4NET.Graphics.Operators.PDFContentStreamOperatorType)global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1674982)) { }
		public DomainConverter(global::System.Double value) : base((global::GARSALIX.Components.PDF4NET.Graphics.Operators.PDFContentStreamOperatorType)global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1674986))

		{
			// Goes through the clamping setter, so the argument is range-limited before storage.
			this.OpenFile = value;
		}
		public global::System.Double OpenFile
		{
			get
			{
				return this.uriSet;
			}
			set
			{
				// Bounds are per class, so changing this clamp does not affect NetworkSet.OpenFile
				// even though the names match.
				this.uriSet = ((value < global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1674942)) ? global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1674966) : ((value > global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1674950)) ? global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1674958) : value));
			}
		}
		/// <summary>
		/// Same write sequence as NetworkSet: one value, then the base output.
		/// </summary>
		internal override void TestPciture(global::System.IO.Stream output)
		{
			global::System.IO.Stream stream = output;
			global::System.Double[] values = new global::System.Double[global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1674974)];
			values[global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1674978)] = this.uriSet;
			global::IXVAVIK.Applications.PDFXplorer.IconFactory.AllocateDockingPane(stream, values);
			base.TestPciture(output);
		}
	}
}

namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// Holds a MemoryEditor value that is written as an integer rather than a double.
	/// </summary>
	public class ToolbarStream : DriveList
	{
		global::IXVAVIK.Applications.PDFXplorer.MemoryEditor rootReason;
		/// <summary>
		/// Leaves rootReason at the default value of MemoryEditor.
		/// </summary>
		public ToolbarStream() : base((global::GARSALIX.Components.PDF4NET.Graphics.Operators.PDFContentStreamOperatorType)global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1674998)) { }
		public ToolbarStream(global::IXVAVIK.Applications.PDFXplorer.MemoryEditor value) : base((global::GARSALIX.Components.PDF4NET.Graphics.Operators.PDFContentStreamOperatorType)global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1675002))

		{
			this.rootReason = value;
		}
		public global::IXVAVIK.Applications.PDFXplorer.MemoryEditor ChangePage
		{
			get
			{
				return this.rootReason;
			}
			set
			{
				this.rootReason = value;
			}
		}
		/// <summary>
		/// Converts the value to a number and writes it through IconFactory.DisconnectFile, which
		/// takes a long array instead of the double array used by most classes here.
		/// </summary>
		internal override void TestPciture(global::System.IO.Stream output)
		{
			global::System.IO.Stream stream = output;
			global::System.Int64[] values = new global::System.Int64[global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1674990)];
			// The explicit Int32 cast turns the MemoryEditor into a number. The Int32 then widens
			// to Int64 without loss.
			values[global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1674994)] = (global::System.Int32)this.rootReason;
			global::IXVAVIK.Applications.PDFXplorer.IconFactory.DisconnectFile(stream, values);
			base.TestPciture(output);
		}
	}
}

namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// Holds a double array and a separate double. The output places the array between marker bytes
	/// and then writes the single number.
	/// </summary>
	public class GroupToken : DriveList
	{
		global::System.Double[] numbers;
		global::System.Double number;
		public GroupToken() : base((global::GARSALIX.Components.PDF4NET.Graphics.Operators.PDFContentStreamOperatorType)global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1675026)) { }
		/// <summary>
		/// Both the array reference and the number are stored as given, with no checks.
		/// </summary>
		public GroupToken(global::System.Double[] numbers, global::System.Double number) : base((global::GARSALIX.Components.PDF4NET.Graphics.Operators.PDFContentStreamOperatorType)global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1675030))

		{
			this.numbers = numbers;
			this.number = number;
		}
		public global::System.Double[] OpenEditor
		{
			get
			{
				return this.numbers;
			}
			set
			{
				this.numbers = value;
			}
		}
		public global::System.Double DetachDomain
		{
			get
			{
				return this.number;
			}
			set
			{
				this.number = value;
			}
		}
		internal override void TestPciture(global::System.IO.Stream output)
		{
			// Sequence: one byte, the array if present, two more bytes, the single number as a
			// one-element array, then the base output. With a null array, the opening byte is
			// followed directly by the next two.
			output.WriteByte((global::System.Byte)global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1675006));
			if (this.numbers != null)
			{
				global::IXVAVIK.Applications.PDFXplorer.IconFactory.AllocateDockingPane(output, this.numbers);
			}
			// These two bytes are written whether or not the array is present.
			output.WriteByte((global::System.Byte)global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1675010));
			output.WriteByte((global::System.Byte)global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1675014));
			// The lone number goes through the same array writer as the other classes, wrapped in
			// an array sized by AllocateDockingPane.
			global::System.IO.Stream stream = output;
			global::System.Double[] values = new global::System.Double[global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1675018)];
			values[global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1675022)] = this.number;
			global::IXVAVIK.Applications.PDFXplorer.IconFactory.AllocateDockingPane(stream, values);
			base.TestPciture(output);
		}
	}
}

namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// Holds a PaneStack value and writes it like ToolbarStream does: converted to Int32, widened
	/// to Int64 and passed to IconFactory.DisconnectFile.
	/// </summary>
	public class DeviceStream : DriveList
	{
		global::IXVAVIK.Applications.PDFXplorer.PaneStack firstCancel;
		/// <summary>
		/// Leaves firstCancel at the PaneStack default.
		/// </summary>
		public DeviceStream() : base((global::GARSALIX.Components.PDF4NET.Graphics.Operators.PDFContentStreamOperatorType)global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1675042)) { }
		public DeviceStream(global::IXVAVIK.Applications.PDFXplorer.PaneStack value) : base((global::GARSALIX.Components.PDF4NET.Graphics.Operators.PDFContentStreamOperatorType)global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1675046))

		{
			this.firstCancel = value;
		}
		public global::IXVAVIK.Applications.PDFXplorer.PaneStack ReplaceMenu
		{
			get
			{
				return this.firstCancel;
			}
			set
			{
				this.firstCancel = value;
			}
		}
		internal override void TestPciture(global::System.IO.Stream output)
		{
			global::System.IO.Stream stream = output;
			global::System.Int64[] values = new global::System.Int64[global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1675034)];
			// What reaches the stream is the Int32 form of the PaneStack, so the written number
			// follows from that conversion.
			values[global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1675038)] = (global::System.Int32)this.firstCancel;
			global::IXVAVIK.Applications.PDFXplorer.IconFactory.DisconnectFile(stream, values);
			base.TestPciture(output);
		}
	}
}

namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// Single unchecked double written as a one-element operand array.
	/// </summary>
	public class DiskContext : DriveList
	{
		global::System.Double sessionInstance;
		public DiskContext() : base((global::GARSALIX.Components.PDF4NET.Graphics.Operators.PDFContentStreamOperatorType)global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1675058)) { }
		public DiskContext(global::System.Double value) : base((global::GARSALIX.Components.PDF4NET.Graphics.Operators.PDFContentStreamOperatorType)global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1675062))

		{
			// No clamp on any path, so the constructor and ToggleStore store any value, NaN
			// included.
			this.sessionInstance = value;
		}
		public global::System.Double ToggleStore
		{
			get
			{
				return this.sessionInstance;
			}
			set
			{
				this.sessionInstance = value;
			}
		}
		/// <summary>
		/// Writes sessionInstance before the base output.
		/// </summary>
		internal override void TestPciture(global::System.IO.Stream output)
		{
			global::System.IO.Stream stream = output;
			global::System.Double[] values = new global::System.Double[global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1675050)];
			values[global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1675054)] = this.sessionInstance;
			global::IXVAVIK.Applications.PDFXplorer.IconFactory.AllocateDockingPane(stream, values);
			base.TestPciture(output);
		}
	}
}

namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// Single unchecked double. Its EnableAssistant shares a name with the clamped
	/// AssistantConverter property but does no clamping.
	/// </summary>
	public class OptionsStack : DriveList
	{
		global::System.Double cancelToken;
		public OptionsStack() : base((global::GARSALIX.Components.PDF4NET.Graphics.Operators.PDFContentStreamOperatorType)global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1675074)) { }
		public OptionsStack(global::System.Double value) : base((global::GARSALIX.Components.PDF4NET.Graphics.Operators.PDFContentStreamOperatorType)global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1675078))

		{
			this.cancelToken = value;
		}
		public global::System.Double EnableAssistant
		{
			get
			{
				return this.cancelToken;
			}
			set
			{
				this.cancelToken = value;
			}
		}
		/// <summary>
		/// Same one-element write as DiskContext, followed by the base output.
		/// </summary>
		internal override void TestPciture(global::System.IO.Stream output)
		{
			global::System.IO.Stream stream = output;
			global::System.Double[] values = new global::System.Double[global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1675066)];
			values[global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1675070)] = this.cancelToken;
			global::IXVAVIK.Applications.PDFXplorer.IconFactory.AllocateDockingPane(stream, values);
			base.TestPciture(output);
		}
	}
}

namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// Name-only variant like ClientConverter, with its own operator type and a setter that rejects
	/// null.
	/// </summary>
	public class ProcessDictionary : DriveList
	{
		global::IXVAVIK.Applications.PDFXplorer.StubToken name;
		public ProcessDictionary() : base((global::GARSALIX.Components.PDF4NET.Graphics.Operators.PDFContentStreamOperatorType)global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1675086)) { }
		public ProcessDictionary(global::IXVAVIK.Applications.PDFXplorer.StubToken name) : base((global::GARSALIX.Components.PDF4NET.Graphics.Operators.PDFContentStreamOperatorType)global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1675090))

		{
			this.name = name;
		}
		public global::IXVAVIK.Applications.PDFXplorer.StubToken ProcessPackage
		{
			get
			{
				return this.name;
			}
			set
			{
				if (value == null)
				{
					// Throws ArgumentNullException with a parameter name from
					// ToolboxStream.ListImage. The constructors do no such check.
					throw new global::System.ArgumentNullException(global::IXVAVIK.Applications.PDFXplorer.ToolboxStream.ListImage(447885));
				}
				this.name = value;
			}
		}
		internal override void TestPciture(global::System.IO.Stream output)
		{
			// A null name writes nothing, including the base output.
			if (this.name != null)
			{
				global::IXVAVIK.Applications.PDFXplorer.IconFactory.ListImage(output, this.name.ExitPciture);
				output.WriteByte((global::System.Byte)global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1675082));
				base.TestPciture(output);
			}
		}
	}
}

namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// Three clamped doubles. The three-argument constructor assigns through the properties, so
	/// every argument is clamped.
	/// </summary>
	public class PackageProvider : DriveList
	{
		global::System.Double activeKeywords;
		global::System.Double uriSet;
		global::System.Double nodeLength;
		/// <summary>
		/// The parameterless constructor skips clamping and leaves the fields at 0.0.
		/// </summary>
		public PackageProvider() : base((global::GARSALIX.Components.PDF4NET.Graphics.Operators.PDFContentStreamOperatorType)global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1675206)) { }
		public PackageProvider(global::System.Double activeUri, global::System.Double firstNames, 
			global::System.Double sessionToken) : base((global::GARSALIX.Components.PDF4NET.Graphics.Operators.PDFContentStreamOperatorType)global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1675210))

		{
			// Arguments go to ProcessStub, OpenFile and RebuildToolbox, which back activeKeywords,
			// uriSet and nodeLength.
			this.ProcessStub = activeUri;
			this.OpenFile = firstNames;
			this.RebuildToolbox = sessionToken;
		}
		public global::System.Double ProcessStub
		{
			get
			{
				return this.activeKeywords;
			}
			set
			{
				// Clamp shape as elsewhere: the lower test first, then the upper, otherwise the
				// value unchanged.
				this.activeKeywords = ((value < global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1675094)) ? global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1675118) : ((value > global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1675102)) ? global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1675110) : value));
			}
		}
		public global::System.Double OpenFile
		{
			get
			{
				return this.uriSet;
			}
			set
			{
				// Own bounds and substitutes, separate from the same-named NetworkSet and
				// DomainConverter properties.
				this.uriSet = ((value < global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1675126)) ? global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1675150) : ((value > global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1675134)) ? global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1675142) : value));
			}
		}
		public global::System.Double RebuildToolbox
		{
			get
			{
				return this.nodeLength;
			}
			set
			{
				// Same clamp shape with its own bounds. NaN is stored unchanged.
				this.nodeLength = ((value < global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1675158)) ? global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1675182) : ((value > global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1675166)) ? global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1675174) : value));
			}
		}
		/// <summary>
		/// Writes activeKeywords, uriSet and nodeLength in that order, then the base output.
		/// </summary>
		internal override void TestPciture(global::System.IO.Stream output)
		{
			global::System.IO.Stream stream = output;
			global::System.Double[] values = new global::System.Double[global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1675190)];
			values[global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1675194)] = this.activeKeywords;
			values[global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1675198)] = this.uriSet;
			values[global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1675202)] = this.nodeLength;
			global::IXVAVIK.Applications.PDFXplorer.IconFactory.AllocateDockingPane(stream, values);
			base.TestPciture(output);
		}
	}
}

namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// Same layout and behaviour as PackageProvider, with different LineTableEditorAttribute
	/// arguments giving it its own operator type and clamp bounds.
	/// </summary>
	public class RegistryEventArgs : DriveList
	{
		global::System.Double activeKeywords;
		global::System.Double uriSet;
		global::System.Double nodeLength;
		public RegistryEventArgs() : base((global::GARSALIX.Components.PDF4NET.Graphics.Operators.PDFContentStreamOperatorType)global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1675326)) { }
		public RegistryEventArgs(global::System.Double activeUri, global::System.Double firstNames, 
			global::System.Double sessionToken) : base((global::GARSALIX.Components.PDF4NET.Graphics.Operators.PDFContentStreamOperatorType)global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1675330))

		{
			// Clamped on assignment, as in PackageProvider.
			this.ProcessStub = activeUri;
			this.OpenFile = firstNames;
			this.RebuildToolbox = sessionToken;
		}
		public global::System.Double ProcessStub
		{
			get
			{
				return this.activeKeywords;
			}
			set
			{
				// Editing these bounds affects only this class; PackageProvider keeps its own.
				this.activeKeywords = ((value < global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1675214)) ? global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1675238) : ((value > global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1675222)) ? global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1675230) : value));
			}
		}
		public global::System.Double OpenFile
		{
			get
			{
				return this.uriSet;
			}
			set
			{
				// Same clamp shape with its own BuildAssembly arguments.
				this.uriSet = ((value < global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1675246)) ? global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1675270) : ((value > global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1675254)) ? global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1675262) : value));
			}
		}
		public global::System.Double RebuildToolbox
		{
			get
			{
				return this.nodeLength;
			}
			set
			{
				// Same clamp shape. A value between the bounds is stored exactly as given.
				this.nodeLength = ((value < global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1675278)) ? global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1675302) : ((value > global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1675286)) ? global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1675294) : value));
			}
		}
		/// <summary>
		/// Three-element write of the clamped fields, then the base output.
		/// </summary>
		internal override void TestPciture(global::System.IO.Stream output)
		{
			global::System.IO.Stream stream = output;
			global::System.Double[] values = new global::System.Double[global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1675310)];
			values[global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1675314)] = this.activeKeywords;
			values[global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1675318)] = this.uriSet;
			values[global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1675322)] = this.nodeLength;
			global::IXVAVIK.Applications.PDFXplorer.IconFactory.AllocateDockingPane(stream, values);
			base.TestPciture(output);
		}
	}
}
