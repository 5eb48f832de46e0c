// Stand-in: this is a plain stand-in for the program's page renderer, which the first commit
// does not hold. It creates the drawing surfaces the callers ask for and accepts the drawing
// commands of a page, but draws nothing: pages come out blank.
using System.Collections.Generic;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// The renderer MethodSite and DatabaseTable hand a page's drawing commands to (a stand-in,
    /// see the top of this file). partCount is the number of parts a page is split into.
    /// </summary>
    internal class NodeSet : NetworkLayout
    {
        private int partCount;
        private MemoryHelper firstNames;
        private int splitSize;
        private ContextDesigner target;
        private Dictionary<string, string> properties = new Dictionary<string, string>();

        internal NodeSet(int partCount, MemoryHelper firstNames)
        {
            this.partCount = partCount;
            this.firstNames = firstNames;
        }

        public Dictionary<string, string> DeleteIcon
        {
            get { return properties; }
        }

        /// <summary>The device transform for a page box; the stand-in keeps the identity.</summary>
        public MenuItemCollection OpenDockingPane(double activeUri, double firstNames, double sessionToken, double outputAvailable, int categoryAvailable)
        {
            return new MenuItemCollection();
        }

        /// <summary>A new surface at (activeUri, firstNames) of the given size.</summary>
        public ContextDesigner CopyIcon(int activeUri, int firstNames, int sessionToken, int outputAvailable)
        {
            return new MethodHelper(activeUri, firstNames, sessionToken, outputAvailable);
        }

        /// <summary>A surface over the given pixels.</summary>
        public ContextDesigner CopyIcon(int[] activeUri, int firstNames, int sessionToken, int outputAvailable, int categoryAvailable)
        {
            return new MethodHelper(activeUri, firstNames, sessionToken, outputAvailable, categoryAvailable);
        }

        /// <summary>Starts a page on the surface activeUri.</summary>
        public void InsertActivator(ContextDesigner activeUri, MenuItemCollection firstNames, ToolbarLayout sessionToken, ToolbarLayout outputAvailable, FileEditor categoryAvailable, int lastSyncObject, double userDataSet, double parentColor, bool urlAvailable)
        {
            target = activeUri;
        }

        /// <summary>Ends the page.</summary>
        public void ShowContext()
        {
            target = null;
        }

        public void EnableVector()
        {
        }

        /// <summary>A renderer of the same kind for a nested group.</summary>
        public NetworkLayout EnableNetwork()
        {
            NodeSet copy = new NodeSet(partCount, firstNames);
            copy.splitSize = splitSize;
            return copy;
        }

        public void SplitDrive(int activeUri)
        {
            splitSize = activeUri;
        }

        public void DeleteConfig(BitmapList activeUri) { }
        public void ExitMemory(BitmapList activeUri) { }
        public void FreeOutline(BitmapList activeUri) { }
        public void RebuildBuilder(BitmapList activeUri) { }
        public void ResolveSelection(BitmapList activeUri) { }
        public void ExtractActivator(BitmapList activeUri) { }
        public void CloseXmlFile(BitmapList activeUri) { }
        public void FreeSolution(BitmapList activeUri) { }
        public void TestRegistry(BitmapList activeUri) { }
        public void ReduceVector(BitmapList activeUri) { }
        public void OrderEditor(BitmapList activeUri) { }
        public void EnableActivity(BitmapList activeUri, Dictionary<object, object> firstNames) { }
        public void ReduceMenuItem(BitmapList activeUri, Dictionary<object, object> firstNames) { }
        public void ReplaceOptions(BitmapList activeUri, double firstNames, double sessionToken) { }
        public void SearchToolbox(BitmapList activeUri) { }
        public void SaveBuilder(BitmapList activeUri) { }
        public void DisableFunction(BitmapList activeUri, double firstNames, double sessionToken) { }
        public void ExitNetwork(BitmapList activeUri) { }
    }
}
