/*
 * An annotation, derived from FunctionManager, that keeps any number of point lists in its
 * dictionary under DomainList.rootLock, with an optional ContextSet border. Point lists assigned
 * through EnableMenuItem are held in pendingPointLists. StorePointLists writes them to the
 * dictionary at once when propStoreHandle is set; otherwise ToggleSymbol writes them later.
 * StorePointLists also recomputes the rectangle under DomainList.lineList from the points'
 * extremes, then calls UncheckOptions. That method builds an appearance whose content draws each
 * stored list relative to the bounding box, using the border's color, width and dash pattern.
 * PrintQueue, RebuildStore and CheckRegistry write and read the border attributes and point lists
 * as XML.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using GARSALIX.Components.PDF4NET.Core.Xml;
    using XmlWriter = System.Xml.XmlWriter;

    /// <summary>
    /// Annotation made of lists of freehand points.
    /// </summary>
    public class GroupSettings : FunctionManager
    {
        #region Private variables

        /// <summary>
        /// Point lists waiting to be stored in the annotation dictionary.
        /// </summary>
        private XmlFileLoader[][] pendingPointLists;

        /// <summary>
        /// The border of the annotation.
        /// </summary>
        private ContextSet border;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="GroupSettings"/> class.
        /// </summary>
        public GroupSettings()
        {
            // The default constructor seeds the dictionary with an empty point-list collection
            // under rootLock, so the EnableMenuItem getter and UncheckOptions find a collection
            // rather than a missing entry.
            LoadClient[DomainList.cancelMap] = DomainList.activeContainer;
            LoadClient[DomainList.rootLock] = new ProjectCollection();

            // The starting rectangle under lineList is built from constant values. StorePointLists
            // replaces it with one derived from the points once any non-null point is stored.
            double[] rectangle = new double[LineTableEditorAttribute.AllocateDockingPane(2656730)];
            rectangle[LineTableEditorAttribute.AllocateDockingPane(2656734)] = LineTableEditorAttribute.BuildAssembly(2656738);
            rectangle[LineTableEditorAttribute.AllocateDockingPane(2656746)] = LineTableEditorAttribute.BuildAssembly(2656750);
            LoadClient[DomainList.lineList] = new ProjectCollection(rectangle);

            // This entry under lastName matters on reload: the loading constructor creates a
            // default border when lastName is present and no border dictionary exists.
            double[] color = new double[LineTableEditorAttribute.AllocateDockingPane(2656758)];
            color[LineTableEditorAttribute.AllocateDockingPane(2656762)] = LineTableEditorAttribute.BuildAssembly(2656766);
            LoadClient[DomainList.lastName] = new ProjectCollection(color);

            // queryDisposed is set by casting a constant integer to ProcessSerializer; the loading
            // constructor does the same with its own constant.
            queryDisposed = (ProcessSerializer)LineTableEditorAttribute.AllocateDockingPane(2656774);
            // The border gets this annotation through FormatNetwork, as does any border assigned
            // later through BuildPane.
            border = new ContextSet();
            border.FormatNetwork = this;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GroupSettings"/> class from an existing dictionary.
        /// </summary>
        /// <param name="dictionary">The annotation dictionary.</param>
        internal GroupSettings(PaneScope dictionary) : base(dictionary)
        {
            // The loading constructor creates a border only when the condition below holds.
            // Otherwise the field stays null: BuildPane then returns null and PrintQueue writes no
            // border attributes.
            queryDisposed = (ProcessSerializer)LineTableEditorAttribute.AllocateDockingPane(2656778);
            // The as cast yields null both when the currentContainer entry is missing and when it
            // holds another type, so both cases fall through to the lastName test.
            PaneScope borderDictionary = dictionary[DomainList.currentContainer] as PaneScope;
            bool hasBorder = borderDictionary != null
                ? LineTableEditorAttribute.AllocateDockingPane(2656782) != 0
                : dictionary[DomainList.lastName] != null;

            if (hasBorder)
            {
                // With a border dictionary the border is read from it; when only the lastName
                // entry exists, a border with default settings is created instead.
                border = borderDictionary != null ? new ContextSet(borderDictionary) : new ContextSet();
                border.FormatNetwork = this;
            }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the point lists.
        /// </summary>
        public XmlFileLoader[][] EnableMenuItem
        {
            get
            {
                // The getter builds new arrays from the dictionary on every call. Changing a
                // returned point affects nothing until the arrays are assigned back, which is what
                // the DeleteRegistry setter does.
                XmlFileLoader[][] pointLists = null;
                ProjectCollection lists = LoadClient[DomainList.rootLock] as ProjectCollection;

                // When the rootLock entry is missing or not a ProjectCollection, a constant
                // decides the branch; otherwise the list count must exceed a constant, and
                // pointLists stays null when it does not.
                if (lists == null
                    ? LineTableEditorAttribute.AllocateDockingPane(2656062) != 0
                    : lists.LoadDirectory > LineTableEditorAttribute.AllocateDockingPane(2656058))
                {
                    pointLists = new XmlFileLoader[lists.LoadDirectory][];

                    for (int i = LineTableEditorAttribute.AllocateDockingPane(2656066); i < pointLists.Length; i += LineTableEditorAttribute.AllocateDockingPane(2656094))
                    {
                        // An entry that is not a ProjectCollection leaves its slot in pointLists
                        // null, so callers can meet null inner arrays.
                        ProjectCollection coordinates = lists[i] as ProjectCollection;

                        if (coordinates != null)
                        {
                            // The point count is the stored value count divided by a constant;
                            // integer division drops any remainder, so an incomplete trailing
                            // point is not returned.
                            pointLists[i] = new XmlFileLoader[coordinates.LoadDirectory / LineTableEditorAttribute.AllocateDockingPane(2656070)];

                            for (int j = LineTableEditorAttribute.AllocateDockingPane(2656074); j < pointLists[i].Length; j += LineTableEditorAttribute.AllocateDockingPane(2656090))
                            {
                                double x = coordinates.EditStream(LineTableEditorAttribute.AllocateDockingPane(2656078) * j);
                                double y = coordinates.EditStream(LineTableEditorAttribute.AllocateDockingPane(2656082) * j + LineTableEditorAttribute.AllocateDockingPane(2656086));

                                // When TogglePage is set, each point read back passes through
                                // SymbolManager.ConnectPage with it. StorePointLists passes each
                                // point through SymbolManager.ListImage with propStoreHandle
                                // before storing.
                                if (TogglePage != null)
                                {
                                    pointLists[i][j] = SymbolManager.ConnectPage(new XmlFileLoader(x, y), TogglePage);
                                }
                                else
                                {
                                    pointLists[i][j] = new XmlFileLoader(x, y);
                                }
                            }
                        }
                    }
                }

                return pointLists;
            }

            set
            {
                // The value is always kept in pendingPointLists, so ToggleSymbol can store it
                // later when no propStoreHandle is available yet.
                pendingPointLists = value;

                if (value == null)
                {
                    // Null clears the stored lists at once. pendingPointLists is then null too, so
                    // ToggleSymbol has nothing to store.
                    LoadClient[DomainList.rootLock] = null;
                }
                else if (propStoreHandle != null)
                {
                    // With propStoreHandle available, the lists are converted and stored now,
                    // which also recomputes the rectangle and rebuilds the appearance; otherwise
                    // storage waits for ToggleSymbol.
                    StorePointLists(pendingPointLists);
                }
            }
        }

        /// <summary>
        /// Gets or sets the border.
        /// </summary>
        public ContextSet BuildPane
        {
            get
            {
                return border;
            }

            set
            {
                border = value;

                if (border != null)
                {
                    // The border's DisconnectFile value goes under currentContainer, the key the
                    // loading constructor reads a border from. The appearance is then rebuilt
                    // because the stroke depends on the border.
                    LoadClient[DomainList.currentContainer] = border.DisconnectFile;
                    border.FormatNetwork = this;
                    UncheckOptions(LineTableEditorAttribute.AllocateDockingPane(2656098) != 0);
                }
                else
                {
                    // A null border removes the entry named by the ToolboxStream key. In this
                    // branch the appearance is not rebuilt.
                    LoadClient.UnregisterPane(ToolboxStream.ListImage(371369));
                }
            }
        }

        /// <summary>
        /// Gets or sets the location; setting it moves every point.
        /// </summary>
        public override ProcessLayout DeleteRegistry
        {
            get
            {
                return base.DeleteRegistry;
            }

            set
            {
                // A null location is rejected before any point is read.
                if (value == null)
                {
                    throw new ArgumentNullException(ToolboxStream.ListImage(371203));
                }

                // The offset is the new location minus the current one. For example, a current
                // location of (10, 20) and a new one of (15, 18) give an offset of (5, -2), and
                // every point moves by it.
                double offsetX = value.FormatNetwork - base.DeleteRegistry.FormatNetwork;
                double offsetY = value.BuildAssembly - base.DeleteRegistry.BuildAssembly;
                // The getter returns a copy, so the loop below changes only this copy until it is
                // assigned back.
                XmlFileLoader[][] pointLists = EnableMenuItem;

                if (pointLists == null)
                {
                    // Without stored point lists nothing changes and the setter returns.
                    return;
                }

                for (int i = LineTableEditorAttribute.AllocateDockingPane(2656102); i < pointLists.Length; i += LineTableEditorAttribute.AllocateDockingPane(2656114))
                {
                    for (int j = LineTableEditorAttribute.AllocateDockingPane(2656106); j < pointLists[i].Length; j += LineTableEditorAttribute.AllocateDockingPane(2656110))
                    {
                        // Each point is shifted in place. The loop indexes pointLists[i] directly,
                        // so it relies on every inner array being present.
                        pointLists[i][j].AllocateDockingPane = pointLists[i][j].AllocateDockingPane + offsetX;
                        pointLists[i][j].DisconnectFile = pointLists[i][j].DisconnectFile + offsetY;
                    }
                }

                // Assigning through EnableMenuItem sends the moved points through its setter,
                // which stores them now or defers them, and recomputes the rectangle when stored.
                EnableMenuItem = pointLists;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Stores point lists that were deferred because propStoreHandle was unavailable when they
        /// were assigned. pendingPointLists is not cleared, so every call stores them again.
        /// </summary>
        protected override void ToggleSymbol(PackageResolver document)
        {
            if (pendingPointLists != null)
            {
                StorePointLists(pendingPointLists);
            }
        }

        /// <summary>
        /// Stores the point lists and updates the rectangle.
        /// </summary>
        /// <param name="pointLists">The point lists.</param>
        private void StorePointLists(XmlFileLoader[][] pointLists)
        {
            // The extremes start from constant values, and each stored point can widen them.
            double left = LineTableEditorAttribute.BuildAssembly(2656118);
            double bottom = LineTableEditorAttribute.BuildAssembly(2656126);
            double right = LineTableEditorAttribute.BuildAssembly(2656134);
            double top = LineTableEditorAttribute.BuildAssembly(2656142);
            // hasPoints starts from a constant and is set by each non-null point. The rectangle is
            // replaced only when it ends up true.
            bool hasPoints = LineTableEditorAttribute.AllocateDockingPane(2656150) != 0;
            ProjectCollection lists = new ProjectCollection();

            // A fresh collection goes into the dictionary before it is filled, so the old lists
            // are dropped even when no input list contributes any point.
            LoadClient[DomainList.rootLock] = lists;

            for (int i = LineTableEditorAttribute.AllocateDockingPane(2656154); i < pointLists.Length; i += LineTableEditorAttribute.AllocateDockingPane(2656178))
            {
                // A null inner array is judged by a constant; otherwise its length must exceed a
                // constant. Lists failing the test add no coordinate collection.
                if (pointLists[i] == null
                    ? LineTableEditorAttribute.AllocateDockingPane(2656162) != 0
                    : pointLists[i].Length > LineTableEditorAttribute.AllocateDockingPane(2656158))
                {
                    ProjectCollection coordinates = new ProjectCollection();

                    for (int j = LineTableEditorAttribute.AllocateDockingPane(2656166); j < pointLists[i].Length; j += LineTableEditorAttribute.AllocateDockingPane(2656174))
                    {
                        // Null points are skipped: they add no coordinates and do not affect the
                        // extremes.
                        if (pointLists[i][j] != null)
                        {
                            // The point is converted with propStoreHandle first, and both the
                            // stored coordinates and the extremes use the converted values.
                            XmlFileLoader point = SymbolManager.ListImage(pointLists[i][j], propStoreHandle);

                            // x is appended before y, so each point takes two consecutive entries.
                            // The getter, RemoveLine, UncheckOptions and RebuildStore read the
                            // coordinates back from this collection.
                            coordinates.ConnectFunction(new ContextHelper(point.AllocateDockingPane));
                            coordinates.ConnectFunction(new ContextHelper(point.DisconnectFile));

                            // For points (3, 7) and (9, 2), the extremes become left 3, right 9,
                            // bottom 2 and top 7, provided the starting values lie beyond them.
                            if (point.AllocateDockingPane < left)
                            {
                                left = point.AllocateDockingPane;
                            }

                            if (point.AllocateDockingPane > right)
                            {
                                right = point.AllocateDockingPane;
                            }

                            if (point.DisconnectFile < bottom)
                            {
                                bottom = point.DisconnectFile;
                            }

                            if (point.DisconnectFile > top)
                            {
                                top = point.DisconnectFile;
                            }

                            hasPoints = LineTableEditorAttribute.AllocateDockingPane(2656170) != 0;
                        }
                    }

                    // The coordinate collection is appended even when all of its points were null,
                    // so the stored list count matches the accepted input lists.
                    lists.ConnectFunction(coordinates);
                }
            }

            if (hasPoints)
            {
                // The new rectangle subtracts a constant margin from left and bottom and adds one
                // to right and top. With the extremes above and a margin m, it is (3-m, 2-m, 9+m,
                // 7+m).
                double[] rectangle = new double[LineTableEditorAttribute.AllocateDockingPane(2656182)];
                rectangle[LineTableEditorAttribute.AllocateDockingPane(2656186)] = left - LineTableEditorAttribute.BuildAssembly(2656190);
                rectangle[LineTableEditorAttribute.AllocateDockingPane(2656198)] = bottom - LineTableEditorAttribute.BuildAssembly(2656202);
                rectangle[LineTableEditorAttribute.AllocateDockingPane(2656210)] = right + LineTableEditorAttribute.BuildAssembly(2656214);
                rectangle[LineTableEditorAttribute.AllocateDockingPane(2656222)] = top + LineTableEditorAttribute.BuildAssembly(2656226);
                LoadClient[DomainList.lineList] = new ProjectCollection(rectangle);
            }

            // The appearance is rebuilt after every store, whether or not the rectangle changed.
            UncheckOptions(LineTableEditorAttribute.AllocateDockingPane(2656234) != 0);
        }

        /// <summary>
        /// Enlarges the rectangle when the stored points lie outside it.
        /// </summary>
        internal void RemoveLine()
        {
            // RemoveLine computes the extremes from the coordinates already in the dictionary,
            // using the stored values as they are, with no SymbolManager conversion.
            double left = LineTableEditorAttribute.BuildAssembly(2656238);
            double bottom = LineTableEditorAttribute.BuildAssembly(2656246);
            double right = LineTableEditorAttribute.BuildAssembly(2656254);
            double top = LineTableEditorAttribute.BuildAssembly(2656262);
            double x, y;
            bool hasPoints = LineTableEditorAttribute.AllocateDockingPane(2656270) != 0;
            ProjectCollection lists = LoadClient[DomainList.rootLock] as ProjectCollection;

            if (lists == null
                ? LineTableEditorAttribute.AllocateDockingPane(2656278) != 0
                : lists.LoadDirectory > LineTableEditorAttribute.AllocateDockingPane(2656274))
            {
                // Each coordinate collection is read as whole points, with the count from integer
                // division, as in the EnableMenuItem getter.
                for (int i = LineTableEditorAttribute.AllocateDockingPane(2656282); i < lists.LoadDirectory; i += LineTableEditorAttribute.AllocateDockingPane(2656314))
                {
                    ProjectCollection coordinates = lists[i] as ProjectCollection;

                    if (coordinates != null)
                    {
                        int count = coordinates.LoadDirectory / LineTableEditorAttribute.AllocateDockingPane(2656286);

                        for (int j = LineTableEditorAttribute.AllocateDockingPane(2656290); j < count; j += LineTableEditorAttribute.AllocateDockingPane(2656310))
                        {
                            x = coordinates.EditStream(LineTableEditorAttribute.AllocateDockingPane(2656294) * j);
                            y = coordinates.EditStream(LineTableEditorAttribute.AllocateDockingPane(2656298) * j + LineTableEditorAttribute.AllocateDockingPane(2656302));

                            if (x < left)
                            {
                                left = x;
                            }

                            if (x > right)
                            {
                                right = x;
                            }

                            if (y < bottom)
                            {
                                bottom = y;
                            }

                            if (y > top)
                            {
                                top = y;
                            }

                            hasPoints = LineTableEditorAttribute.AllocateDockingPane(2656306) != 0;
                        }
                    }
                }
            }

            // The rectangle is considered only when categoryInstance has no dataHandle entry;
            // otherwise the method does no more than compute the extremes.
            if (categoryInstance[DomainList.dataHandle] == null)
            {
                FileEditor boundingBox = ReplaceAssembly;
                bool outside;

                // The bounding box is tested with CloseReference at the lower-left and upper-right
                // extremes. If there are no points or the lower-left test passes, the upper-right
                // test decides; otherwise a constant decides.
                if (!hasPoints || boundingBox.CloseReference(left, bottom))
                {
                    outside = boundingBox.CloseReference(right, top) == (LineTableEditorAttribute.AllocateDockingPane(2656318) != 0);
                }
                else
                {
                    outside = LineTableEditorAttribute.AllocateDockingPane(2656322) != 0;
                }

                if (outside)
                {
                    // The replacement uses the same margin arithmetic as StorePointLists. It is
                    // built from the points' extremes alone, not merged with the current
                    // rectangle.
                    double[] rectangle = new double[LineTableEditorAttribute.AllocateDockingPane(2656326)];
                    rectangle[LineTableEditorAttribute.AllocateDockingPane(2656330)] = left - LineTableEditorAttribute.BuildAssembly(2656334);
                    rectangle[LineTableEditorAttribute.AllocateDockingPane(2656342)] = bottom - LineTableEditorAttribute.BuildAssembly(2656346);
                    rectangle[LineTableEditorAttribute.AllocateDockingPane(2656354)] = right + LineTableEditorAttribute.BuildAssembly(2656358);
                    rectangle[LineTableEditorAttribute.AllocateDockingPane(2656366)] = top + LineTableEditorAttribute.BuildAssembly(2656370);
                    LoadClient[DomainList.lineList] = new ProjectCollection(rectangle);
                }
            }
        }

        /// <summary>
        /// Builds the appearance stream.
        /// </summary>
        /// <param name="regenerate">Whether the appearance is rebuilt.</param>
        internal override void UncheckOptions(bool regenerate)
        {
            // When rootPath is set, nothing is rebuilt and the existing appearance entries stay as
            // they are.
            if (!rootPath)
            {
                // The appearance gets fixed type entries from DomainList, plus a value under
                // nodeHandle wrapped from a constant.
                PcitureLayout appearance = new PcitureLayout();
                appearance[DomainList.dataInstance] = DomainList.syncObject;
                appearance[DomainList.cancelMap] = DomainList.dataCollection;
                appearance[DomainList.nodeHandle] = new ContextHelper(LineTableEditorAttribute.BuildAssembly(2656378));

                // The resources hold a procedure set with the single entry lockList, stored under
                // syncObjectID.
                ProjectCollection procSet = new ProjectCollection();
                procSet.ConnectFunction(DomainList.lockList);

                PaneScope resources = new PaneScope();
                resources[DomainList.syncObjectID] = procSet;

                // graphicsState is the first text written to the content stream; only the branch
                // below changes it.
                string graphicsState = "";

                // RegisterContext is compared against constant bounds. When the branch is taken,
                // one extended state gets RegisterContext under both namePosition and
                // propStoreToken and is registered under a fixed name in the resources.
                if (RegisterContext < LineTableEditorAttribute.BuildAssembly(2656386)
                    ? !(RegisterContext >= LineTableEditorAttribute.BuildAssembly(2656394)) == (LineTableEditorAttribute.AllocateDockingPane(2656402) != 0)
                    : LineTableEditorAttribute.AllocateDockingPane(2656406) != 0)
                {
                    XmlFile extGState = new XmlFile();
                    extGState[DomainList.dataInstance] = DomainList.userData;
                    extGState[DomainList.namePosition] = new ContextHelper(RegisterContext);
                    extGState[DomainList.propStoreToken] = new ContextHelper(RegisterContext);

                    PaneScope states = new PaneScope();
                    states[ToolboxStream.ListImage(647915)] = extGState;
                    resources[DomainList.userData] = states;
                    graphicsState = ToolboxStream.ListImage(658525);
                }

                // The resources are attached before the content is created, and graphicsState is
                // written to the fresh content first.
                appearance[DomainList.parentSyncObject] = resources;
                appearance.ReplaceCommand = new OptionsSet();
                IconFactory.ListImage(appearance.ReplaceCommand, graphicsState);

                FileEditor boundingBox = ReplaceAssembly;
                double width = boundingBox.PublishTreeNode;
                double height = boundingBox.AttachToolbar;
                // HideQueue supplies the rotation used both for the width and height swap below
                // and for the matrix.
                int rotation = HideQueue;

                // For rotation values matching the listed constants, width and height swap and a
                // scale step is written. For a 100 by 50 box, width becomes 50 and height 100, so
                // ratioWidth is 100/50 = 2 and ratioHeight is 50/100 = 0.5.
                if (rotation == LineTableEditorAttribute.AllocateDockingPane(2656410)
                    || rotation == LineTableEditorAttribute.AllocateDockingPane(2656414)
                    || rotation == LineTableEditorAttribute.AllocateDockingPane(2656418)
                    ? LineTableEditorAttribute.AllocateDockingPane(2656426) != 0
                    : rotation == LineTableEditorAttribute.AllocateDockingPane(2656422))
                {
                    width = boundingBox.AttachToolbar;
                    height = boundingBox.PublishTreeNode;
                    double ratioWidth = boundingBox.PublishTreeNode / width;
                    double ratioHeight = boundingBox.AttachToolbar / height;

                    double[] scale = new double[LineTableEditorAttribute.AllocateDockingPane(2656430)];
                    scale[LineTableEditorAttribute.AllocateDockingPane(2656434)] = ratioHeight;
                    scale[LineTableEditorAttribute.AllocateDockingPane(2656438)] = ratioWidth;
                    IconFactory.AllocateDockingPane(appearance.ReplaceCommand, scale);
                    IconFactory.ListImage(appearance.ReplaceCommand, ToolboxStream.ListImage(647959));
                }

                // The size stored under rootCancel uses width and height after any swap, and the
                // matrix under messageAvailable is derived from that same size and the rotation.
                double[] size = new double[LineTableEditorAttribute.AllocateDockingPane(2656442)];
                size[LineTableEditorAttribute.AllocateDockingPane(2656446)] = width;
                size[LineTableEditorAttribute.AllocateDockingPane(2656450)] = height;
                appearance[DomainList.rootCancel] = new ProjectCollection(size);

                double[] matrix = ClientEventArgs.AllocateDockingPane(size, rotation);
                appearance[DomainList.messageAvailable] = new ProjectCollection(matrix);

                // Without a border the line width is zero.
                double lineWidth = border != null ? border.ShowToolbox : 0;

                // Color, width, dash and every path are written only inside this branch. When it
                // is not taken, the appearance has no path content at all.
                if (border == null || border.PublishTreeNode == null
                    ? LineTableEditorAttribute.AllocateDockingPane(2656462) != 0
                    : lineWidth > LineTableEditorAttribute.BuildAssembly(2656454))
                {
                    // The border color is registered in containerCollection, and the index it
                    // returns tells IconFactory.ConnectPage which color space to use.
                    int colorSpaceIndex = border.PublishTreeNode.OpenDockingPane(containerCollection, LineTableEditorAttribute.AllocateDockingPane(2656466));
                    IconFactory.ConnectPage(appearance.ReplaceCommand, containerCollection, LineTableEditorAttribute.AllocateDockingPane(2656470), colorSpaceIndex, LineTableEditorAttribute.AllocateDockingPane(2656474) != 0);

                    // The line width is written as an operand, followed by two fixed operator
                    // strings.
                    double[] widthOperand = new double[LineTableEditorAttribute.AllocateDockingPane(2656478)];
                    widthOperand[LineTableEditorAttribute.AllocateDockingPane(2656482)] = lineWidth;
                    IconFactory.AllocateDockingPane(appearance.ReplaceCommand, widthOperand);
                    IconFactory.ListImage(appearance.ReplaceCommand, ToolboxStream.ListImage(53841));
                    IconFactory.ListImage(appearance.ReplaceCommand, ToolboxStream.ListImage(658550));

                    // A dash pattern is written only when the border's BuildAssembly, cast to int,
                    // equals a constant.
                    if ((int)border.BuildAssembly == LineTableEditorAttribute.AllocateDockingPane(2656486))
                    {
                        double[] dashPattern = border.AllocateSymbol;

                        if (dashPattern == null)
                        {
                            // The default pattern scales two constant factors by lineWidth, so
                            // doubling the width doubles both dash entries.
                            double[] defaultDash = new double[LineTableEditorAttribute.AllocateDockingPane(2656490)];
                            defaultDash[LineTableEditorAttribute.AllocateDockingPane(2656494)] = LineTableEditorAttribute.BuildAssembly(2656498) * lineWidth;
                            defaultDash[LineTableEditorAttribute.AllocateDockingPane(2656506)] = LineTableEditorAttribute.BuildAssembly(2656510) * lineWidth;
                            dashPattern = defaultDash;
                        }

                        IconFactory.ListImage(appearance.ReplaceCommand, ToolboxStream.ListImage(4945));
                        IconFactory.AllocateDockingPane(appearance.ReplaceCommand, dashPattern);
                        IconFactory.ListImage(appearance.ReplaceCommand, ToolboxStream.ListImage(53855));
                    }

                    // Paths come from the stored coordinates, so they reflect the last
                    // StorePointLists or CheckRegistry, not pendingPointLists.
                    ProjectCollection lists = LoadClient[DomainList.rootLock] as ProjectCollection;

                    if (lists != null)
                    {
                        for (int i = LineTableEditorAttribute.AllocateDockingPane(2656518); i < lists.LoadDirectory; i += LineTableEditorAttribute.AllocateDockingPane(2656582))
                        {
                            ProjectCollection coordinates = lists[i] as ProjectCollection;

                            if (coordinates == null
                                ? LineTableEditorAttribute.AllocateDockingPane(2656526) != 0
                                : coordinates.LoadDirectory > LineTableEditorAttribute.AllocateDockingPane(2656522))
                            {
                                // SplitIcon returns the stored coordinates as one flat array of
                                // doubles.
                                double[] values = coordinates.SplitIcon();

                                if (values.Length > LineTableEditorAttribute.AllocateDockingPane(2656530))
                                {
                                    // Coordinates are made relative to the box origin. With origin
                                    // (100, 200), a stored point (130, 260) is drawn at (30, 60).
                                    double startX = values[LineTableEditorAttribute.AllocateDockingPane(2656534)] - boundingBox.AllocateDockingPane;
                                    double startY = values[LineTableEditorAttribute.AllocateDockingPane(2656538)] - boundingBox.DisconnectFile;

                                    // The first point is written with its own operator string
                                    // before the loop handles the remaining values.
                                    double[] moveOperands = new double[LineTableEditorAttribute.AllocateDockingPane(2656542)];
                                    moveOperands[LineTableEditorAttribute.AllocateDockingPane(2656546)] = startX;
                                    moveOperands[LineTableEditorAttribute.AllocateDockingPane(2656550)] = startY;
                                    IconFactory.AllocateDockingPane(appearance.ReplaceCommand, moveOperands);
                                    IconFactory.ListImage(appearance.ReplaceCommand, ToolboxStream.ListImage(372082));
                                }

                                // Each later point reads x at j and y at an offset from j, and is
                                // written with a second operator string.
                                for (int j = LineTableEditorAttribute.AllocateDockingPane(2656554); j < values.Length; j += LineTableEditorAttribute.AllocateDockingPane(2656574))
                                {
                                    double pointX = values[j] - boundingBox.AllocateDockingPane;
                                    double pointY = values[j + LineTableEditorAttribute.AllocateDockingPane(2656558)] - boundingBox.DisconnectFile;

                                    double[] lineOperands = new double[LineTableEditorAttribute.AllocateDockingPane(2656562)];
                                    lineOperands[LineTableEditorAttribute.AllocateDockingPane(2656566)] = pointX;
                                    lineOperands[LineTableEditorAttribute.AllocateDockingPane(2656570)] = pointY;
                                    IconFactory.AllocateDockingPane(appearance.ReplaceCommand, lineOperands);
                                    IconFactory.ListImage(appearance.ReplaceCommand, ToolboxStream.ListImage(372087));
                                }

                                // A final operator string is appended only when the array is
                                // longer than a constant.
                                if (values.Length > LineTableEditorAttribute.AllocateDockingPane(2656578))
                                {
                                    IconFactory.ListImage(appearance.ReplaceCommand, ToolboxStream.ListImage(372034));
                                }
                            }
                        }
                    }
                }

                // The built content passes through CommandFactory.AttachToolbar, and its result
                // replaces the content.
                appearance.ReplaceCommand = CommandFactory.AttachToolbar(appearance.ReplaceCommand);
                appearance[DomainList.parentKeywords] = DomainList.nextWrapper;

                // The appearance is wrapped in a new dictionary under wrapperInstance, which
                // replaces any earlier dataHandle entry. cancelToken wraps the same appearance
                // object.
                PaneScope appearanceDictionary = new PaneScope();
                appearanceDictionary[DomainList.wrapperInstance] = appearance;
                LoadClient[DomainList.dataHandle] = appearanceDictionary;
                cancelToken = new ResourceHelper(appearance);
            }
        }

        /// <summary>
        /// Starts the element for this annotation, with a name from ToolboxStream, and returns a
        /// value taken from a constant.
        /// </summary>
        protected override bool ExtractReference(XmlWriter writer)
        {
            writer.WriteStartElement(ToolboxStream.ListImage(650101));
            return LineTableEditorAttribute.AllocateDockingPane(2656586) != 0;
        }

        protected override void PrintQueue(XmlWriter writer)
        {
            // Base attributes come first. Without a border nothing else is written, so a reload
            // keeps the border settings from construction.
            base.PrintQueue(writer);

            if (border == null)
            {
                return;
            }

            PartitionStack color = border.PublishTreeNode;

            if (color != null)
            {
                // The color is written through CopyIcon().OpenAddin() under the same attribute
                // name that CheckRegistry reads and passes to OptionsQueue.SortDrive.
                writer.WriteAttributeString(ToolboxStream.ListImage(650374), color.CopyIcon().OpenAddin());
            }

            // The width is formatted with the invariant culture, as CheckRegistry parses it, so
            // the decimal separator does not depend on the machine's locale.
            writer.WriteAttributeString(ToolboxStream.ListImage(437278), string.Format(CultureInfo.InvariantCulture, ToolboxStream.ListImage(650385), border.ShowToolbox));
        }

        protected override void RebuildStore(XmlWriter writer, int level)
        {
            // The point lists are written only when the same condition used by the getter and
            // RemoveLine holds. The element names match what CheckRegistry looks up and reads as
            // children.
            base.RebuildStore(writer, level);
            ProjectCollection lists = LoadClient[DomainList.rootLock] as ProjectCollection;

            if (lists == null
                ? LineTableEditorAttribute.AllocateDockingPane(2656594) != 0
                : lists.LoadDirectory > LineTableEditorAttribute.AllocateDockingPane(2656590))
            {
                writer.WriteStartElement(ToolboxStream.ListImage(658567));

                for (int i = LineTableEditorAttribute.AllocateDockingPane(2656598); i < lists.LoadDirectory; i += LineTableEditorAttribute.AllocateDockingPane(2656626))
                {
                    ProjectCollection coordinates = lists[i] as ProjectCollection;

                    // Entries that are not coordinate collections get no child element, so reading
                    // back can yield fewer lists than were stored.
                    if (coordinates != null)
                    {
                        double[] values = coordinates.SplitIcon();

                        writer.WriteStartElement(ToolboxStream.ListImage(658582));

                        // The loop bound uses integer division, so a trailing value without a
                        // partner is not written.
                        for (int j = LineTableEditorAttribute.AllocateDockingPane(2656602); j < values.Length / LineTableEditorAttribute.AllocateDockingPane(2656622); j += LineTableEditorAttribute.AllocateDockingPane(2656618))
                        {
                            writer.WriteString(string.Format(
                                CultureInfo.InvariantCulture,
                                ToolboxStream.ListImage(658597),
                                values[LineTableEditorAttribute.AllocateDockingPane(2656606) * j],
                                values[LineTableEditorAttribute.AllocateDockingPane(2656610) * j + LineTableEditorAttribute.AllocateDockingPane(2656614)]));
                        }

                        writer.WriteEndElement();
                    }
                }

                writer.WriteEndElement();
            }
        }

        internal override void CheckRegistry(XmlNode node, XmlNameCache names)
        {
            base.CheckRegistry(node, names);

            string colorText;

            // The color attribute is parsed with OptionsQueue.SortDrive and assigned to the
            // border.
            if (node.Attributes.TryGetValue(names.GetName(ToolboxStream.ListImage(650374)), out colorText))
            {
                border.PublishTreeNode = OptionsQueue.SortDrive(colorText);
            }

            string widthText;

            if (node.Attributes.TryGetValue(names.GetName(ToolboxStream.ListImage(437278)), out widthText))
            {
                double width;

                // The return value of TryParse is ignored. An unparsable width leaves width at
                // zero, because TryParse sets its out value to zero on failure, and that zero is
                // stored in the border.
                double.TryParse(widthText, (NumberStyles)LineTableEditorAttribute.AllocateDockingPane(2656630), CultureInfo.InvariantCulture, out width);
                border.ShowToolbox = width;
            }

            // The lookup path holds the name of the list element that RebuildStore writes.
            string[] path = new string[LineTableEditorAttribute.AllocateDockingPane(2656634)];
            path[LineTableEditorAttribute.AllocateDockingPane(2656638)] = ToolboxStream.ListImage(658567);
            XmlNode listNode = node.SelectSingleNode(path);

            if (listNode != null)
            {
                // The lists are replaced directly, without StorePointLists, so the rectangle and
                // appearance are not recomputed here.
                ProjectCollection lists = new ProjectCollection();
                LoadClient[DomainList.rootLock] = lists;
                List<XmlNode> children = listNode.ChildNodes;

                for (int i = LineTableEditorAttribute.AllocateDockingPane(2656642); i < children.Count; i += LineTableEditorAttribute.AllocateDockingPane(2656726))
                {
                    XmlNode child = children[i];
                    string content = child.Content;

                    // Each child's text is split into point strings on a separator character taken
                    // from a constant, with split options also from a constant.
                    char[] pointSeparators = new char[LineTableEditorAttribute.AllocateDockingPane(2656646)];
                    pointSeparators[LineTableEditorAttribute.AllocateDockingPane(2656650)] = (char)LineTableEditorAttribute.AllocateDockingPane(2656654);
                    string[] points = content.Split(pointSeparators, (StringSplitOptions)LineTableEditorAttribute.AllocateDockingPane(2656658));
                    ProjectCollection coordinates = new ProjectCollection();

                    for (int j = LineTableEditorAttribute.AllocateDockingPane(2656662); j < points.Length; j += LineTableEditorAttribute.AllocateDockingPane(2656722))
                    {
                        string point = points[j];

                        // Each point string is split again on another constant separator into its
                        // coordinate parts.
                        char[] coordinateSeparators = new char[LineTableEditorAttribute.AllocateDockingPane(2656666)];
                        coordinateSeparators[LineTableEditorAttribute.AllocateDockingPane(2656670)] = (char)LineTableEditorAttribute.AllocateDockingPane(2656674);
                        string[] parts = point.Split(coordinateSeparators, (StringSplitOptions)LineTableEditorAttribute.AllocateDockingPane(2656678));

                        // x and y start from constant defaults. A missing part keeps its default,
                        // while a present but unparsable part becomes zero through TryParse.
                        double x = LineTableEditorAttribute.BuildAssembly(2656682);
                        double y = LineTableEditorAttribute.BuildAssembly(2656690);

                        if (parts.Length > LineTableEditorAttribute.AllocateDockingPane(2656698))
                        {
                            double.TryParse(parts[LineTableEditorAttribute.AllocateDockingPane(2656702)], (NumberStyles)LineTableEditorAttribute.AllocateDockingPane(2656706), CultureInfo.InvariantCulture, out x);
                        }

                        if (parts.Length > LineTableEditorAttribute.AllocateDockingPane(2656710))
                        {
                            double.TryParse(parts[LineTableEditorAttribute.AllocateDockingPane(2656714)], (NumberStyles)LineTableEditorAttribute.AllocateDockingPane(2656718), CultureInfo.InvariantCulture, out y);
                        }

                        // x is appended before y, matching the layout StorePointLists writes, so
                        // the getter, UncheckOptions and RebuildStore read loaded points the same
                        // way.
                        coordinates.ConnectFunction(new ContextHelper(x));
                        coordinates.ConnectFunction(new ContextHelper(y));
                    }

                    // Every child element adds one coordinate collection, even when its text held
                    // no points.
                    lists.ConnectFunction(coordinates);
                }
            }
        }

        #endregion
    }
}
