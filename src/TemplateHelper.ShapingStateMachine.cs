/*
 * Runs two table-driven state machines side by side over a list of items and rewrites some item
 * codes along the way; it also holds the static tables that drive them. OpenPciture walks the
 * items in order. A reset item picks start states through RegisterContext. Every other item is
 * sorted into a kind, which steps both machines through nodeLength and categorySet and yields an
 * AspectAttribute. NavigatePlugin acts on that aspect by finding the item's code in one of four
 * int tables and choosing a replacement based on DomainProvider checks. All tables are static and
 * built once in the static constructor, so every call reads the same shared data; OutlineConverter
 * holds constants and static arrays filled the same way.
 */
namespace IXVAVIK.Applications.PDFXplorer {
    internal partial class TemplateHelper: DriveScope {
        /// <summary>
        /// Row table that NavigatePlugin searches when the aspect is AspectAttribute.firstNames;
        /// one column of each row is matched against the incoming code, and other columns hold the
        /// candidate replacements.
        /// </summary>
        private static int[][] uriToken;
        /// <summary>
        /// Row table with the same layout, searched for AspectAttribute.outputAvailable.
        /// </summary>
        private static int[][] firstCancel;
		/// <summary>
		/// Row table with the same layout, searched for AspectAttribute.sessionToken.
		/// </summary>
		private static int[][] sessionInstance;
		/// <summary>
		/// Row table with the same layout, searched for AspectAttribute.categoryAvailable.
		/// </summary>
		private static int[][] idDisposed;
        /// <summary>
        /// Start state of the first machine for each context, indexed by the ContextContext value
        /// from RegisterContext; OpenPciture also reads one fixed entry before it meets any reset
        /// item.
        /// </summary>
        private static ProjectLoader[] activeKeywords;
        /// <summary>
        /// Transition table of the first machine, indexed [current ProjectLoader][item kind]; each
        /// cell gives the next ProjectLoader and an aspect, and a zero aspect makes OpenPciture use
        /// the categorySet cell's aspect instead.
        /// </summary>
        private static SolutionStack[][] nodeLength;
		/// <summary>
		/// Start state of the second machine for each context, indexed the same way as
		/// activeKeywords.
		/// </summary>
		private static FormSet[] lastGenerator;
		/// <summary>
		/// Transition table of the second machine, indexed [current FormSet][item kind]; each cell
		/// gives the next FormSet and a fallback aspect.
		/// </summary>
		private static DockingPaneCollection[][] categorySet;

		/// <summary>
		/// Each flag is true when its stored value is nonzero, so any nonzero value counts as set;
		/// the last two fields cast the stored value straight to their enum types, and C# performs
		/// no range check on such casts.
		/// </summary>
		internal TemplateHelper() {
			this.categoryAvailable = LineTableEditorAttribute.AllocateDockingPane(1552009) != 0;
			this.lastSyncObject = LineTableEditorAttribute.AllocateDockingPane(1552013) != 0;
			this.userDataSet = LineTableEditorAttribute.AllocateDockingPane(1552017) != 0;
			this.parentColor = LineTableEditorAttribute.AllocateDockingPane(1552021) != 0;
			this.urlAvailable = LineTableEditorAttribute.AllocateDockingPane(1552025) != 0;
			this.childContainer = LineTableEditorAttribute.AllocateDockingPane(1552029) != 0;
			this.addressHandle = LineTableEditorAttribute.AllocateDockingPane(1552033) != 0;
			this.fontCollection = LineTableEditorAttribute.AllocateDockingPane(1552037) != 0;
			this.namesAvailable = LineTableEditorAttribute.AllocateDockingPane(1552041) != 0;
			this.sessionToken = (ActivityDictionary)LineTableEditorAttribute.AllocateDockingPane(1552045);
			this.firstNames = (TreeNode)LineTableEditorAttribute.AllocateDockingPane(1552049);
		}

		/// <summary>
		/// True when the masked bits of code equal a fixed pattern, so this tests a bit field
		/// rather than a single value.
		/// </summary>
		private bool ReduceComponent(int code) {
			// Mask and pattern are both read on every call, and bits outside the mask never affect
			// the result.
			return (code & LineTableEditorAttribute.AllocateDockingPane(1551757)) == LineTableEditorAttribute.AllocateDockingPane(1551761);
		}

		/// <summary>
		/// Shifts code by the difference of two stored offsets. The result is only meaningful
		/// for inputs in the range the offsets were chosen for.
		/// </summary>
		private int ExtractReference(int code) {
			// Evaluated left to right: with code 10, a first offset of 4 and a second of 7, the
			// result is 10 - 4 + 7 = 13; in the default unchecked context int overflow wraps
			// without an exception.
			return code - LineTableEditorAttribute.AllocateDockingPane(1551765) + LineTableEditorAttribute.AllocateDockingPane(1551769);
		}

		private bool RebuildStore(int code) {
			// The mask is applied first, so ReferenceOptions.DisconnectFile receives only the
			// masked bits of code, together with eight stored values, and its answer is returned
			// unchanged.
			return ReferenceOptions.DisconnectFile(code & LineTableEditorAttribute.AllocateDockingPane(1551773), LineTableEditorAttribute.AllocateDockingPane(1551777), LineTableEditorAttribute.AllocateDockingPane(1551781), LineTableEditorAttribute.AllocateDockingPane(1551785), LineTableEditorAttribute.AllocateDockingPane(1551789), LineTableEditorAttribute.AllocateDockingPane(1551793), LineTableEditorAttribute.AllocateDockingPane(1551797), LineTableEditorAttribute.AllocateDockingPane(1551801), LineTableEditorAttribute.AllocateDockingPane(1551805));
		}

		/// <summary>
		/// Maps an item code to the ContextContext that OpenPciture uses as an index into
		/// activeKeywords and lastGenerator, testing the conditions in order and returning the
		/// first that holds; a code that satisfies none gets the final default context.
		/// </summary>
		private static ContextContext RegisterContext(int code) {
			// If code equals either of the first two values, the branch depends only on whether a
			// stored byte is nonzero, not on code; otherwise it holds only when code equals the
			// third value. The next two tests follow the same pattern with one leading value each.
			if ((code == LineTableEditorAttribute.AllocateDockingPane(1551809) || code == LineTableEditorAttribute.AllocateDockingPane(1551813)) ? (byte)LineTableEditorAttribute.AllocateDockingPane(1551821) != 0 : code == LineTableEditorAttribute.AllocateDockingPane(1551817)) {
				return (ContextContext)LineTableEditorAttribute.AllocateDockingPane(1551825);
			} else if (code == LineTableEditorAttribute.AllocateDockingPane(1551829) ? (byte)LineTableEditorAttribute.AllocateDockingPane(1551837) != 0 : code == LineTableEditorAttribute.AllocateDockingPane(1551833)) {
				return (ContextContext)LineTableEditorAttribute.AllocateDockingPane(1551841);
			} else if (code == LineTableEditorAttribute.AllocateDockingPane(1551845) ? (byte)LineTableEditorAttribute.AllocateDockingPane(1551853) != 0 : code == LineTableEditorAttribute.AllocateDockingPane(1551849)) {
				return (ContextContext)LineTableEditorAttribute.AllocateDockingPane(1551857);
			} else if (ReferenceOptions.DisconnectFile(code, LineTableEditorAttribute.AllocateDockingPane(1551861), LineTableEditorAttribute.AllocateDockingPane(1551865))) {
				return (ContextContext)LineTableEditorAttribute.AllocateDockingPane(1551869);
			} else {
				return (ContextContext)LineTableEditorAttribute.AllocateDockingPane(1551873);
			}
		}

		/// <summary>
		/// Returns the replacement for code activeUri under the given aspect. It returns activeUri
		/// itself when the aspect is AspectAttribute.activeUri, when no scanned row has that code
		/// in its key column, or when both checks on the first matching row fail.
		/// </summary>
		private static int NavigatePlugin(int activeUri, AspectAttribute firstNames, DomainProvider sessionToken) {
			int[][] table = null;
			// Chooses which static table to search; the AspectAttribute.activeUri case returns at
			// once without any lookup.
			switch (firstNames) {
				case AspectAttribute.activeUri:
				return activeUri;
				case AspectAttribute.firstNames:
				table = uriToken;
				break;
				case AspectAttribute.outputAvailable:
				table = firstCancel;
				break;
				case AspectAttribute.sessionToken:
				table = sessionInstance;
				break;
				case AspectAttribute.categoryAvailable:
				table = idDisposed;
				break;
			}
			// Rows are scanned from a stored start index with a stored stride, so rows that the
			// stride skips are never compared.
			for (int i = LineTableEditorAttribute.AllocateDockingPane(1551937); i < table.Length; i += LineTableEditorAttribute.AllocateDockingPane(1551977)) {
				if (table[i][LineTableEditorAttribute.AllocateDockingPane(1551941)] == activeUri) {
					// The EditStream result becomes 1 or 0 and is then compared with a stored
					// value, so that stored value decides whether a hit or a miss selects this
					// candidate; the first check takes precedence over the second.
					if ((sessionToken.EditStream(table[i][LineTableEditorAttribute.AllocateDockingPane(1551945)], null) == LineTableEditorAttribute.AllocateDockingPane(1551949) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1551953)) {
						return table[i][LineTableEditorAttribute.AllocateDockingPane(1551957)];
					} else if ((sessionToken.EditStream(table[i][LineTableEditorAttribute.AllocateDockingPane(1551961)], null) == LineTableEditorAttribute.AllocateDockingPane(1551965) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1551969)) {
						return table[i][LineTableEditorAttribute.AllocateDockingPane(1551973)];
					}
					// Only the first row with a matching key is used: if neither check selects a
					// candidate, the loop stops and the code is returned unchanged, without trying
					// later rows that have the same key.
					break;
				}
			}
			// No matching row, or a match whose checks both failed, leaves the code as it was.
			return activeUri;
		}

		/// <summary>
		/// Walks the first RebuildBuilder items of activeUri.FreeOutline, drives both machines with
		/// each item's kind and rewrites DisablePage codes in place through NavigatePlugin;
		/// firstNames is passed on to that method's checks.
		/// </summary>
		private static void OpenPciture(ActivityList activeUri, DomainProvider firstNames) {
			// Both machines begin in fixed states, so items before the first reset item are
			// stepped from these states, with runStart at its stored initial value.
			ProjectLoader loader = activeKeywords[LineTableEditorAttribute.AllocateDockingPane(1551981)];
			FormSet formSet = lastGenerator[LineTableEditorAttribute.AllocateDockingPane(1551985)];
			int runStart = LineTableEditorAttribute.AllocateDockingPane(1551989);
			DeploymentInvoker[] items = activeUri.FreeOutline;
			// The loop bound comes from RebuildBuilder, not items.Length, so that count must not
			// exceed the array's length.
			int count = activeUri.RebuildBuilder;
			int index = LineTableEditorAttribute.AllocateDockingPane(1551993);
			while (index < count) {
				// RegisterDisk sorts the item's code into a ClientEditor kind, which is the column
				// index used in both transition tables.
				ClientEditor kind = RegisterDisk(items[index].DisablePage);
				// A reset item starts a new run: both machines restart from its context's start
				// states, runStart moves to this item, and no item is rewritten on this step.
				if ((int)kind == LineTableEditorAttribute.AllocateDockingPane(1551997)) {
					ContextContext context = RegisterContext(items[index].DisablePage);
					loader = activeKeywords[(int)context];
					formSet = lastGenerator[(int)context];
					runStart = index;
				} else {
					// Both cells are read using the states from before this item, and then both
					// states advance; a state or kind outside a table's bounds throws
					// IndexOutOfRangeException.
					SolutionStack stack = nodeLength[(int)loader][(int)kind];
					DockingPaneCollection pane = categorySet[(int)formSet][(int)kind];
					loader = stack.firstNames;
					formSet = pane.firstNames;
					// The first machine's aspect is used whenever it is nonzero, and the second
					// machine's is only a fallback: stack aspect 0 with pane aspect 3 gives 3, and
					// stack aspect 2 with pane aspect 3 gives 2.
					AspectAttribute aspect = (int)stack.activeUri != 0 ? stack.activeUri : pane.activeUri;
					// Called for every non-reset item, with the span from the current run's start
					// to this item, before any rewrite of this step.
					activeUri.ExitPciture(runStart, index);
					// One aspect value rewrites the item that opened the run instead of the
					// current item. Because runStart moves only on reset items, several items in
					// one run can rewrite that same entry, and each rewrite starts from the code
					// the previous one left.
					if ((int)aspect == LineTableEditorAttribute.AllocateDockingPane(1552001)) {
						items[runStart].DisablePage = NavigatePlugin(items[runStart].DisablePage, aspect, firstNames);
					} else {
						items[index].DisablePage = NavigatePlugin(items[index].DisablePage, aspect, firstNames);
					}
				}
				// The stride is a stored value; with a stride above 1, the skipped items are
				// neither classified nor rewritten.
				index += LineTableEditorAttribute.AllocateDockingPane(1552005);
			}
		}

		/// <summary>
		/// Allocates a row whose length is the stored value for lengthKey and has AllocateSymbol
		/// fill it from dataKey; rows read by NavigatePlugin must be long enough for every column
		/// index it uses.
		/// </summary>
		private static int[] CreateRow(int lengthKey, int dataKey) {
			int[] row = new int[LineTableEditorAttribute.AllocateDockingPane(lengthKey)];
			LineTableEditorAttribute.AllocateSymbol(row, dataKey);
			return row;
		}

		/// <summary>
		/// Cell of the first machine's transition table: the aspect to apply on this transition and
		/// the ProjectLoader state to move to.
		/// </summary>
		private class SolutionStack {
			internal AspectAttribute activeUri;
			internal ProjectLoader firstNames;
			internal SolutionStack(AspectAttribute activeUri, ProjectLoader firstNames) {
				this.activeUri = activeUri;
				this.firstNames = firstNames;
			}
		}

		/// <summary>
		/// Cell of the second machine's transition table: the fallback aspect and the FormSet state
		/// to move to.
		/// </summary>
		private class DockingPaneCollection {
			internal AspectAttribute activeUri;
			internal FormSet firstNames;
			internal DockingPaneCollection(AspectAttribute activeUri, FormSet firstNames) {
				this.activeUri = activeUri;
				this.firstNames = firstNames;
			}
		}

		/// <summary>
		/// Builds every shared table once, before the first static member access, filling each one
		/// in a local variable and assigning it to its field only when complete.
		/// </summary>
		static TemplateHelper() {
			// Eight rows are filled for uriToken, one CreateRow call each; the array length comes
			// from a stored value, so any slot left without a call stays null.
			int[][] uriRows = new int[LineTableEditorAttribute.AllocateDockingPane(1552053)][];
			uriRows[LineTableEditorAttribute.AllocateDockingPane(1552057)] = CreateRow(1552061, 1552065);
			uriRows[LineTableEditorAttribute.AllocateDockingPane(1552078)] = CreateRow(1552082, 1552086);
			uriRows[LineTableEditorAttribute.AllocateDockingPane(1552099)] = CreateRow(1552103, 1552107);
			uriRows[LineTableEditorAttribute.AllocateDockingPane(1552120)] = CreateRow(1552124, 1552128);
			uriRows[LineTableEditorAttribute.AllocateDockingPane(1552141)] = CreateRow(1552145, 1552149);
			uriRows[LineTableEditorAttribute.AllocateDockingPane(1552162)] = CreateRow(1552166, 1552170);
			uriRows[LineTableEditorAttribute.AllocateDockingPane(1552183)] = CreateRow(1552187, 1552191);
			uriRows[LineTableEditorAttribute.AllocateDockingPane(1552204)] = CreateRow(1552208, 1552212);
			uriToken = uriRows;

			// Five rows are filled for firstCancel.
			int[][] cancelRows = new int[LineTableEditorAttribute.AllocateDockingPane(1552225)][];
			cancelRows[LineTableEditorAttribute.AllocateDockingPane(1552229)] = CreateRow(1552233, 1552237);
			cancelRows[LineTableEditorAttribute.AllocateDockingPane(1552250)] = CreateRow(1552254, 1552258);
			cancelRows[LineTableEditorAttribute.AllocateDockingPane(1552271)] = CreateRow(1552275, 1552279);
			cancelRows[LineTableEditorAttribute.AllocateDockingPane(1552292)] = CreateRow(1552296, 1552300);
			cancelRows[LineTableEditorAttribute.AllocateDockingPane(1552313)] = CreateRow(1552317, 1552321);
			firstCancel = cancelRows;

			// Twelve rows are filled for sessionInstance.
			int[][] instanceRows = new int[LineTableEditorAttribute.AllocateDockingPane(1552334)][];
			instanceRows[LineTableEditorAttribute.AllocateDockingPane(1552338)] = CreateRow(1552342, 1552346);
			instanceRows[LineTableEditorAttribute.AllocateDockingPane(1552359)] = CreateRow(1552363, 1552367);
			instanceRows[LineTableEditorAttribute.AllocateDockingPane(1552380)] = CreateRow(1552384, 1552388);
			instanceRows[LineTableEditorAttribute.AllocateDockingPane(1552401)] = CreateRow(1552405, 1552409);
			instanceRows[LineTableEditorAttribute.AllocateDockingPane(1552422)] = CreateRow(1552426, 1552430);
			instanceRows[LineTableEditorAttribute.AllocateDockingPane(1552443)] = CreateRow(1552447, 1552451);
			instanceRows[LineTableEditorAttribute.AllocateDockingPane(1552464)] = CreateRow(1552468, 1552472);
			instanceRows[LineTableEditorAttribute.AllocateDockingPane(1552485)] = CreateRow(1552489, 1552493);
			instanceRows[LineTableEditorAttribute.AllocateDockingPane(1552506)] = CreateRow(1552510, 1552514);
			instanceRows[LineTableEditorAttribute.AllocateDockingPane(1552527)] = CreateRow(1552531, 1552535);
			instanceRows[LineTableEditorAttribute.AllocateDockingPane(1552548)] = CreateRow(1552552, 1552556);
			instanceRows[LineTableEditorAttribute.AllocateDockingPane(1552569)] = CreateRow(1552573, 1552577);
			sessionInstance = instanceRows;

			// Two rows are filled for idDisposed.
			int[][] disposedRows = new int[LineTableEditorAttribute.AllocateDockingPane(1552590)][];
			disposedRows[LineTableEditorAttribute.AllocateDockingPane(1552594)] = CreateRow(1552598, 1552602);
			disposedRows[LineTableEditorAttribute.AllocateDockingPane(1552615)] = CreateRow(1552619, 1552623);
			idDisposed = disposedRows;

			// Two start states are filled; every ContextContext that RegisterContext can return is
			// used as an index here and in lastGenerator, and an unfilled slot holds the enum's
			// zero value.
			ProjectLoader[] keywords = new ProjectLoader[LineTableEditorAttribute.AllocateDockingPane(1552636)];
			keywords[LineTableEditorAttribute.AllocateDockingPane(1552640)] = (ProjectLoader)LineTableEditorAttribute.AllocateDockingPane(1552644);
			keywords[LineTableEditorAttribute.AllocateDockingPane(1552648)] = (ProjectLoader)LineTableEditorAttribute.AllocateDockingPane(1552652);
			activeKeywords = keywords;

			// Four rows of three cells are filled, with the row index being the ProjectLoader
			// state and the cell index the item kind; stackIndex is set to a stored value before
			// each row is stored, so rows need not go in positional order.
			SolutionStack[][] stacks = new SolutionStack[LineTableEditorAttribute.AllocateDockingPane(1552656)][];
			int stackIndex = LineTableEditorAttribute.AllocateDockingPane(1552660);
			SolutionStack[] stackRow = new SolutionStack[LineTableEditorAttribute.AllocateDockingPane(1552664)];
			stackRow[LineTableEditorAttribute.AllocateDockingPane(1552668)] = new SolutionStack((AspectAttribute)LineTableEditorAttribute.AllocateDockingPane(1552672), (ProjectLoader)LineTableEditorAttribute.AllocateDockingPane(1552676));
			stackRow[LineTableEditorAttribute.AllocateDockingPane(1552680)] = new SolutionStack((AspectAttribute)LineTableEditorAttribute.AllocateDockingPane(1552684), (ProjectLoader)LineTableEditorAttribute.AllocateDockingPane(1552688));
			stackRow[LineTableEditorAttribute.AllocateDockingPane(1552692)] = new SolutionStack((AspectAttribute)LineTableEditorAttribute.AllocateDockingPane(1552696), (ProjectLoader)LineTableEditorAttribute.AllocateDockingPane(1552700));
			// Every state and kind that OpenPciture can reach must have a filled cell, because an
			// unassigned cell is null and its fields are read without a check.
			stacks[stackIndex] = stackRow;
			stackIndex = LineTableEditorAttribute.AllocateDockingPane(1552704);
			stackRow = new SolutionStack[LineTableEditorAttribute.AllocateDockingPane(1552708)];
			stackRow[LineTableEditorAttribute.AllocateDockingPane(1552712)] = new SolutionStack((AspectAttribute)LineTableEditorAttribute.AllocateDockingPane(1552716), (ProjectLoader)LineTableEditorAttribute.AllocateDockingPane(1552720));
			stackRow[LineTableEditorAttribute.AllocateDockingPane(1552724)] = new SolutionStack((AspectAttribute)LineTableEditorAttribute.AllocateDockingPane(1552728), (ProjectLoader)LineTableEditorAttribute.AllocateDockingPane(1552732));
			stackRow[LineTableEditorAttribute.AllocateDockingPane(1552736)] = new SolutionStack((AspectAttribute)LineTableEditorAttribute.AllocateDockingPane(1552740), (ProjectLoader)LineTableEditorAttribute.AllocateDockingPane(1552744));
			stacks[stackIndex] = stackRow;
			stackIndex = LineTableEditorAttribute.AllocateDockingPane(1552748);
			stackRow = new SolutionStack[LineTableEditorAttribute.AllocateDockingPane(1552752)];
			stackRow[LineTableEditorAttribute.AllocateDockingPane(1552756)] = new SolutionStack((AspectAttribute)LineTableEditorAttribute.AllocateDockingPane(1552760), (ProjectLoader)LineTableEditorAttribute.AllocateDockingPane(1552764));
			stackRow[LineTableEditorAttribute.AllocateDockingPane(1552768)] = new SolutionStack((AspectAttribute)LineTableEditorAttribute.AllocateDockingPane(1552772), (ProjectLoader)LineTableEditorAttribute.AllocateDockingPane(1552776));
			stackRow[LineTableEditorAttribute.AllocateDockingPane(1552780)] = new SolutionStack((AspectAttribute)LineTableEditorAttribute.AllocateDockingPane(1552784), (ProjectLoader)LineTableEditorAttribute.AllocateDockingPane(1552788));
			stacks[stackIndex] = stackRow;
			stackIndex = LineTableEditorAttribute.AllocateDockingPane(1552792);
			stackRow = new SolutionStack[LineTableEditorAttribute.AllocateDockingPane(1552796)];
			stackRow[LineTableEditorAttribute.AllocateDockingPane(1552800)] = new SolutionStack((AspectAttribute)LineTableEditorAttribute.AllocateDockingPane(1552804), (ProjectLoader)LineTableEditorAttribute.AllocateDockingPane(1552808));
			stackRow[LineTableEditorAttribute.AllocateDockingPane(1552812)] = new SolutionStack((AspectAttribute)LineTableEditorAttribute.AllocateDockingPane(1552816), (ProjectLoader)LineTableEditorAttribute.AllocateDockingPane(1552820));
			stackRow[LineTableEditorAttribute.AllocateDockingPane(1552824)] = new SolutionStack((AspectAttribute)LineTableEditorAttribute.AllocateDockingPane(1552828), (ProjectLoader)LineTableEditorAttribute.AllocateDockingPane(1552832));
			stacks[stackIndex] = stackRow;
			nodeLength = stacks;

			// The second machine's start states are filled in a single AllocateSymbol call rather
			// than slot by slot.
			FormSet[] generators = new FormSet[LineTableEditorAttribute.AllocateDockingPane(1552836)];
			LineTableEditorAttribute.AllocateSymbol(generators, 1552840);
			lastGenerator = generators;

			// Three rows of three cells are filled, with the row index being the FormSet state and
			// the cell index the item kind, the same layout as nodeLength.
			DockingPaneCollection[][] panes = new DockingPaneCollection[LineTableEditorAttribute.AllocateDockingPane(1552861)][];
			int paneIndex = LineTableEditorAttribute.AllocateDockingPane(1552865);
			DockingPaneCollection[] paneRow = new DockingPaneCollection[LineTableEditorAttribute.AllocateDockingPane(1552869)];
			paneRow[LineTableEditorAttribute.AllocateDockingPane(1552873)] = new DockingPaneCollection((AspectAttribute)LineTableEditorAttribute.AllocateDockingPane(1552877), (FormSet)LineTableEditorAttribute.AllocateDockingPane(1552881));
			paneRow[LineTableEditorAttribute.AllocateDockingPane(1552885)] = new DockingPaneCollection((AspectAttribute)LineTableEditorAttribute.AllocateDockingPane(1552889), (FormSet)LineTableEditorAttribute.AllocateDockingPane(1552893));
			paneRow[LineTableEditorAttribute.AllocateDockingPane(1552897)] = new DockingPaneCollection((AspectAttribute)LineTableEditorAttribute.AllocateDockingPane(1552901), (FormSet)LineTableEditorAttribute.AllocateDockingPane(1552905));
			panes[paneIndex] = paneRow;
			paneIndex = LineTableEditorAttribute.AllocateDockingPane(1552909);
			paneRow = new DockingPaneCollection[LineTableEditorAttribute.AllocateDockingPane(1552913)];
			paneRow[LineTableEditorAttribute.AllocateDockingPane(1552917)] = new DockingPaneCollection((AspectAttribute)LineTableEditorAttribute.AllocateDockingPane(1552921), (FormSet)LineTableEditorAttribute.AllocateDockingPane(1552925));
			paneRow[LineTableEditorAttribute.AllocateDockingPane(1552929)] = new DockingPaneCollection((AspectAttribute)LineTableEditorAttribute.AllocateDockingPane(1552933), (FormSet)LineTableEditorAttribute.AllocateDockingPane(1552937));
			paneRow[LineTableEditorAttribute.AllocateDockingPane(1552941)] = new DockingPaneCollection((AspectAttribute)LineTableEditorAttribute.AllocateDockingPane(1552945), (FormSet)LineTableEditorAttribute.AllocateDockingPane(1552949));
			panes[paneIndex] = paneRow;
			paneIndex = LineTableEditorAttribute.AllocateDockingPane(1552953);
			paneRow = new DockingPaneCollection[LineTableEditorAttribute.AllocateDockingPane(1552957)];
			paneRow[LineTableEditorAttribute.AllocateDockingPane(1552961)] = new DockingPaneCollection((AspectAttribute)LineTableEditorAttribute.AllocateDockingPane(1552965), (FormSet)LineTableEditorAttribute.AllocateDockingPane(1552969));
			paneRow[LineTableEditorAttribute.AllocateDockingPane(1552973)] = new DockingPaneCollection((AspectAttribute)LineTableEditorAttribute.AllocateDockingPane(1552977), (FormSet)LineTableEditorAttribute.AllocateDockingPane(1552981));
			paneRow[LineTableEditorAttribute.AllocateDockingPane(1552985)] = new DockingPaneCollection((AspectAttribute)LineTableEditorAttribute.AllocateDockingPane(1552989), (FormSet)LineTableEditorAttribute.AllocateDockingPane(1552993));
			panes[paneIndex] = paneRow;
			categorySet = panes;
		}
	}

	/// <summary>
	/// Holds named integer constants and static arrays; the arrays are filled once in the static
	/// constructor and every reader shares the same instances.
	/// </summary>
	internal class OutlineConverter {
		/// <summary>
		/// These are const fields, so their values are copied into each use site at compile time,
		/// and changing one requires rebuilding every piece of code that reads it.
		/// </summary>
		internal const int activeUri = 9;
		internal const int firstNames = 32;
		internal const int sessionToken = 1;
		internal const int outputAvailable = 18;
		internal const int categoryAvailable = 3;
		internal const int lastSyncObject = 11;
		internal const int userDataSet = 10;
		internal const int parentColor = 4;
		internal const int urlAvailable = 2;
		internal const int childContainer = 35;
		internal const int addressHandle = 41;
		internal const int namesAvailable = 36;
		internal const int fontCollection = 37;
		internal const int messageID = 38;
		internal const int generatorMap = 39;
		internal const int activeFilter = 15;
		internal const int nodeToken = 8;
		internal const int valuesEnabled = 20;
		internal const int namesID = 21;
		internal const int containerCollection = 22;
		internal const int rootPath = 23;
		internal const int queryDisposed = 40;
		internal const int uriInstance = 6;
		internal const int categoryInstance = 5;
		/// <summary>
		/// Plain static fields that stay null until the static constructor assigns them, which
		/// happens before the first static member access.
		/// </summary>
		internal static byte[] uriDisposed;
		internal static byte[] activeColor;
		internal static short[] childValues;
		internal static byte[] childLog;
		internal static byte[] firstMessage;
		internal static byte[] previousOptions;
		internal static byte[] lastValues;
		internal static byte[] lineSet;
		internal static short[] sessionMap;
		/// <summary>
		/// These constants are compile-time values too, so the static constructor below has no
		/// effect on them.
		/// </summary>
		internal const int propStoreHandle = 0;
		internal const int lastKeywords = 0;
		internal const int captionCount = -1;
		internal const int cancelToken = 0;

		/// <summary>
		/// Each array is sized from one stored value and filled by AllocateSymbol from a separate
		/// key, except lastValues and lineSet, which have one element assigned and zeros elsewhere.
		/// </summary>
		static OutlineConverter() {
			byte[] disposedData = new byte[LineTableEditorAttribute.AllocateDockingPane(1552997)];
			LineTableEditorAttribute.AllocateSymbol(disposedData, 1553001);
			uriDisposed = disposedData;
			byte[] colorData = new byte[LineTableEditorAttribute.AllocateDockingPane(1553113)];
			LineTableEditorAttribute.AllocateSymbol(colorData, 1553117);
			activeColor = colorData;
			short[] valueData = new short[LineTableEditorAttribute.AllocateDockingPane(1553173)];
			LineTableEditorAttribute.AllocateSymbol(valueData, 1553177);
			childValues = valueData;
			byte[] logData = new byte[LineTableEditorAttribute.AllocateDockingPane(1553288)];
			LineTableEditorAttribute.AllocateSymbol(logData, 1553292);
			childLog = logData;
			byte[] messageData = new byte[LineTableEditorAttribute.AllocateDockingPane(1555291)];
			LineTableEditorAttribute.AllocateSymbol(messageData, 1555295);
			firstMessage = messageData;
			byte[] optionData = new byte[LineTableEditorAttribute.AllocateDockingPane(1555357)];
			LineTableEditorAttribute.AllocateSymbol(optionData, 1555361);
			previousOptions = optionData;
			byte[] lastData = new byte[LineTableEditorAttribute.AllocateDockingPane(1555423)];
			// Only one slot is set here; every other element keeps the default zero of a new byte
			// array.
			lastData[LineTableEditorAttribute.AllocateDockingPane(1555427)] = (byte)LineTableEditorAttribute.AllocateDockingPane(1555431);
			lastValues = lastData;
			byte[] lineData = new byte[LineTableEditorAttribute.AllocateDockingPane(1555435)];
			lineData[LineTableEditorAttribute.AllocateDockingPane(1555439)] = (byte)LineTableEditorAttribute.AllocateDockingPane(1555443);
			lineSet = lineData;
			// The short arrays go through the same AllocateSymbol fill as the byte arrays, so
			// their element type must match what is stored under that key.
			short[] mapData = new short[LineTableEditorAttribute.AllocateDockingPane(1555447)];
			LineTableEditorAttribute.AllocateSymbol(mapData, 1555451);
			sessionMap = mapData;
		}
	}
}
