/*
 * Evaluates a function split into segments. The input coordinate is clamped, the segment it falls
 * in is found from a list of boundaries, and the coordinate is remapped into that segment's encode
 * bounds. The matching child in a ViewTable then finishes the evaluation. The children live in a
 * ProjectCollection stored under nodeCollection in FormatTreeNode, and each constructor builds the
 * ViewTable from that collection. ShowToolbox may rewrite this object's range for a reduction, and
 * then passes the same request to every child.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace IXVAVIK.Applications.PDFXplorer
{
    public class ProjectManager : TreeNodeSerializer
    {
        /// <summary>
        /// Child tables indexed by segment, set in the constructors and exposed read-only through
        /// RebuildBuilder.
        /// </summary>
        protected ViewTable categoryAvailable;

        #region Constructors and initialiser

        /// <summary>
        /// General class constructor, using base constructor
        /// </summary>
        internal ProjectManager(PaneScope scope)
            : base(scope)
        {
            this.categoryAvailable = null;
            // Reuses a ProjectCollection already stored under nodeCollection, or stores a new
            // empty one, so the node always holds a collection before ViewTable is built from it.
            ProjectCollection array =
                this.FormatTreeNode[DomainList.nodeCollection] as ProjectCollection;
            if (array == null)
            {
                array = new ProjectCollection();
                this.FormatTreeNode[DomainList.nodeCollection] = array;
            }
            this.categoryAvailable = new ViewTable(array);
        }

        public ProjectManager() : base()
        {
            this.categoryAvailable = null;
            // Always starts with a new empty collection, then stores a value from
            // LineTableEditorAttribute under nextSyncObject, as Database's parameterless
            // constructor does with its own value.
            ProjectCollection fTable = new ProjectCollection();
            this.FormatTreeNode[DomainList.nodeCollection] = fTable;
            this.categoryAvailable = new ViewTable(fTable);

            this.FormatTreeNode[DomainList.nextSyncObject] =
                new ContextHelper(LineTableEditorAttribute.BuildAssembly(37205));
        }
        #region Public Properties
        public ViewTable RebuildBuilder
        {
            get { return this.categoryAvailable; }
        }
        /// <summary>
        /// Boundaries between segments, read as doubles from parentUrl. The getter returns null
        /// when the entry is missing; the setter rejects null. AllocateSymbol indexes the array
        /// without a check.
        /// </summary>
        public double[] ResolveSelection
        {
            get
            {
                double[] result = null;
                ProjectCollection coll =
                    this.FormatTreeNode[DomainList.parentUrl] as ProjectCollection;
                if (coll != null)
                {
                    result = coll.SplitIcon();
                }
                return result;
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException
                        (ToolboxStream.ListImage(13451));
                }
                this.FormatTreeNode[DomainList.parentUrl]
                    = new ProjectCollection(value);
            }
        }
        /// <summary>
        /// Encode bounds per segment. Unlike Database's property, the setter rejects null. The
        /// getter still returns null if the entry was never set, and AllocateSymbol then builds
        /// defaults.
        /// </summary>
        public double[] EnableVector
        {
            get
            {
                double[] result = null;
                ProjectCollection coll =
                    this.FormatTreeNode[DomainList.syncObjectSet] as ProjectCollection;
                if (coll != null)
                {
                    result = coll.SplitIcon();
                }
                return result;
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException
                        (ToolboxStream.ListImage(50612));
                }
                this.FormatTreeNode[DomainList.syncObjectSet]
                    = new ProjectCollection(value);
            }
        }
        #endregion
        /// <summary>
        /// Clamps one coordinate of layout in place, so the caller's array is changed. It then
        /// finds segment i, remaps that coordinate into the segment's encode bounds, and hands the
        /// same array to categoryAvailable[i].
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override double[] AllocateSymbol(double[] layout)
        {
            int i;
            double range, domain;

            int number = categoryAvailable.Count;
            // Search for which domain the input belongs to
            double[] Scale = ResolveSelection;
            double[] scaleVector = BuildSymbol;
            double[] domainRange = EnableVector;
            if (domainRange == null)
            {
                // Default encode bounds: every segment gets the same pair of fixed values.
                domainRange = new double[LineTableEditorAttribute.AllocateDockingPane(36953) * number];
                for (i = LineTableEditorAttribute.AllocateDockingPane(36957);
                        i < number; i += LineTableEditorAttribute.AllocateDockingPane(36989))
                {
                    domainRange[LineTableEditorAttribute.AllocateDockingPane(36961) * i] = LineTableEditorAttribute.BuildAssembly(36965);
                    domainRange[LineTableEditorAttribute.AllocateDockingPane(36973) * i + LineTableEditorAttribute.AllocateDockingPane(36977)] = LineTableEditorAttribute.BuildAssembly(36981);
                }
            }
            // Constrain Input
            layout[LineTableEditorAttribute.AllocateDockingPane(36993)] = (layout[LineTableEditorAttribute.AllocateDockingPane(36997)] > scaleVector[LineTableEditorAttribute.AllocateDockingPane(37001)])
                ? scaleVector[LineTableEditorAttribute.AllocateDockingPane(37021)]
                : (layout[LineTableEditorAttribute.AllocateDockingPane(37005)] < scaleVector[LineTableEditorAttribute.AllocateDockingPane(37009)])
                ? scaleVector[LineTableEditorAttribute.AllocateDockingPane(37017)]
                : layout[LineTableEditorAttribute.AllocateDockingPane(37013)];
            // Scans the boundaries and stops at the first one greater than the input. If none is
            // greater, i ends at the loop limit, which selects the last segment.
            for (i = LineTableEditorAttribute.AllocateDockingPane(37025);
                    i < number - LineTableEditorAttribute.AllocateDockingPane(37037); i += LineTableEditorAttribute.AllocateDockingPane(37033))
            {
                if (layout[LineTableEditorAttribute.AllocateDockingPane(37029)] < Scale[i])
                {
                    break; // found the domain
                }
            }
            // Picks segment i's outer bounds. The ends come from BuildSymbol's bounds and the
            // inner sides from neighbouring entries of Scale; a single-segment table uses both
            // BuildSymbol bounds.
            if (i == 0 && number == LineTableEditorAttribute.AllocateDockingPane(37041))
            {
                domain = scaleVector[LineTableEditorAttribute.AllocateDockingPane(37049)];
                range = scaleVector[LineTableEditorAttribute.AllocateDockingPane(37053)];
            }
            else if (i == LineTableEditorAttribute.AllocateDockingPane(37057))
            {
                domain = scaleVector[LineTableEditorAttribute.AllocateDockingPane(37061)];
                range = Scale[LineTableEditorAttribute.AllocateDockingPane(37065)];
            }
            else if (i == number - LineTableEditorAttribute.AllocateDockingPane(37069))
            {
                domain = Scale[number - LineTableEditorAttribute.AllocateDockingPane(37073)];
                range = scaleVector[LineTableEditorAttribute.AllocateDockingPane(37077)];
            }
            else
            {
                domain = Scale[i - LineTableEditorAttribute.AllocateDockingPane(37081)];
                range = Scale[i];
            }

            // Do the transform
            layout[LineTableEditorAttribute.AllocateDockingPane(37085)] =
                PartitionLayout.ListImage(layout[LineTableEditorAttribute.AllocateDockingPane(37089)],
                        domain, range,
                        domainRange[LineTableEditorAttribute.AllocateDockingPane(37093) * i],
                        domainRange[LineTableEditorAttribute.AllocateDockingPane(37097) * i + LineTableEditorAttribute.AllocateDockingPane(37101)]);
            // The child gets the remapped array and its result is returned unchanged. An i beyond
            // categoryAvailable's count would throw.
            return categoryAvailable[i].AllocateSymbol(layout);
        }

        /// <summary>
        /// Rewrites this object's own range only for a Reduction request with the matching range
        /// length. Unlike Database, it does not return early for other requests.
        /// </summary>
        internal override void ShowToolbox(DockingPaneInfo layout)
        {
            DomainSet whoList = (layout.ReduceMenuItem);
            if (whoList == DomainSet.Reduction)
            {
                double[] range = DisablePage;
                if (range.Length == LineTableEditorAttribute.AllocateDockingPane(37109))
                {
                    double[] rangeMax = new double[LineTableEditorAttribute.AllocateDockingPane(37113)];

                    // Each new bound is a sum of three range entries, each times a fixed
                    // coefficient, as in Database.ShowToolbox.
                    rangeMax[LineTableEditorAttribute.AllocateDockingPane(37117)] = LineTableEditorAttribute.BuildAssembly(37121) * range[LineTableEditorAttribute.AllocateDockingPane(37129)]
                        + LineTableEditorAttribute.BuildAssembly(37133) * range[LineTableEditorAttribute.AllocateDockingPane(37141)]
                        + LineTableEditorAttribute.BuildAssembly(37145) * range[LineTableEditorAttribute.AllocateDockingPane(37153)];
                    rangeMax[LineTableEditorAttribute.AllocateDockingPane(37157)] = LineTableEditorAttribute.BuildAssembly(37161) * range[LineTableEditorAttribute.AllocateDockingPane(37169)]
                        + LineTableEditorAttribute.BuildAssembly(37173) * range[LineTableEditorAttribute.AllocateDockingPane(37181)]
                        + LineTableEditorAttribute.BuildAssembly(37185) * range[LineTableEditorAttribute.AllocateDockingPane(37193)];
                    DisablePage = rangeMax;
                }
            }

            // Every request, reduction or not, is forwarded to each child so that all segments are
            // converted together.
            for (int i = LineTableEditorAttribute.AllocateDockingPane(37197); i < categoryAvailable.Count; i += LineTableEditorAttribute.AllocateDockingPane(37201))
            {
                categoryAvailable[i].ShowToolbox(layout);
            }
        }
        #endregion
    }
}
