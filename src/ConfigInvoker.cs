/*
 * Keeps lookup state for a FormLoader subclass. DisconnectMemory fills an integer-keyed map of
 * ActivityResolver values from layouts found in a PaneScope, and RegisterClient reads that map
 * back. A MenuItemCollection and a double array are exposed through read-write properties, and an
 * AssemblyDictionary array is exposed read-only through the ExtractReference override. The
 * constructor leaves the map empty, so RegisterClient returns null for every key until
 * DisconnectMemory has run.
 */
using System.Collections.Generic;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class ConfigInvoker : FormLoader
    {
        #region PrivateVariables (4)

        /// <summary>
        /// Maps a firstMessage index to the OpenTreeNode of the PcitureLayout found for that entry;
        /// in this class it is written only by DisconnectMemory.
        /// </summary>
        private Dictionary<int, ActivityResolver> cancelCount;
        private MenuItemCollection queryPosition;
        private double[] wrapperList;
        private AssemblyDictionary[] nodeToken;


        #endregion //PrivateVariables


        #region Constructor (1)

        internal ConfigInvoker()
        {
            namesID = (DockingPaneResolver)LineTableEditorAttribute.AllocateDockingPane(1113464);
            queryPosition = new MenuItemCollection();
            // The array length and both written indexes come from LineTableEditorAttribute; any
            // element not written here stays 0.0.
            double[] weights = new double[LineTableEditorAttribute.AllocateDockingPane(1113468)];
            weights[LineTableEditorAttribute.AllocateDockingPane(1113472)] = LineTableEditorAttribute.BuildAssembly(1113476);
            weights[LineTableEditorAttribute.AllocateDockingPane(1113484)] = LineTableEditorAttribute.BuildAssembly(1113488);
            wrapperList = weights;
            cancelCount = new Dictionary<int, ActivityResolver>();
            // The array is allocated with a length from LineTableEditorAttribute, but its elements
            // start as null and this class never fills them.
            nodeToken = new AssemblyDictionary[LineTableEditorAttribute.AllocateDockingPane(1113496)];
        }

        #endregion //Constructor


        #region Properties

        internal MenuItemCollection ReduceReference
        {
            get { return queryPosition; }
            set { queryPosition = value; }
        }

        internal double[] InsertDeployment
        {
            get { return wrapperList; }
            set { wrapperList = value; }
        }

        internal override AssemblyDictionary[] ExtractReference
        {
            get { return nodeToken; }
        }
        #endregion //Properties


        #region CustomMethods (5)

        /// <summary>
        /// Returns null when no entry exists for key, so callers must test for null instead of
        /// expecting KeyNotFoundException.
        /// </summary>
        internal ActivityResolver RegisterClient(int key)
        {
            ActivityResolver result = null;
            if (cancelCount.ContainsKey(key))
            {
                result = cancelCount[key];
            }
            return result;
        }

        /// <summary>
        /// Replaces one constant input with another constant and returns every other value
        /// unchanged.
        /// </summary>
        internal override int RegisterContext(int activeUri)
        {
            if (activeUri == LineTableEditorAttribute.AllocateDockingPane(1113444))
                activeUri = LineTableEditorAttribute.AllocateDockingPane(1113448);
            return activeUri;
        }

        /// <summary>
        /// Always returns null and ignores all three arguments.
        /// </summary>
        protected override Client RebuildStore(int activeUri, double firstNames, StreamService sessionToken)
        {
            return null;
        }

        /// <summary>
        /// Ignores activeUri and returns the same LineTableEditorAttribute value on every call.
        /// </summary>
        internal override int RegisterDisk(string activeUri)
        {
            int startIndex = LineTableEditorAttribute.AllocateDockingPane(1113452);

            return startIndex;
        }

        /// <summary>
        /// Builds a lookup key by joining a fixed prefix with each non-null firstMessage entry and
        /// reads it from dictionary. Results that are not PcitureLayout are skipped, and a later
        /// match overwrites the entry for the same index.
        /// </summary>
        internal void DisconnectMemory(PaneScope dictionary)
        {
            // The start index and step come from LineTableEditorAttribute; a null entry leaves
            // cancelCount untouched for that index.
            for (int index = LineTableEditorAttribute.AllocateDockingPane(1113456); index < firstMessage.Length; index += LineTableEditorAttribute.AllocateDockingPane(1113460))
            {
                if (firstMessage[index] != null)
                {
                    PcitureLayout layout = dictionary[ToolboxStream.ListImage(5137)
                        + firstMessage[index]] as PcitureLayout;

                    if (layout != null)
                    {
                        cancelCount[index] = layout.OpenTreeNode;
                    }
                }
            }
        }


        #endregion //CustomMethods
    }
}
