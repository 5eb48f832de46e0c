/*
 * Loads a table of sections from a stream and exposes one section at a time as the current model,
 * chosen by an index that is clamped into range. Selecting a section refuses one whose table entry
 * has certain kinds or whose rows or columns are zero, then replaces the model and lastSyncObject
 * from it. The section count is captured once at load, and two double properties read values of
 * the section at the current index. OrderStream and BuildSymbol accept at most 1, and a static
 * probe checks a stream's first 14 bytes before rewinding it.
 */
using System;
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer {
    public class BuilderHelper : ImageLayout {
        /// <summary>
        /// Holds the loaded sections; it is filled once in Reduce and indexed by sectionIndex.
        /// </summary>
        private ActivatorTable namesAvailable;
        private int sectionCount;
        private int sectionIndex;

        public BuilderHelper(string path) : this(path, PDFConsts.PDFXSpecifications.RootCountRefs) { }

        public BuilderHelper(string path, int index) {
            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.None)) {
                Reduce(fs, index);
            }
        }

        public BuilderHelper(Stream input) : this(input, PDFConsts.PDFXSpecifications.RootCountRefs) { }

        public BuilderHelper(Stream input, int index) {
            Reduce(input, index);
        }

        private void Reduce(Stream input, int index) {
            namesAvailable = new ActivatorTable();
            namesAvailable.AllocateDockingPane(input);
            // The field keeps the section count while the parameter is the
            // requested index.
            this.sectionCount = namesAvailable.ListImage.Count;

            // Starting below every index, so the change check loads the requested section (0
            // included) at construction.
            sectionIndex = -1;
            // Goes through the setter, so a refused section throws from the constructor.
            OpenDockingPane = index;
        }

        public int DeleteIcon => sectionCount;

        public int OpenDockingPane {
            get => sectionIndex;

            set {
                // The comparison uses the unclamped value: with 3 sections and index 2 current,
                // setting 7 passes it, clamps back to 2 and reloads the same section.
                if (value != sectionIndex) {
                    sectionIndex = value;
                    // Upper clamp first, then lower: with 3 sections, 7 becomes 2 and -4 becomes
                    // 0.
                    if (sectionIndex > namesAvailable.ListImage.Count - 1) {
                        sectionIndex = namesAvailable.ListImage.Count - 1;
                    }

                    if (sectionIndex < 0) {
                        sectionIndex = 0;
                    }

                    ActivatorInvoker invoker = namesAvailable.ListImage[sectionIndex];

                    if (invoker.BuildSymbol.ContainsKey(DialogResolver.Table)) {
                        AssemblyQueue plus = invoker.BuildSymbol[DialogResolver.Table];
                        DatabaseSite colspan = (DatabaseSite)plus.ShowToolbox;
                        // Kinds 2, 3 and 5 are refused; any other kind, or a section without a
                        // table entry, goes on to the size check.
                        if ((int)colspan == 2 || (int)colspan == 3 || (int)colspan == 5) {
                            throw new LineSerializer(ToolboxStream.ListImage(435822));
                        }
                    }

                    int rows = invoker.CopyIcon;
                    int cols = invoker.InsertActivator;
                    // A section with no rows or no columns is refused, for example 4 rows by 0
                    // columns.
                    if (rows * cols == 0) {
                        throw new LineSerializer(ToolboxStream.ListImage(435909));
                    }

                    // The model and lastSyncObject change only after both checks pass; a throw
                    // leaves sectionIndex already changed while the model stays the old one.
                    InsertActivator = invoker.FreeSolution(false);

                    lastSyncObject = DockingPaneInfo.ReplaceOptions(InsertActivator[DomainList.variableList]);
                }
            }
        }

        public override int OrderStream {
            get => InsertActivator.PrintQueue(ToolboxStream.ListImage(372222), 1);

            set {
                if (value > 1) {
                    throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(13669), ToolboxStream.ListImage(435369));
                }

                InsertActivator[DomainList.nameHandle] = new ContextHelper(value);
            }
        }

        public override int BuildSymbol {
            get => InsertActivator.PrintQueue(ToolboxStream.ListImage(372235), 1);

            set {
                if (value > 1) {
                    throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(13680), ToolboxStream.ListImage(435456));
                }

                InsertActivator[DomainList.addressID] = new ContextHelper(value);
            }
        }

        /// <summary>
        /// Both read the section at sectionIndex straight from the table, not from the model, so
        /// they follow the index even after a selection threw.
        /// </summary>
        public double ReduceMenuItem => namesAvailable.ListImage[sectionIndex].ShowContext;

        public double ReplaceOptions => namesAvailable.ListImage[sectionIndex].EnableVector;

        #region .: Static :.

        internal static bool SearchToolbox(Stream activeUri) {
            byte[] pdfLeadFormat = new byte[14];
            // All 14 bytes compared below are read; past the end of a shorter stream they stay
            // zero.
            activeUri.Read(pdfLeadFormat, 0, pdfLeadFormat.Length);
            // Rewinds, so the next probe or the loader reads from the start.
            _ = activeUri.Seek(0L, SeekOrigin.Begin);

            // && binds tighter than ||, so there are three alternatives: bytes 0 to 3, bytes 8 to
            // 13, or bytes 0, 1, 5 and 6 all zero; an empty stream leaves the buffer all zero and
            // matches the third.
            bool variance =
                pdfLeadFormat[0] == 0x25 && pdfLeadFormat[1] == 0x45 && pdfLeadFormat[2] == 0x4F &&
                pdfLeadFormat[3] == 0x46 || // %EOF

                pdfLeadFormat[8] == 0x73 && pdfLeadFormat[9] == 0x74 && pdfLeadFormat[10] == 0x61 &&
                pdfLeadFormat[11] == 0x72 && pdfLeadFormat[12] == 0x74 && pdfLeadFormat[13] == 0x78
            ||  // startxref
                pdfLeadFormat[0] == 0 && pdfLeadFormat[1] == 0 && pdfLeadFormat[5] == 0 &&
                pdfLeadFormat[6] == 0; // null

            return variance;
        }

        #endregion
    }
}
