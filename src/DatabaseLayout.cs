/*
 * Builds a set of static lookup tables once, when the class is first used, by reading lengths, row
 * indices and element blocks from fixed numeric offsets through LineTableEditorAttribute, and
 * strings through ToolboxStream.ListImage. A string array, two jagged tables and five flat double
 * arrays are filled, each by the same read-length, allocate, fill pattern. Only after every array
 * field is assigned does the constructor run fourteen further static methods in a fixed order. The
 * dictionary fields receive no value in this constructor.
 */
using System.Collections.Generic;

namespace IXVAVIK.Applications.PDFXplorer
{
	internal partial class DatabaseLayout
	{
		internal static string[] activeUri;

		internal static Dictionary<char, int> firstNames;

		internal static Dictionary<char, int> sessionToken;

		internal static Dictionary<char, int> outputAvailable;

		internal static Dictionary<char, int> categoryAvailable;

		internal static Dictionary<char, int> lastSyncObject;

		internal static Dictionary<char, int> userDataSet;

		internal static Dictionary<char, int> parentColor;

		internal static Dictionary<char, int> urlAvailable;

		internal static Dictionary<char, int> childContainer;

		internal static Dictionary<char, int> addressHandle;

		internal static Dictionary<char, int> namesAvailable;

		internal static Dictionary<char, int> fontCollection;

		internal static Dictionary<char, int> messageID;

		internal static Dictionary<char, int> generatorMap;

		/// <summary>
		/// Jagged int table; each row's position and length come from its own block of offsets.
		/// </summary>
		internal static int[][] activeFilter;

		internal static double[] nodeToken;

		internal static double[] valuesEnabled;

		internal static double[] namesID;

		internal static double[] containerCollection;

		internal static double[] rootPath;

		internal static double[][] queryDisposed;

		/// <summary>
		/// Runs once before any static member is used; if a read throws here, the runtime raises
		/// TypeInitializationException and later access to the type fails too.
		/// </summary>
		static DatabaseLayout()
		{
			// Array length comes from offset 1430471, and each slot index from the next offsets in
			// steps of four, starting at 1430475.
			string[] messages = new string[LineTableEditorAttribute.AllocateDockingPane(1430471)];
			messages[LineTableEditorAttribute.AllocateDockingPane(1430475)] = ToolboxStream.ListImage(371394);
			messages[LineTableEditorAttribute.AllocateDockingPane(1430479)] = ToolboxStream.ListImage(433390);
			messages[LineTableEditorAttribute.AllocateDockingPane(1430483)] = ToolboxStream.ListImage(433421);
			messages[LineTableEditorAttribute.AllocateDockingPane(1430487)] = ToolboxStream.ListImage(433458);
			messages[LineTableEditorAttribute.AllocateDockingPane(1430491)] = ToolboxStream.ListImage(433503);
			messages[LineTableEditorAttribute.AllocateDockingPane(1430495)] = ToolboxStream.ListImage(433528);
			messages[LineTableEditorAttribute.AllocateDockingPane(1430499)] = ToolboxStream.ListImage(433551);
			messages[LineTableEditorAttribute.AllocateDockingPane(1430503)] = ToolboxStream.ListImage(433578);
			messages[LineTableEditorAttribute.AllocateDockingPane(1430507)] = ToolboxStream.ListImage(371456);
			messages[LineTableEditorAttribute.AllocateDockingPane(1430511)] = ToolboxStream.ListImage(433613);
			messages[LineTableEditorAttribute.AllocateDockingPane(1430515)] = ToolboxStream.ListImage(433640);
			messages[LineTableEditorAttribute.AllocateDockingPane(1430519)] = ToolboxStream.ListImage(433673);
			messages[LineTableEditorAttribute.AllocateDockingPane(1430523)] = ToolboxStream.ListImage(373268);
			messages[LineTableEditorAttribute.AllocateDockingPane(1430527)] = ToolboxStream.ListImage(381700);
			// The array is published only after every slot is set, so a reader of activeUri never
			// sees a partly filled array.
			activeUri = messages;

			// The row offsets rise by a fixed stride of 1086, so each row's header and contents
			// occupy a block that does not overlap the next.
			int[][] filterTable = new int[LineTableEditorAttribute.AllocateDockingPane(1430531)][];
			FillIntRow(filterTable, 1430535);
			FillIntRow(filterTable, 1431621);
			FillIntRow(filterTable, 1432707);
			FillIntRow(filterTable, 1433793);
			FillIntRow(filterTable, 1434879);
			FillIntRow(filterTable, 1435965);
			FillIntRow(filterTable, 1437051);
			FillIntRow(filterTable, 1438137);
			FillIntRow(filterTable, 1439223);
			FillIntRow(filterTable, 1440309);
			FillIntRow(filterTable, 1441395);
			FillIntRow(filterTable, 1442481);
			FillIntRow(filterTable, 1443567);
			FillIntRow(filterTable, 1444653);
			activeFilter = filterTable;

			// Each flat array's block starts 117 after the previous one, with its length first and
			// its values four further on.
			nodeToken = CreateDoubleArray(1445739);
			valuesEnabled = CreateDoubleArray(1445856);
			namesID = CreateDoubleArray(1445973);
			containerCollection = CreateDoubleArray(1446090);
			rootPath = CreateDoubleArray(1446207);

			// Same layout as the int table, but with rows spaced 41 apart.
			double[][] disposedTable = new double[LineTableEditorAttribute.AllocateDockingPane(1446324)][];
			FillDoubleRow(disposedTable, 1446328);
			FillDoubleRow(disposedTable, 1446369);
			FillDoubleRow(disposedTable, 1446410);
			FillDoubleRow(disposedTable, 1446451);
			FillDoubleRow(disposedTable, 1446492);
			FillDoubleRow(disposedTable, 1446533);
			FillDoubleRow(disposedTable, 1446574);
			FillDoubleRow(disposedTable, 1446615);
			FillDoubleRow(disposedTable, 1446656);
			FillDoubleRow(disposedTable, 1446697);
			FillDoubleRow(disposedTable, 1446738);
			FillDoubleRow(disposedTable, 1446779);
			FillDoubleRow(disposedTable, 1446820);
			FillDoubleRow(disposedTable, 1446861);
			queryDisposed = disposedTable;

			// These calls come after all array fields are set, so they see every table already
			// filled, and their order is kept as written.
			EnableVector();
			EnableNetwork();
			SplitDrive();
			DeleteConfig();
			ExitMemory();
			FreeOutline();
			RebuildBuilder();
			ResolveSelection();
			ExtractActivator();
			CloseXmlFile();
			FreeSolution();
			TestRegistry();
			ReduceVector();
			OrderEditor();
		}

		/// <summary>
		/// Reads one block: the target row index at offset, the row length at offset + 4, and the
		/// contents from offset + 8. For 1430535, that is 1430535, 1430539 and 1430543. A read
		/// index outside the table length throws IndexOutOfRangeException.
		/// </summary>
		private static void FillIntRow(int[][] table, int offset)
		{
			int index = LineTableEditorAttribute.AllocateDockingPane(offset);
			int[] row = new int[LineTableEditorAttribute.AllocateDockingPane(offset + 4)];
			// The row is filled in place after allocation, so its length must be known first.
			LineTableEditorAttribute.AllocateSymbol(row, offset + 8);
			table[index] = row;
		}

		/// <summary>
		/// Double counterpart of FillIntRow, with the same three-part block layout.
		/// </summary>
		private static void FillDoubleRow(double[][] table, int offset)
		{
			int index = LineTableEditorAttribute.AllocateDockingPane(offset);
			double[] row = new double[LineTableEditorAttribute.AllocateDockingPane(offset + 4)];
			LineTableEditorAttribute.AllocateSymbol(row, offset + 8);
			table[index] = row;
		}

		/// <summary>
		/// Only a length header and then values, with no row index, because the result is returned
		/// rather than placed into a table.
		/// </summary>
		private static double[] CreateDoubleArray(int offset)
		{
			double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(offset)];
			LineTableEditorAttribute.AllocateSymbol(values, offset + 4);
			return values;
		}
	}
}
