/*
 * Holds per-character widths for a font read from a nested description and answers width and
 * metric queries for it. The constructor stores the description, sets a fallback width and calls
 * DisableFunction. DisableFunction walks the description's width array into the widths dictionary
 * and, when a descriptor is present, builds a FileSite into fontCollection. SplitDrive then serves
 * widths from the dictionary, and DeleteConfig scales ViewTreeNode by a value read from a
 * descriptor.
 */
using System.Collections.Generic;

namespace IXVAVIK.Applications.PDFXplorer {
    internal class VectorSet : PluginTable {

        /// <summary>
        /// Width by character code, written only by DisableFunction; when a code appears more than
        /// once in the description, the later entry wins because the indexer overwrites.
        /// </summary>
        private Dictionary<int, int> widths;
        /// <summary>
        /// Fallback for codes absent from widths; DisableFunction replaces it whenever the second
        /// lookup level of the description exists.
        /// </summary>
        private int defaultWidth;

        /// <summary>
        /// widths must exist before DisableFunction runs, since it writes into it; defaultWidth is
        /// set first so it stays in force when the description lacks the levels DisableFunction
        /// looks for.
        /// </summary>
        internal VectorSet(PaneScope dictionary) {
            this.messageID = dictionary;
            this.widths = new Dictionary<int, int>();
            this.defaultWidth = LineTableEditorAttribute.AllocateDockingPane(1447126);
            this.DisableFunction();
        }

        /// <summary>
        /// Walks a chain of lookups down to a descriptor and reads a first key. If that value is
        /// below a threshold, it reads a second key, and if that is still below, it uses a fixed
        /// value. A missing level leaves the initial default in num, which still passes through
        /// both threshold checks.
        /// </summary>
        internal override double DeleteConfig {
            get {
                double num = LineTableEditorAttribute.BuildAssembly(1446902);
                PaneScope paneScope = null;
                ProjectCollection rebuildRoot = BatchBuildToolbox[DomainList.previousColor] as ProjectCollection;
                PaneScope rebuildRoot2 = (rebuildRoot == null ? null : rebuildRoot[LineTableEditorAttribute.AllocateDockingPane(1446910)] as PaneScope);
                paneScope = (rebuildRoot2 == null ? null : rebuildRoot2[DomainList.containerInitialized] as PaneScope);
                num = paneScope == null ? num : paneScope.ResolvePane(ToolboxStream.ListImage(429857), LineTableEditorAttribute.BuildAssembly(1446914));
                if (num < LineTableEditorAttribute.BuildAssembly(1446922)) {
                    num = paneScope == null ? num : paneScope.ResolvePane(ToolboxStream.ListImage(429808), LineTableEditorAttribute.BuildAssembly(1446930));
                    if (num < LineTableEditorAttribute.BuildAssembly(1446938)) {
                        num = LineTableEditorAttribute.BuildAssembly(1446946);
                    }
                }
                // The result grows linearly with both ViewTreeNode and the chosen num; a zero
                // ViewTreeNode gives zero whatever was read.
                return this.ViewTreeNode * num / LineTableEditorAttribute.BuildAssembly(1446954);
            }
        }

        internal override double ExitMemory {
            get {
                return this.ViewTreeNode;
            }
        }

        /// <summary>
        /// The answer comes from a fixed value and does not depend on the description.
        /// </summary>
        internal override bool FreeOutline {
            get {
                return LineTableEditorAttribute.AllocateDockingPane(1446962) != 0;
            }
        }

        /// <summary>
        /// Fills the width table from the font description. Each missing level is skipped quietly,
        /// so the table keeps only what was found and lookups fall back to defaultWidth.
        /// </summary>
        private void DisableFunction() {
            // Stays null unless both lookup levels exist; the FileSite step below runs only when
            // it is set, so otherwise fontCollection is left as it was.
            PaneScope paneScope = null;
            ProjectCollection rebuildRoot = BatchBuildToolbox[DomainList.previousColor] as ProjectCollection;
            if (rebuildRoot != null) {
                PaneScope rebuildRoot2 = (rebuildRoot[LineTableEditorAttribute.AllocateDockingPane(1446966)] as PaneScope);
                if (rebuildRoot2 != null) {
                    this.defaultWidth = rebuildRoot2.PrintQueue(DomainList.optionsID, LineTableEditorAttribute.AllocateDockingPane(1446970));
                    ProjectCollection mapGenerator = (rebuildRoot2[DomainList.childCaption] as ProjectCollection);
                    if (mapGenerator != null) {
                        // The width array is read as a flat list of groups, each starting with a
                        // character code; the kind of element that follows decides the group's
                        // shape.
                        int count = mapGenerator.LoadDirectory;
                        int i = LineTableEditorAttribute.AllocateDockingPane(1446974);
                        while (i < count) {
                            int startCode = (int)mapGenerator.EditStream(i);
                            IconType editIcon = mapGenerator[i + LineTableEditorAttribute.AllocateDockingPane(1446978)];
                            ProjectCollection projectCollection = editIcon as ProjectCollection;
                            // An array after the start code gives consecutive widths: its entry at
                            // position j belongs to code startCode + j.
                            if (projectCollection != null) {
                                int loadDirectory = projectCollection.LoadDirectory;
                                for (int j = LineTableEditorAttribute.AllocateDockingPane(1446982); j < loadDirectory; j += LineTableEditorAttribute.AllocateDockingPane(1446986)) {
                                    int width = (int)projectCollection.EditStream(j);
                                    this.widths[startCode + j] = width;
                                }
                                i += LineTableEditorAttribute.AllocateDockingPane(1446990);
                            }
                            else {
                                // Without an array, the two elements after the start code are read
                                // as the last code and one width shared by the whole inclusive
                                // range from startCode to endCode; an endCode below startCode
                                // writes nothing.
                                int endCode = (int)mapGenerator.EditStream(i + LineTableEditorAttribute.AllocateDockingPane(1446994));
                                int width = (int)mapGenerator.EditStream(i + LineTableEditorAttribute.AllocateDockingPane(1446998));
                                for (int k = startCode; k <= endCode; k += LineTableEditorAttribute.AllocateDockingPane(1447002)) {
                                    this.widths[k] = width;
                                }
                                i += LineTableEditorAttribute.AllocateDockingPane(1447010);
                            }
                        }
                    }
                    paneScope = (rebuildRoot2[DomainList.containerInitialized] as PaneScope);
                }
            }
            if (paneScope != null) {
                // A string entry is read with a default, cut at a fixed offset and converted by
                // PaneLoader.AllocateSymbol; the result becomes the first argument of FileSite.
                string text = PaneLoader.AllocateSymbol(paneScope.RebuildXmlFile(ToolboxStream.ListImage(429789), ToolboxStream.ListImage(5137)).Substring(LineTableEditorAttribute.AllocateDockingPane(1447014)));
                ProjectCollection projectCollection2 = paneScope[DomainList.windowLength] as ProjectCollection;
                // When the descriptor has no array under this key, a new zero-filled array of
                // fixed length is used instead, so SplitIcon is never called on null.
                if (projectCollection2 == null) {
                    projectCollection2 = new ProjectCollection(new double[LineTableEditorAttribute.AllocateDockingPane(1447018)]);
                }
                // Each of the nine numbers is read from its own key with its own default, so a
                // descriptor missing any of them still yields a FileSite.
                double value1 = paneScope.ResolvePane(ToolboxStream.ListImage(429808), LineTableEditorAttribute.BuildAssembly(1447022));
                double value2 = paneScope.ResolvePane(ToolboxStream.ListImage(429823), LineTableEditorAttribute.BuildAssembly(1447030));
                double value3 = paneScope.ResolvePane(ToolboxStream.ListImage(429840), LineTableEditorAttribute.BuildAssembly(1447038));
                double value4 = paneScope.ResolvePane(ToolboxStream.ListImage(429857), LineTableEditorAttribute.BuildAssembly(1447046));
                double value5 = paneScope.ResolvePane(ToolboxStream.ListImage(429878), LineTableEditorAttribute.BuildAssembly(1447054));
                double value6 = paneScope.ResolvePane(ToolboxStream.ListImage(429895), LineTableEditorAttribute.BuildAssembly(1447062));
                double value7 = paneScope.ResolvePane(ToolboxStream.ListImage(429908), LineTableEditorAttribute.BuildAssembly(1447070));
                double value8 = paneScope.ResolvePane(ToolboxStream.ListImage(429921), LineTableEditorAttribute.BuildAssembly(1447078));
                double value9 = paneScope.ResolvePane(ToolboxStream.ListImage(429940), LineTableEditorAttribute.BuildAssembly(1447086));
                this.fontCollection = new FileSite(text, value1, value2, value3, value4, value5, value6, value7, value8, value9, projectCollection2.SplitIcon());
            }
        }

        /// <summary>
        /// Converts the name through SplitIcon, sizes the buffer from the converted text's length
        /// and lets ConnectionStream.EnableNetwork.DeleteIcon fill it from a fixed offset. The two
        /// bytes written afterwards overwrite whatever the encoder left at those positions.
        /// </summary>
        internal override byte[] ResolveSelection(ActivatorManager formatter, string filename, double[] grid, bool flag) {
            string text = this.SplitIcon(filename);
            byte[] array = new byte[text.Length * LineTableEditorAttribute.AllocateDockingPane(1447094) + LineTableEditorAttribute.AllocateDockingPane(1447098)];
            ConnectionStream.EnableNetwork.DeleteIcon(text, array, LineTableEditorAttribute.AllocateDockingPane(1447102));
            array[LineTableEditorAttribute.AllocateDockingPane(1447106)] = (byte)LineTableEditorAttribute.AllocateDockingPane(1447110);
            array[array.Length - LineTableEditorAttribute.AllocateDockingPane(1447114)] = (byte)LineTableEditorAttribute.AllocateDockingPane(1447118);
            return array;
        }

        /// <summary>
        /// Any character that is not in the width table gets the fallback width defaultWidth.
        /// </summary>
        public override double SplitDrive(char character) {
            int result = this.defaultWidth;
            // TryGetValue sets result to zero on a miss, overwriting the value assigned above, so
            // the fallback has to be assigned again here.
            if (!this.widths.TryGetValue((int)character, out result)) {
                result = this.defaultWidth;
            }
            return (double)result;
        }
    }
}
