namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// A shading ready for painting: its dictionary, colour space, functions, bounds, optional
    /// background colour and the two transforms it is drawn with.
    /// </summary>
    public class MethodLayout
    {
        /// <summary>
        /// Key of the shading's background colour array. Its name comes from the program's hidden
        /// tables and is not known here, so it stays unset and no background is read.
        /// </summary>
        internal static readonly StubToken BackgroundKey;

        private PaneScope dictionary;
        private DockingPaneInfo colorSpace;
        private TreeNodeSerializer[] functions = new TreeNodeSerializer[0];
        private double[] bounds = new double[4];
        private double[] background;

        internal MethodLayout()
        {
            OpenDockingPane = new MenuItemCollection();
            CopyIcon = new MenuItemCollection();
        }

        /// <summary>
        /// The shading dictionary (a stream for the mesh kinds).
        /// </summary>
        internal PaneScope DisablePage { get { return dictionary; } }

        /// <summary>
        /// The colour space; null when the dictionary names none.
        /// </summary>
        internal DockingPaneInfo DeleteIcon { get { return colorSpace; } }

        /// <summary>
        /// The functions: empty when there is none, one entry for a single function, or one per
        /// entry of a function array.
        /// </summary>
        internal TreeNodeSerializer[] ExitMemory { get { return functions; } }

        /// <summary>
        /// The bounding box; all zero when the dictionary gives none.
        /// </summary>
        internal double[] EnablePage { get { return bounds; } }

        /// <summary>
        /// The background colour components, or null.
        /// </summary>
        internal double[] ShowContext { get { return background; } }

        /// <summary>
        /// True when a background colour is present.
        /// </summary>
        internal bool InsertActivator { get { return background != null; } }

        /// <summary>
        /// The pattern's own matrix.
        /// </summary>
        internal MenuItemCollection OpenDockingPane { get; set; }

        /// <summary>
        /// The transform from shading space to the space the page transform is applied to.
        /// </summary>
        internal MenuItemCollection CopyIcon { get; set; }

        /// <summary>
        /// Reads a shading dictionary; firstNames is handed on to the colour-space reader.
        /// </summary>
        internal static MethodLayout FreeOutline(PaneScope dictionary, int firstNames)
        {
            MethodLayout result = new MethodLayout();
            result.dictionary = dictionary;
            IconType space = dictionary[DomainList.variableList];
            if (space != null)
            {
                result.colorSpace = DockingPaneInfo.ReplaceOptions(space, firstNames);
            }
            IconType function = dictionary[DomainList.firstPropStore];
            if (function is ProjectCollection list)
            {
                result.functions = new TreeNodeSerializer[list.LoadDirectory];
                for (int i = 0; i < list.LoadDirectory; i++)
                {
                    if (list[i] is PaneScope entry)
                    {
                        result.functions[i] = TreeNodeSerializer.Reduce(entry);
                    }
                }
            }
            else if (function is PaneScope single)
            {
                result.functions = new TreeNodeSerializer[] { TreeNodeSerializer.Reduce(single) };
            }
            if (dictionary[DomainList.rootCancel] is ProjectCollection box && box.LoadDirectory >= 4)
            {
                result.bounds = box.SplitIcon();
            }
            if (BackgroundKey != null && dictionary[BackgroundKey] is ProjectCollection background)
            {
                result.background = background.SplitIcon();
            }
            return result;
        }
    }
}
