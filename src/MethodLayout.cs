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

        private PaneScope activeUri;
        private DockingPaneInfo firstNames;
        private TreeNodeSerializer[] sessionToken = new TreeNodeSerializer[0];
        private double[] outputAvailable = new double[4];
        private double[] categoryAvailable;

        internal MethodLayout()
        {
            OpenDockingPane = new MenuItemCollection();
            CopyIcon = new MenuItemCollection();
        }

        /// <summary>
        /// The shading dictionary (a stream for the mesh kinds).
        /// </summary>
        internal PaneScope DisablePage { get { return activeUri; } }

        /// <summary>
        /// The colour space; null when the dictionary names none.
        /// </summary>
        internal DockingPaneInfo DeleteIcon { get { return firstNames; } }

        /// <summary>
        /// The functions: empty when there is none, one entry for a single function, or one per
        /// entry of a function array.
        /// </summary>
        internal TreeNodeSerializer[] ExitMemory { get { return sessionToken; } }

        /// <summary>
        /// The bounding box; all zero when the dictionary gives none.
        /// </summary>
        internal double[] EnablePage { get { return outputAvailable; } }

        /// <summary>
        /// The background colour components, or null.
        /// </summary>
        internal double[] ShowContext { get { return categoryAvailable; } }

        /// <summary>
        /// True when a background colour is present.
        /// </summary>
        internal bool InsertActivator { get { return categoryAvailable != null; } }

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
        internal static MethodLayout FreeOutline(PaneScope activeUri, int firstNames)
        {
            MethodLayout result = new MethodLayout();
            result.activeUri = activeUri;
            IconType space = activeUri[DomainList.variableList];
            if (space != null)
            {
                result.firstNames = DockingPaneInfo.ReplaceOptions(space, firstNames);
            }
            IconType function = activeUri[DomainList.firstPropStore];
            if (function is ProjectCollection list)
            {
                result.sessionToken = new TreeNodeSerializer[list.LoadDirectory];
                for (int i = 0; i < list.LoadDirectory; i++)
                {
                    if (list[i] is PaneScope entry)
                    {
                        result.sessionToken[i] = TreeNodeSerializer.Reduce(entry);
                    }
                }
            }
            else if (function is PaneScope single)
            {
                result.sessionToken = new TreeNodeSerializer[] { TreeNodeSerializer.Reduce(single) };
            }
            if (activeUri[DomainList.rootCancel] is ProjectCollection box && box.LoadDirectory >= 4)
            {
                result.outputAvailable = box.SplitIcon();
            }
            if (BackgroundKey != null && activeUri[BackgroundKey] is ProjectCollection background)
            {
                result.categoryAvailable = background.SplitIcon();
            }
            return result;
        }
    }
}
