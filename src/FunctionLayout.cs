/*
 * Sets up per-instance state for FunctionLayout from a PaneScope. The constructor reads integer
 * settings with PrintQueue and boolean ones with DeleteRegistry, each given an argument from
 * ToolboxStream.ListImage and one from LineTableEditorAttribute.AllocateDockingPane. It then sizes
 * two byte buffers from the columns setting and fills the remaining fields directly from
 * AllocateDockingPane results. The buffer length depends on columns and fontCollection depends on
 * the stored activeUri, so both must be assigned before the lines that use them.
 */
using System.Windows.Forms;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal partial class FunctionLayout
    {
        private int activeUri;

        private bool firstNames;

        private bool byteAlign;

        private bool outputAvailable;

        private bool userDataSet;

        private int columns;

        private int parentColor;

        private int urlAvailable;

        private int childContainer;

        private int addressHandle;

        private int namesAvailable;

        private int fontCollection;

        private bool messageID;

        private uint generatorMap;

        /// <summary>
        /// Allocated with length parentColor, the same as nodeToken.
        /// </summary>
        private byte[] activeFilter;

        private byte[] nodeToken;

        private int lastSyncObject;

        private AssistantQueue valuesEnabled;

        private static byte[] namesID;

        private static byte[] containerCollection;

        private const int rootPath = 8;

        private const int queryDisposed = 7;

        private const int uriInstance = 7;

        private const int categoryInstance = 6;

        private const int uriDisposed = -1;

        private const int activeColor = -2;

        private const int childValues = -3;

        private const int childLog = -4;

        private const int firstMessage = -5;

        private const int previousOptions = 0;

        private const int lastValues = 1;

        private const int lineSet = 2;

        private const int sessionMap = 3;

        private const int propStoreHandle = 4;

        private const int lastKeywords = 5;

        private const int captionCount = 6;

        private static int[][] cancelToken;

        private static int[][] urlHandle;

        private static int[][] messageEnabled;

        private static byte[] lastUrl;

        private static byte[] previousGenerator;

        internal FunctionLayout(PaneScope activeUri)
        {
            // A null scope is replaced with a new PaneScope, so the settings calls below still
            // have an object to run on.
            if (activeUri == null)
            {
                activeUri = new PaneScope();
            }
            
            // Inside the constructor, a bare activeUri names the PaneScope parameter, which hides
            // the field; this.activeUri is the int field that receives the PrintQueue result.
            this.activeUri = activeUri.PrintQueue(ToolboxStream.ListImage(52791), LineTableEditorAttribute.AllocateDockingPane(1832867));
            // Each DeleteRegistry call gets a bool as its second argument, made by testing an
            // AllocateDockingPane result against zero.
            firstNames = activeUri.DeleteRegistry(ToolboxStream.ListImage(525036), LineTableEditorAttribute.AllocateDockingPane(1832871) != 0);
            byteAlign = activeUri.DeleteRegistry(ToolboxStream.ListImage(525013), LineTableEditorAttribute.AllocateDockingPane(1832875) != 0);
            outputAvailable = activeUri.DeleteRegistry(ToolboxStream.ListImage(524945), LineTableEditorAttribute.AllocateDockingPane(1832879) != 0);
            userDataSet = activeUri.DeleteRegistry(ToolboxStream.ListImage(523469), LineTableEditorAttribute.AllocateDockingPane(1832883) != 0);
            columns = activeUri.PrintQueue(ToolboxStream.ListImage(524114), LineTableEditorAttribute.AllocateDockingPane(1832887));
            // The working buffer size is derived from columns by subtracting a value,
            // shifting right and adding a value, so it grows with that option; a value small
            // enough to make the result negative would make the array allocations below throw.
            parentColor = (columns - LineTableEditorAttribute.AllocateDockingPane(1832891) >> LineTableEditorAttribute.AllocateDockingPane(1832895)) + LineTableEditorAttribute.AllocateDockingPane(1832899);
            // Both buffers share the length computed from columns, so that option must
            // be read before they are allocated.
            activeFilter = new byte[parentColor];
            nodeToken = new byte[parentColor];
            // From here on, fields take AllocateDockingPane results directly rather than values
            // from the scope. generatorMap casts the int to uint, valuesEnabled casts it to
            // AssistantQueue, and messageID tests it against zero.
            urlAvailable = LineTableEditorAttribute.AllocateDockingPane(1832903);
            childContainer = LineTableEditorAttribute.AllocateDockingPane(1832907);
            generatorMap = (uint)LineTableEditorAttribute.AllocateDockingPane(1832911);
            valuesEnabled = (AssistantQueue)LineTableEditorAttribute.AllocateDockingPane(1832915);
            addressHandle = LineTableEditorAttribute.AllocateDockingPane(1832919);
            messageID = LineTableEditorAttribute.AllocateDockingPane(1832923) != 0;
            namesAvailable = LineTableEditorAttribute.AllocateDockingPane(1832927);
            // Picks one of two AllocateDockingPane results by comparing the stored activeUri
            // setting with a third; this only works because this.activeUri was assigned at the top
            // of the constructor.
            fontCollection = this.activeUri < LineTableEditorAttribute.AllocateDockingPane(1832931) ? LineTableEditorAttribute.AllocateDockingPane(1832939) : LineTableEditorAttribute.AllocateDockingPane(1832935);
            lastSyncObject = LineTableEditorAttribute.AllocateDockingPane(1832943);
        }
    }
}
