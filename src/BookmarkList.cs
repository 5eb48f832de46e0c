/*
 * A FileSite that looks up widths in a dictionary keyed by code and arrays in an optional second
 * dictionary, each with its own fallback. On a miss, CopyIcon falls back to ReduceMenuItem and may
 * divide it when the manager assigned through EnableActivity is a TemplateLoader. InsertActivator
 * falls back to ReplaceOptions. The array dictionary stays null until OrderEditor is set, and
 * OpenDockingPane reports whether that has happened.
 */
using System.Collections.Generic;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class BookmarkList : FileSite
    {

        private Dictionary<int, double> widths;

        private Dictionary<int, double[]> arrays;

        /// <summary>
        /// Starts from a constant; the EnableActivity setter overwrites it.
        /// </summary>
        private bool scaleWidths;

        private ActivatorManager manager;

        private double defaultWidth;

        private double[] fallbackValues;

        internal BookmarkList(string activeUri, double firstNames, double sessionToken, double outputAvailable, double categoryAvailable, double lastSyncObject, double userDataSet, double parentColor, double urlAvailable, double childContainer, double[] addressHandle) : base(activeUri, firstNames, sessionToken, outputAvailable, categoryAvailable, lastSyncObject, userDataSet, parentColor, urlAvailable, childContainer, addressHandle)
        {
            this.widths = new Dictionary<int, double>();
            this.scaleWidths = LineTableEditorAttribute.AllocateDockingPane(1406790) != 0;
            // The fallback array has a constant length and is passed to AllocateSymbol before
            // being stored.
            double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1406794)];
            LineTableEditorAttribute.AllocateSymbol(values, 1406798);
            this.fallbackValues = values;
        }

        internal override bool OpenDockingPane
        {
            get
            {
                return this.arrays != null;
            }
        }

        internal Dictionary<int, double> ReduceVector
        {
            get
            {
                return this.widths;
            }
            set
            {
                this.widths = value;
            }
        }

        internal Dictionary<int, double[]> OrderEditor
        {
            get
            {
                return this.arrays;
            }
            set
            {
                this.arrays = value;
            }
        }

        internal ActivatorManager EnableActivity
        {
            get
            {
                return this.manager;
            }
            set
            {
                this.manager = value;
                // A null manager, or any type other than TemplateLoader, turns scaling off.
                this.scaleWidths = this.manager is TemplateLoader;
            }
        }

        internal double ReduceMenuItem
        {
            get
            {
                return this.defaultWidth;
            }
            set
            {
                this.defaultWidth = value;
            }
        }

        internal double[] ReplaceOptions
        {
            get
            {
                return this.fallbackValues;
            }
            set
            {
                this.fallbackValues = value;
            }
        }

        /// <summary>
        /// Looks up the width for a code; on a miss it falls back to defaultWidth, which may then be
        /// divided when the scaling flag is set.
        /// </summary>
        internal override int CopyIcon(int activeUri)
        {
            double width = LineTableEditorAttribute.BuildAssembly(1406742);
            // TryGetValue leaves width at 0 on a miss, so the earlier initial value never survives;
            // the fallback below is what supplies it.
            if ((this.widths.TryGetValue(activeUri, out width) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1406750))
            {
                width = this.defaultWidth;
                if (this.scaleWidths)
                {
                    bool scale;
                    // Whether a missed code is scaled depends on its range. Two thresholds split
                    // the codes, each lower band takes a fixed flag, and the upper band compares
                    // the code against a third constant.
                    if (activeUri < LineTableEditorAttribute.AllocateDockingPane(1406754))
                    {
                        scale = LineTableEditorAttribute.AllocateDockingPane(1406774) != 0;
                    }
                    else if (activeUri < LineTableEditorAttribute.AllocateDockingPane(1406758))
                    {
                        scale = LineTableEditorAttribute.AllocateDockingPane(1406770) != 0;
                    }
                    else
                    {
                        scale = (activeUri > LineTableEditorAttribute.AllocateDockingPane(1406762) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1406766);
                    }
                    if (scale)
                    {
                        width /= LineTableEditorAttribute.BuildAssembly(1406778);
                    }
                }
            }

            // The cast truncates toward zero, so a stored width of 599.9 returns 599.
            return (int)width;
        }

        /// <summary>
        /// Throws if OrderEditor was never set, because arrays is dereferenced without a null
        /// check; check OpenDockingPane first.
        /// </summary>
        internal override double[] InsertActivator(int activeUri)
        {
            double[] result = null;
            if ((this.arrays.TryGetValue(activeUri, out result) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1406786))
            {
                // The same fallbackValues array is returned for every miss, so a caller that
                // writes into it changes what later misses return.
                result = this.fallbackValues;
            }
            return result;
        }
    }
}
