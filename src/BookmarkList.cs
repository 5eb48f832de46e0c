using System.Collections.Generic;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Font whose widths come from a code-to-width dictionary, with a default width and an optional
    /// scaling for some code ranges when the backing manager is a TemplateLoader.
    /// </summary>
    internal class BookmarkList : FileSite
    {

        private Dictionary<int, double> fontCollection;

        private Dictionary<int, double[]> messageID;

        private bool generatorMap;

        private ActivatorManager activeFilter;

        private double nodeToken;

        private double[] valuesEnabled;

        /// <summary>
        /// The per-code array map starts null, so OpenDockingPane reports false until OrderEditor
        /// is assigned.
        /// </summary>
        internal BookmarkList(string activeUri, double firstNames, double sessionToken, double outputAvailable, double categoryAvailable, double lastSyncObject, double userDataSet, double parentColor, double urlAvailable, double childContainer, double[] addressHandle) : base(activeUri, firstNames, sessionToken, outputAvailable, categoryAvailable, lastSyncObject, userDataSet, parentColor, urlAvailable, childContainer, addressHandle)
        {
            this.fontCollection = new Dictionary<int, double>();
            this.generatorMap = LineTableEditorAttribute.AllocateDockingPane(1406790) != 0;
            // The fallback array is sized and filled from table values here; InsertActivator
            // returns this same instance for every missing code.
            double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1406794)];
            LineTableEditorAttribute.AllocateSymbol(values, 1406798);
            this.valuesEnabled = values;
        }

        internal override bool OpenDockingPane
        {
            get
            {
                return this.messageID != null;
            }
        }

        internal Dictionary<int, double> ReduceVector
        {
            get
            {
                return this.fontCollection;
            }
            set
            {
                this.fontCollection = value;
            }
        }

        internal Dictionary<int, double[]> OrderEditor
        {
            get
            {
                return this.messageID;
            }
            set
            {
                this.messageID = value;
            }
        }

        internal ActivatorManager EnableActivity
        {
            get
            {
                return this.activeFilter;
            }
            // Assigning the manager also recomputes the scaling flag, so the flag set in the
            // constructor only holds until the first assignment.
            set
            {
                this.activeFilter = value;
                this.generatorMap = this.activeFilter is TemplateLoader;
            }
        }

        internal double ReduceMenuItem
        {
            get
            {
                return this.nodeToken;
            }
            set
            {
                this.nodeToken = value;
            }
        }

        internal double[] ReplaceOptions
        {
            get
            {
                return this.valuesEnabled;
            }
            set
            {
                this.valuesEnabled = value;
            }
        }

        /// <summary>
        /// Looks up the width for a code; on a miss it falls back to nodeToken, which may then be
        /// divided when the scaling flag is set.
        /// </summary>
        internal override int CopyIcon(int activeUri)
        {
            double num = LineTableEditorAttribute.BuildAssembly(1406742);
            // TryGetValue leaves num at 0 on a miss, so the earlier initial value never survives;
            // the fallback below is what supplies it.
            if ((this.fontCollection.TryGetValue(activeUri, out num) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1406750))
            {
                num = this.nodeToken;
                if (this.generatorMap)
                {
                    bool scale;
                    // The code range splits into three bands; each band chooses whether the
                    // fallback width is divided.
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
                        num /= LineTableEditorAttribute.BuildAssembly(1406778);
                    }
                }
            }

            // The cast truncates toward zero, so a fractional width such as 499.7 becomes 499.
            return (int)num;
        }

        /// <summary>
        /// Throws if OrderEditor was never set, because messageID is dereferenced without a null
        /// check; check OpenDockingPane first.
        /// </summary>
        internal override double[] InsertActivator(int activeUri)
        {
            double[] result = null;
            if ((this.messageID.TryGetValue(activeUri, out result) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1406786))
            {
                result = this.valuesEnabled;
            }
            return result;
        }
    }
}
