/*
 * Groups fixed values in nested holder classes with no state. MenuTable holds integer codes and
 * maps a FunctionEditor value to a looked-up integer. FormInvoker holds a name string.
 * MethodEditor holds error texts for empty keys, bad COS arrays and dictionaries, malformed hex
 * data, unsupported image formats and file I/O.
 */
using DevExpress.XtraEditors;
namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// Summary description for ToolbarSet.
	/// </summary>
	class ToolbarSet
	{
		public ToolbarSet()
		{
		}

		internal class MenuTable
		{
			internal const int activeUri = 1;
			internal const int firstNames = 2;
			internal const int sessionToken = 3;
			internal const int outputAvailable = 4;
			internal const int categoryAvailable = 5;
			internal const int lastSyncObject = 6;
			internal const int userDataSet = 7;
			internal const int parentColor = 8;
			internal const int urlAvailable = 9;
			internal const int childContainer = 14;
			internal const int addressHandle = 17;
			internal const int namesAvailable = 18;
			internal const int fontCollection = 19;
			internal const int messageID = 20;
			internal const int generatorMap = 21;
			/// <summary>
			/// activeFilter and nodeToken reuse the values of messageID and generatorMap (20 and
			/// 21), so a comparison by value cannot tell either pair apart.
			/// </summary>
			internal const int activeFilter = 20;
			internal const int nodeToken = 21;
			internal const int valuesEnabled = 22;
			internal const int namesID = 23;
			internal const int containerCollection = 24;
			internal const int rootPath = 25;
			internal const int queryDisposed = 26;
			internal const int uriInstance = 27;
			internal const int categoryInstance = 28;
			internal const int uriDisposed = 29;
			internal const int activeColor = 30;
			internal const int childValues = 31;

			public MenuTable()
			{
			}
			/// <summary>
			/// Subtracts an offset, fetched through LineTableEditorAttribute.AllocateDockingPane,
			/// from the FunctionEditor's integer value and picks a lookup key for the shifted
			/// value.
			/// </summary>
			internal static int RebuildBuilder(FunctionEditor functionEditor)
			{
				// This default is returned when the shifted value matches no case, for example 7,
				// 9 or any negative number.
				int result = LineTableEditorAttribute.AllocateDockingPane(2677320);
				// Shifted values 0 to 6 and 8 each select their own key. Every case breaks, so the
				// order of the cases does not change the result.
				switch ((int)functionEditor - LineTableEditorAttribute.AllocateDockingPane(2677324))
				{
					case 2:
						result = LineTableEditorAttribute.AllocateDockingPane(2677328);
						break;
					case 0:
						result = LineTableEditorAttribute.AllocateDockingPane(2677332);
						break;
					case 1:
						result = LineTableEditorAttribute.AllocateDockingPane(2677336);
						break;
					case 6:
						result = LineTableEditorAttribute.AllocateDockingPane(2677340);
						break;
					case 5:
						result = LineTableEditorAttribute.AllocateDockingPane(2677344);
						break;
					case 3:
						result = LineTableEditorAttribute.AllocateDockingPane(2677348);
						break;
					case 4:
						result = LineTableEditorAttribute.AllocateDockingPane(2677352);
						break;
					case 8:
						result = LineTableEditorAttribute.AllocateDockingPane(2677356);
						break;
				}
				return result;
			}
		}

		internal class FormInvoker
		{
			internal const string activeUri = "PDFXplorer";

			/// Constructors

			public FormInvoker()
			{
			}
		}


		internal class MethodEditor
		{
			/// <summary>
			/// These are compile-time constants, so their text is copied into every assembly that
			/// uses them.
			/// </summary>
			internal const string activeUri = "Key field is empty";
			internal const string firstNames = "Value field contains an invalid COS array";
			internal const string sessionToken = "Value field contains an invalid COS dictionary";
			internal const string outputAvailable = "Hex encoded data has incorrect length";
			internal const string categoryAvailable = "Hex encoded data contains invalid characters";
			internal const string lastSyncObject = "Image format not supported";
			internal const string userDataSet = "A file I/O error has occured";

			/// Constructors

			public MethodEditor()
			{
			}
		}
	}
}
