/*
 * One line of ActivatorSite items: AttachToolbar adds items, SplitDrive merges neighbours that
 * accept each other, FormatTreeNode trims empty RegistryInfo nodes at the end, and OrderStream
 * returns the items in layout order. Its metrics aggregate the items, EnableNetwork places the
 * line within a width, and CloseReference creates a fresh resolver of the same kind. Subclasses
 * override the insertion and trimming steps and use parentColor and urlAvailable to track runs of
 * one direction.
 */
using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class StoreResolver
    {
        protected ActivityLayout activeUri;

        private bool firstNames;

        private bool sessionToken;

        private bool outputAvailable;

        private DiskFactory categoryAvailable;

        private double lastSyncObject;

        private double userDataSet;

        /// <summary>
        /// Last RegistryInfo node with a non-empty FreeSolution that a subclass AttachToolbar
        /// handled; it stays null until then.
        /// </summary>
        protected RegistryInfo parentColor;

        /// <summary>
        /// Insertion index for the current run of nodes in subclasses; it starts at 0.
        /// </summary>
        protected int urlAvailable;

        internal StoreResolver()
        {
            activeUri = new ActivityLayout();

            urlAvailable = 0;
            
            parentColor = null;
        }

        /// <summary>
        /// Gets inner item layout.
        /// </summary>
        internal ActivityLayout BuildSymbol => activeUri;

        internal double DisablePage
        {
            get {
                // Starting from 0 means an empty line reports 0 and a negative item value never
                // wins.
                double maximum = 0;

                for (int index = 0; index < activeUri.Count; index++) {
                    maximum = Math.Max(maximum, activeUri[index].DisablePage);
                }

                return maximum;
            }
        }

        internal double Reduce
        {
            get {
                double maximum = 0;

                for (int index = 0; index < activeUri.Count; index++) {
                    maximum = Math.Max(maximum, activeUri[index].Reduce);
                }

                return maximum;
            }
        }

        internal double EnablePage
        {
            get {
                double total = 0;

                for (int index = 0; index < activeUri.Count; index++) {
                    total += activeUri[index].EnablePage;
                }

                return total;
            }
        }

        internal bool DeleteIcon
        {
            get => firstNames;
            set => firstNames = value;
        }

        internal bool OpenDockingPane
        {
            get => sessionToken;
            set => sessionToken = value;
        }

        internal bool CopyIcon
        {
            get => outputAvailable;
            set => outputAvailable = value;
        }

        internal DiskFactory InsertActivator
        {
            get => categoryAvailable;
            set => categoryAvailable = value;
        }

        internal double ShowContext
        {
            get => lastSyncObject;
            set => lastSyncObject = value;
        }

        internal double EnableVector
        {
            get => userDataSet;
            set => userDataSet = value;
        }

        internal virtual ActivityLayout OrderStream()
        {
            return activeUri;
        }

        /// <summary>
        /// Returns the horizontal start of the line within the available width width. The
        /// value starts from the left indent, then centre or right alignment adds part or all of
        /// the free space.
        /// </summary>
        internal static double EnableNetwork(StoreResolver line, double width)
        {
            // Leading comes from DeleteConfig.EnablePage unless DeleteConfig is null or
            // OpenDockingPane is set. With width 100, EnableVector 10, EnableNetwork 5, no leading
            // and EnablePage 40, freeSpace is 85 and start is 10; centre then gives 32.5 and right
            // gives 55.
            double leading = line.InsertActivator.DeleteConfig == null || line.OpenDockingPane ? 0 : line.InsertActivator.DeleteConfig.EnablePage;
            double freeSpace = width - line.InsertActivator.EnableVector - line.InsertActivator.EnableNetwork - leading;
            double start = line.InsertActivator.EnableVector + leading;

            // ShowContext shifts the start: it is added when OpenDockingPane is set and the value
            // is at least 1.0, subtracted when OpenDockingPane is clear and the value is below
            // 1.0, and ignored in the other two cases.
            if (line.OpenDockingPane && line.InsertActivator.ShowContext >= 1.0) {
                start += line.InsertActivator.ShowContext;
            }

            if (!line.OpenDockingPane && line.InsertActivator.ShowContext < 1.0) {
                start -= line.InsertActivator.ShowContext;
            }

            if (line.InsertActivator.EnablePage == TextAlignment.Center) {
                start += (freeSpace - line.EnablePage) / 2.0;
            } else if (line.InsertActivator.EnablePage == TextAlignment.Right) {
                start = start + freeSpace - line.EnablePage;
            }

            return start;
        }

        internal virtual void AttachToolbar(ActivatorSite activeUri)
        {
            this.activeUri.Add(activeUri);
        }

        internal void SplitDrive()
        {
            // index2 moves past a neighbour only by removal: after index absorbs index2, the
            // merged item is tested against the next one. So for A, B, C where A takes B, A is
            // then compared with C.
            int index = 0, index2 = 0 + 1;

            while (true) {
                if (index2 >= activeUri.Count)
                    break;

                if (activeUri[index].CopyIcon(activeUri[index2])) {
                    activeUri[index].InsertActivator(activeUri[index2]);
                    activeUri.RemoveAt(index2);
                } else {
                    index++;
                    index2 = index + 1;
                }
            }
        }

        internal virtual void FormatTreeNode()
        {
            RegistryInfo node;

            // Walks from the end, calling DisableFunction on each RegistryInfo node and dropping
            // nodes with an empty TestRegistry until it finds one with text. Index 0 is never
            // removed, so a line always keeps its first item.
            for (int index = activeUri.Count - 1; index >= 0; index--) {
                node = activeUri[index] as RegistryInfo;

                if (node != null) {
                    node.DisableFunction();

                    if (node.TestRegistry == string.Empty) {
                        if (index > 0)
                            activeUri.RemoveAt(index);
                    } else
                        break;
                }
            }
        }

        /// <summary>
        /// Factory for the next line; subclasses return their own type.
        /// </summary>
        internal virtual StoreResolver CloseReference()
        {
            return new StoreResolver();
        }
    }
}
