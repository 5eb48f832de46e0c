/*
 * Parses a table whose header holds two unsigned values and three offsets. It then follows each
 * offset, measured from the table's start, to parse a script list, a feature list and a lookup
 * list. Between the feature and lookup reads, ClientFactory flags choose which feature tags have
 * their lookup indices gathered into sorted, duplicate-free int lists. Callers later run a value
 * or a ushort array through one of those lists with small wrapper methods. All of the wrappers
 * share ApplyLookups, which chains the referenced lookups in ascending index order.
 */
using System.Collections.Generic;
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Layout table header with its script, feature and lookup lists.
    /// </summary>
    internal class AssemblyStack : ToolboxScope
    {
        private ushort activeUri;
        private ushort firstNames;
        /// <summary>
        /// These three offsets are relative to where GenerateNetwork started, not to the stream's
        /// beginning; for example, start 500 and offset 10 lead to position 510.
        /// </summary>
        private ushort scriptListOffset;
        private ushort featureListOffset;
        private ushort lookupListOffset;
        private AspectManager scriptList;
        private ToolboxFactory featureList;
        private BitmapLayout lookupList;
        /// <summary>
        /// Each list holds the lookup indices for one feature tag and is read by ApplyLookups. The
        /// constructor creates every list empty, so a list that never receives indices makes its
        /// apply method return its input unchanged.
        /// </summary>
        private List<int> lastTimer;
        private List<int> previousTimer;
        private List<int> versionAvailable;
        private List<int> currentWindow;
        private List<int> versionCollection;
        private List<int> optionsCache;
        private List<int> childSyncObject;
        private List<int> variableCount;

        internal AssemblyStack()
        {
            this.categoryEnabled = LineTableEditorAttribute.AllocateDockingPane(1682735);
            this.lastTimer = new List<int>();
            this.previousTimer = new List<int>();
            this.versionAvailable = new List<int>();
            this.currentWindow = new List<int>();
            this.versionCollection = new List<int>();
            this.optionsCache = new List<int>();
            this.childSyncObject = new List<int>();
            this.variableCount = new List<int>();
        }

        internal ushort UncheckConfig
        {
            get
            {
                return this.activeUri;
            }
            set
            {
                this.activeUri = value;
            }
        }

        internal ushort BatchBuildVector
        {
            get
            {
                return this.firstNames;
            }
            set
            {
                this.firstNames = value;
            }
        }

        internal ushort RemoveContext
        {
            get
            {
                return this.scriptListOffset;
            }
            set
            {
                this.scriptListOffset = value;
            }
        }

        internal ushort SortReference
        {
            get
            {
                return this.featureListOffset;
            }
            set
            {
                this.featureListOffset = value;
            }
        }

        internal ushort SavePage
        {
            get
            {
                return this.lookupListOffset;
            }
            set
            {
                this.lookupListOffset = value;
            }
        }

        internal AspectManager HideReference
        {
            get
            {
                return this.scriptList;
            }
            set
            {
                this.scriptList = value;
            }
        }

        internal ToolboxFactory DeleteClient
        {
            get
            {
                return this.featureList;
            }
            set
            {
                this.featureList = value;
            }
        }

        internal BitmapLayout CopyCommand
        {
            get
            {
                return this.lookupList;
            }
            set
            {
                this.lookupList = value;
            }
        }

        internal static AssemblyStack GenerateNetwork(Stream stream, uint length, ClientFactory options)
        {
            long start = stream.Position;
            AssemblyStack table = new AssemblyStack();
            if (length > (uint)LineTableEditorAttribute.AllocateDockingPane(1682531))
            {
                table.EditMemory = (start + length > stream.Length ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1682535);
            }

            table.activeUri = ToolboxScope.DisableDevice(stream, ref table.timerInitialized);
            table.firstNames = ToolboxScope.DisableDevice(stream, ref table.timerInitialized);
            table.scriptListOffset = ToolboxScope.DisableDevice(stream, ref table.timerInitialized);
            table.featureListOffset = ToolboxScope.DisableDevice(stream, ref table.timerInitialized);
            table.lookupListOffset = ToolboxScope.DisableDevice(stream, ref table.timerInitialized);

            // Each sublist is reached by an absolute seek, so the header reads only need to
            // capture the offsets, and the sublists may lie in any order inside the table.
            stream.Seek(start + table.scriptListOffset, SeekOrigin.Begin);
            table.scriptList = AspectManager.GenerateNetwork(stream, LineTableEditorAttribute.AllocateDockingPane(1682543));

            stream.Seek(start + table.featureListOffset, SeekOrigin.Begin);
            table.featureList = ToolboxFactory.GenerateNetwork(stream, LineTableEditorAttribute.AllocateDockingPane(1682551), options);

            // These calls depend on featureList already being parsed, because ExtractEmulator
            // walks its features; they must stay after the feature read above.
            if (options.PublishTreeNode)
            {
                table.ExtractEmulator(table.lastTimer, (TreeNodeAttribute)LineTableEditorAttribute.AllocateDockingPane(1682555));
            }
            if (options.AttachToolbar)
            {
                table.ExtractEmulator(table.previousTimer, (TreeNodeAttribute)LineTableEditorAttribute.AllocateDockingPane(1682559));
            }
            if (options.CloseReference)
            {
                table.ExtractEmulator(table.versionAvailable, (TreeNodeAttribute)LineTableEditorAttribute.AllocateDockingPane(1682563));
            }
            if (options.FormatTreeNode)
            {
                table.ExtractEmulator(table.currentWindow, (TreeNodeAttribute)LineTableEditorAttribute.AllocateDockingPane(1682567));
            }
            if (options.OrderStream)
            {
                table.ExtractEmulator(table.childSyncObject, (TreeNodeAttribute)LineTableEditorAttribute.AllocateDockingPane(1682571));
            }

            // The lookup list is read last and is handed this table. ApplyLookups indexes into it,
            // so the apply methods rely on an instance built by this method.
            stream.Seek(start + table.lookupListOffset, SeekOrigin.Begin);
            table.lookupList = BitmapLayout.GenerateNetwork(stream, LineTableEditorAttribute.AllocateDockingPane(1682579), table, null);
            return table;
        }

        /// <summary>
        /// Appends to the caller's list each feature whose tag equals the given one, in featureList
        /// order. Existing entries are kept and nothing is deduplicated.
        /// </summary>
        internal void ClearIcon(List<DiskTree> features, TreeNodeAttribute tag)
        {
            foreach (DiskTree feature in this.featureList.Rebuild)
            {
                if (feature.PrintResource == tag)
                {
                    features.Add(feature);
                }
            }
        }

        /// <summary>
        /// Collects the lookup indices of every feature with the tag into a HashSet to drop
        /// duplicates, appends them, and then sorts the whole list ascending. For example, features
        /// listing 3, 1 and 1, 5 yield 1, 3, 5.
        /// </summary>
        internal void ExtractEmulator(List<int> lookupIndices, TreeNodeAttribute tag)
        {
            HashSet<int> indices = new HashSet<int>();
            foreach (DiskTree feature in this.featureList.Rebuild)
            {
                if (feature.PrintResource == tag)
                {
                    foreach (var lookupIndex in feature.CheckDrive.HideGroup)
                    {
                        indices.Add((int)lookupIndex);
                    }
                }
            }
            lookupIndices.AddRange(indices);
            // The sort matters because ApplyLookups runs the lookups in list order, and the sort
            // also covers any entries the list held before.
            lookupIndices.Sort();
        }

        /// <summary>
        /// Each wrapper from here on picks one tag's index list; they differ only in which list
        /// they pass.
        /// </summary>
        internal int ChangeStream(int value)
        {
            return ApplyLookups(this.lastTimer, value);
        }

        internal int IncreaseActivity(int value)
        {
            return ApplyLookups(this.previousTimer, value);
        }

        internal int LoadReference(int value)
        {
            return ApplyLookups(this.versionAvailable, value);
        }

        internal int UncheckReference(int value)
        {
            return ApplyLookups(this.currentWindow, value);
        }

        internal int CloseFunction(int value)
        {
            return ApplyLookups(this.versionCollection, value);
        }

        internal int DeleteAssistant(int value)
        {
            return ApplyLookups(this.optionsCache, value);
        }

        internal ushort[] DeployTextFile(ushort[] values)
        {
            return ApplyLookups(this.childSyncObject, values);
        }

        internal ushort[] BatchBuildStore(ushort[] values)
        {
            return ApplyLookups(this.variableCount, values);
        }

        /// <summary>
        /// Feeds the value through each listed lookup in turn, with each output becoming the next
        /// input. Indices outside the lookup array are skipped, and an empty list returns the value
        /// unchanged.
        /// </summary>
        private int ApplyLookups(List<int> lookupIndices, int value)
        {
            int result = value;
            foreach (int lookupIndex in lookupIndices)
            {
                if (lookupIndex >= 0 && lookupIndex < this.lookupList.ShowDrive.Length)
                {
                    EditorManager lookup = this.lookupList.ShowDrive[lookupIndex] as EditorManager;
                    result = lookup.ViewProcess(result);
                }
            }
            return result;
        }

        /// <summary>
        /// Array form of the same chain: each lookup's LoadFunction result replaces the working
        /// array, so the caller gets what the last applied lookup returned, or values itself if
        /// none applied.
        /// </summary>
        private ushort[] ApplyLookups(List<int> lookupIndices, ushort[] values)
        {
            ushort[] result = values;
            foreach (int lookupIndex in lookupIndices)
            {
                if (lookupIndex >= 0 && lookupIndex < this.lookupList.ShowDrive.Length)
                {
                    EditorManager lookup = this.lookupList.ShowDrive[lookupIndex] as EditorManager;
                    result = lookup.LoadFunction(result);
                }
            }
            return result;
        }
    }
}
