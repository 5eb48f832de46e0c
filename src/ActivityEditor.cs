/*
 * Keeps a rectangle and an array of dictionaries of MenuItemAttribute items keyed by long, and
 * tests points and boxes against that rectangle. The constructor reads its starting values from
 * LineTableEditorAttribute.AllocateDockingPane and then calls ListPciture to build the dictionary
 * array. PrintQueue, DisableFunction and ReduceComponent act on the items in one slot or one list.
 * Dispose and the finalizer both go through EditIcon, which disposes every stored item.
 */
using IXVAVIK.Applications.PDFXplorer;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class ActivityEditor : IDisposable
    {
        protected bool childContainer;
        protected bool addressHandle;
        protected int namesAvailable;

        protected bool fontCollection;

        protected TreeNodeContext messageID;       
        
        /// <summary>
        /// One dictionary per slot, indexed by the int that SortFile or DisableFunction supplies;
        /// slots ListPciture leaves null are skipped by EditIcon but throw if enumerated elsewhere.
        /// </summary>
        protected Dictionary<long, MenuItemAttribute>[] generatorMap;
        protected ServerStack activeFilter;
        /// <summary>
        /// nodeToken and valuesEnabled are the rectangle's origin, and namesID and
        /// containerCollection are its extent, as OpenConnection and the DisposeProject overloads
        /// read them.
        /// </summary>
        protected int nodeToken;
        protected int valuesEnabled;
        protected int namesID;
        protected int containerCollection;
        protected int rootPath;
        protected int queryDisposed;

        protected int uriInstance;

        /// <summary>
        /// activeFilter is created before ListPciture runs, so an override of ListPciture can
        /// already use it. Because ListPciture is a virtual call, an override runs before any
        /// derived constructor body.
        /// </summary>
        internal ActivityEditor()
        {
            uriInstance = LineTableEditorAttribute.AllocateDockingPane(71341);
            addressHandle = LineTableEditorAttribute.AllocateDockingPane(71345) != 0;

            activeFilter = new ServerStack();


            fontCollection = LineTableEditorAttribute.AllocateDockingPane(71349) != 0;
            ListPciture();

        }

        internal bool HideQueue
        {
            get { return addressHandle; }
        }
        internal int ResolveDeployment
        {
            get { return namesAvailable; }
        }
        internal bool ListResource
        {
            set { fontCollection = value; }
            get { return fontCollection; }
        }

        internal TreeNodeContext ResolvePane
        {
            set { messageID = value; }
            get { return messageID; }
        }

        internal ServerStack DisableBookmark
        {
            get { return activeFilter; }
        }
        internal bool PrintQueue
        {
            get
            {
                var number = LineTableEditorAttribute.AllocateDockingPane(71237) != 0;
                var size = SortFile();

                // Folds over the slot chosen by SortFile. While number stays true, each item's
                // OrderEditor is compared to a looked-up value; once number is false, the next
                // item sets it from another lookup. An empty slot returns the starting value
                // unchanged.
                foreach (var widthWhiteBox in generatorMap[size])
                {
                    number = (number ? ((widthWhiteBox.Value.OrderEditor ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(71241) ? 1 : 0) : LineTableEditorAttribute.AllocateDockingPane(71245)) != 0;
                }

                return number;
            }
        }
        internal int CheckRegistry
        {
            set { nodeToken = value; }
            get { return nodeToken; }
        }
        internal int RebuildXmlFile
        {
            set { valuesEnabled = value; }
            get { return valuesEnabled; }
        }
        internal int DeleteRegistry
        {
            set { namesID = value; }
            get { return namesID; }
        }
        internal int RebuildDeployment
        {
            set { containerCollection = value; }
            get { return containerCollection; }
        }

        internal int ToggleSymbol
        {
            get { return rootPath; }
        }
        internal int JoinTreeNode
        {
            get { return queryDisposed; }
        }
        internal virtual FileEditor OrderEditor
        {
            get { return null; }
        }
        internal virtual int EnableActivity
        {
            get { return LineTableEditorAttribute.AllocateDockingPane(71249); }
        }
        internal int AllocateMemory
        {
            set { uriInstance = value; }
            get { return uriInstance; }
        }
        internal virtual int SelectServer
        {
            get { return LineTableEditorAttribute.AllocateDockingPane(71253); }
        }
        /// <summary>
        /// Overlap test of two boxes: the first at (x1, y1) with size (width1,
        /// height1), the second at (x2, y2) with size
        /// (width2, height2). A box ending exactly where the other starts passes the first
        /// box's far-edge check (x 0, width 10 against x 10 gives 10 &gt;= 10), but the second
        /// box's far edge is exclusive. The overlap result is then compared against a looked-up
        /// value.
        /// </summary>
        internal static bool DisposeProject(int x1, int y1, int width1, int height1, int x2,
            int y2, int width2, int height2)
        {
            var flag = (!(x1 + width1 >= x2 &&
                          (y1 + height1 >= y2 && y1 < y2 + height2)) ? LineTableEditorAttribute.AllocateDockingPane(71261) :
                (x1 < x2 + width2 ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(71257) ? 1 : 0) != 0;
            return (flag ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(71265);
        }
        /// <summary>
        /// Uses this object's rectangle as the first box and a box at looked-up coordinates as the
        /// second, with activeUri and firstNames as that box's width and height.
        /// </summary>
        internal virtual bool DisposeProject(int activeUri, int firstNames)
        {
            return DisposeProject(nodeToken, valuesEnabled, namesID, containerCollection,
                LineTableEditorAttribute.AllocateDockingPane(71269), LineTableEditorAttribute.AllocateDockingPane(71273), activeUri,
                firstNames);
        }

        internal virtual void ReduceMenuItem(Graphics activeUri) { }
        internal virtual void ReplaceOptions(IEnumerable<MenuItemAttribute> activeUri, bool firstNames, int sessionToken)
        {
        }

        /// <summary>
        /// Sets OrderEditor on the items that the looked-up start and step reach, then passes the
        /// whole list to ExitNetwork, which does nothing in this class.
        /// </summary>
        internal void ReduceComponent(List<MenuItemAttribute> items, int firstNames)
        {
            for (var index = LineTableEditorAttribute.AllocateDockingPane(71277); index < items.Count; index += LineTableEditorAttribute.AllocateDockingPane(71285))
            {
                items[index].OrderEditor = LineTableEditorAttribute.AllocateDockingPane(71281) != 0;
            }

            ExitNetwork(items, LineTableEditorAttribute.AllocateDockingPane(71289) != 0, firstNames);
        }

        protected virtual void ListPciture()
        {
            // Only the slot at the looked-up index gets a dictionary; every other array entry
            // stays null.
            generatorMap = new Dictionary<long, MenuItemAttribute>[LineTableEditorAttribute.AllocateDockingPane(71293)];
            generatorMap[LineTableEditorAttribute.AllocateDockingPane(71297)] = new Dictionary<long, MenuItemAttribute>();
        }

        internal virtual int SortFile()
        {
            return LineTableEditorAttribute.AllocateDockingPane(71301);
        }

        internal virtual void SearchToolbox(int activeUri, double firstNames) { }
        internal virtual void SaveBuilder(int activeUri, int firstNames, int sessionToken, int outputAvailable) { }

        internal virtual void DisableFunction(int activeUri)
        {
            // Each item goes through messageID, so ResolvePane must have been set first, or a
            // NullReferenceException is thrown. The slot is cleared only after the loop, because
            // changing a Dictionary while enumerating it throws InvalidOperationException.
            foreach (var line in generatorMap[activeUri])
            {
                messageID.HideMenuItem.AllocateSymbol.ShowToolbox(line.Value);
            }

            generatorMap[activeUri].Clear();
            // Runs even when the slot was empty, so activeFilter is told about every slot that is
            // cleared.
            activeFilter.BuildAssembly(activeUri);
        }

        internal virtual bool RegisterToolbar(MenuItemAttribute activeUri, int firstNames, int sessionToken)
        {
            // The item's CloseXmlFile and FreeSolution are offset by this object's origin, so with
            // nodeToken 100 and CloseXmlFile 5 the first box starts at x 105. Its size is
            // TestRegistry by ReduceVector, and firstNames and sessionToken give the second box's
            // size.
            return DisposeProject(activeUri.CloseXmlFile + nodeToken, activeUri.FreeSolution + valuesEnabled,
                activeUri.TestRegistry, activeUri.ReduceVector, LineTableEditorAttribute.AllocateDockingPane(71305),
                LineTableEditorAttribute.AllocateDockingPane(71309), firstNames, sessionToken);
        }
        internal virtual bool OpenConnection(int activeUri, int firstNames)
        {
            // Half-open point test: with nodeToken 10 and namesID 20, x 29 is inside and x 30 is
            // not, and the same holds for y with valuesEnabled and containerCollection. When any
            // of the first three bounds fails, the result comes from a lookup.
            return (!(activeUri >= nodeToken && activeUri < nodeToken + namesID &&
                      firstNames >= valuesEnabled) ? LineTableEditorAttribute.AllocateDockingPane(71313) :
                firstNames < valuesEnabled + containerCollection ? 1 : 0) != 0;
        }

        protected virtual void ExitNetwork(IEnumerable<MenuItemAttribute> activeUri, bool firstNames, int sessionToken) { }
        protected virtual void EditIcon(bool activeUri)
        {
            // Runs only while childContainer matches a looked-up value; afterwards childContainer
            // is set from another lookup, and later calls compare against that.
            if ((childContainer ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(71317))
            {
                var dictionaryArray = generatorMap;

                for (var index1 = LineTableEditorAttribute.AllocateDockingPane(71321); 
                     index1 < dictionaryArray.Length; index1 += LineTableEditorAttribute.AllocateDockingPane(71325))
                {
                    // Slots that ListPciture never filled are null and are skipped instead of
                    // enumerated.
                    var asset = dictionaryArray[index1];
                    if (asset == null)
                    {
                        continue;
                    }
                    
                    foreach (var widthWhiteBox in asset)
                    {
                        widthWhiteBox.Value.Dispose();
                    }

                    // Clearing after disposal leaves each dictionary empty, so its items cannot be
                    // reached once they are disposed.
                    asset.Clear();
                }

                childContainer = LineTableEditorAttribute.AllocateDockingPane(71329) != 0;
            }
        }
        
        ~ActivityEditor()
        {
            // Reached only when Dispose was not called, because Dispose suppresses finalization.
            EditIcon(LineTableEditorAttribute.AllocateDockingPane(71333) != 0);
        }

        public void Dispose()
        {
            EditIcon(LineTableEditorAttribute.AllocateDockingPane(71337) != 0);
            // Stops the finalizer from running EditIcon a second time after an explicit Dispose.
            GC.SuppressFinalize(this);
        }
    }
}
