/*
 * Abstract base for panes whose ShowToolbox array holds a StubToken naming the pane kind plus
 * numeric ContextHelper entries. BuildSymbol turns that name into a CommandOptions kind, and
 * setting a new kind rewrites the name and resizes the array through OpenDockingPane. Each double
 * property reads or writes its slot only for the kinds it serves. For any other kind it returns a
 * looked-up default and ignores writes, so the kind has to be set before the values it governs.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    public abstract class DockingPaneManager : PaneQueue
    {
        public DockingPaneManager()
        {
        }

        // --- Docking Pane Manager: Properties ---
        public CommandOptions BuildSymbol
        {
            get
            {
                // An absent StubToken, or a name that matches none of the eight strings, keeps
                // this default kind; matching uses exact string equality.
                CommandOptions parent = (CommandOptions)LineTableEditorAttribute.AllocateDockingPane(68481);
                StubToken svc = ShowToolbox[LineTableEditorAttribute.AllocateDockingPane(68485)] as StubToken;

                if (svc != null) {
                    string fileName = svc.ExitPciture;
                    if (fileName == ToolboxStream.ListImage(364632)) parent = (CommandOptions)LineTableEditorAttribute.AllocateDockingPane(68489);
                    else if (fileName == ToolboxStream.ListImage(364641)) parent = (CommandOptions)LineTableEditorAttribute.AllocateDockingPane(68493);
                    else if (fileName == ToolboxStream.ListImage(364650)) parent = (CommandOptions)LineTableEditorAttribute.AllocateDockingPane(68497);
                    else if (fileName == ToolboxStream.ListImage(364661)) parent = (CommandOptions)LineTableEditorAttribute.AllocateDockingPane(68501);
                    else if (fileName == ToolboxStream.ListImage(364672)) parent = (CommandOptions)LineTableEditorAttribute.AllocateDockingPane(68505);
                    else if (fileName == ToolboxStream.ListImage(364683)) parent = (CommandOptions)LineTableEditorAttribute.AllocateDockingPane(68509);
                    else if (fileName == ToolboxStream.ListImage(364694)) parent = (CommandOptions)LineTableEditorAttribute.AllocateDockingPane(68513);
                    else if (fileName == ToolboxStream.ListImage(364707)) parent = (CommandOptions)LineTableEditorAttribute.AllocateDockingPane(68517);
                }
                return parent;
            }
            set
            {
                // When the comparison with the current kind passes the looked-up test, the name
                // becomes a looked-up prefix plus the enum member name, e.g. the prefix followed
                // by "activeUri", and OpenDockingPane then fits the array to the new kind.
                if ((value == BuildSymbol ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(68521)) {
                    ShowToolbox[LineTableEditorAttribute.AllocateDockingPane(68525)] = new StubToken(ToolboxStream.ListImage(5137) + value.ToString());
                    OpenDockingPane();
                }
            }
        }
        /// <summary>
        /// PartitionSettings overrides this property. activeUri, the sessionToken/userDataSet pair
        /// and categoryAvailable each use their own slot; every other kind reads the looked-up
        /// default, and the setter either writes a fresh ContextHelper to the matching slot or does
        /// nothing.
        /// </summary>
        public virtual double AllocateSymbol
        {
            get
            {
                double index = LineTableEditorAttribute.BuildAssembly(68529);
                switch (BuildSymbol) {
                    case CommandOptions.activeUri: index = ShowToolbox.EditStream(LineTableEditorAttribute.AllocateDockingPane(68537)); break;
                    case CommandOptions.sessionToken: case CommandOptions.userDataSet: index = ShowToolbox.EditStream(LineTableEditorAttribute.AllocateDockingPane(68541)); break;
                    case CommandOptions.categoryAvailable: index = ShowToolbox.EditStream(LineTableEditorAttribute.AllocateDockingPane(68545)); break;
                }
                return index;
            }
            set
            {
                switch (BuildSymbol) {
                    case CommandOptions.activeUri: ShowToolbox[LineTableEditorAttribute.AllocateDockingPane(68549)] = new ContextHelper(value); break;
                    case CommandOptions.sessionToken: case CommandOptions.userDataSet: ShowToolbox[LineTableEditorAttribute.AllocateDockingPane(68553)] = new ContextHelper(value); break;
                    case CommandOptions.categoryAvailable: ShowToolbox[LineTableEditorAttribute.AllocateDockingPane(68557)] = new ContextHelper(value); break;
                }
            }
        }
        public double DisablePage
        {
            get
            {
                double index = LineTableEditorAttribute.BuildAssembly(68561);
                CommandOptions parent = BuildSymbol;
                // Serves kind 0, one other kind and a range: the unsigned cast tests lower <= kind
                // <= lower + width in a single comparison, because a kind below the lower bound
                // wraps to a huge uint, e.g. lower - 1 becomes uint.MaxValue and fails.
                if ((int)parent == 0 || (uint)((int)parent - LineTableEditorAttribute.AllocateDockingPane(68569)) <= (uint)LineTableEditorAttribute.AllocateDockingPane(68573) || (int)parent == LineTableEditorAttribute.AllocateDockingPane(68577))
                    index = ShowToolbox.EditStream(LineTableEditorAttribute.AllocateDockingPane(68581));
                return index;
            }
            set
            {
                CommandOptions parent = BuildSymbol;
                // Same kind test as the getter; the two must stay in step or a stored value could
                // not be read back.
                if ((int)parent == 0 || (uint)((int)parent - LineTableEditorAttribute.AllocateDockingPane(68585)) <= (uint)LineTableEditorAttribute.AllocateDockingPane(68589) || (int)parent == LineTableEditorAttribute.AllocateDockingPane(68593))
                    ShowToolbox[LineTableEditorAttribute.AllocateDockingPane(68597)] = new ContextHelper(value);
            }
        }
        public double Reduce
        {
            get
            {
                double index = LineTableEditorAttribute.BuildAssembly(68601);
                CommandOptions parent = BuildSymbol;
                // Reduce serves a single kind chosen by a looked-up value; for any other kind the
                // getter returns the default and the setter ignores the write.
                if ((int)parent == LineTableEditorAttribute.AllocateDockingPane(68609))
                    index = ShowToolbox.EditStream(LineTableEditorAttribute.AllocateDockingPane(68613));
                return index;
            }
            set
            {
                CommandOptions parent = BuildSymbol;
                if ((int)parent == LineTableEditorAttribute.AllocateDockingPane(68617))
                    ShowToolbox[LineTableEditorAttribute.AllocateDockingPane(68621)] = new ContextHelper(value);
            }
        }
        public double EnablePage
        {
            get
            {
                double index = LineTableEditorAttribute.BuildAssembly(68625);
                CommandOptions parent = BuildSymbol;
                // Same pattern as Reduce, with its own kind and slot.
                if ((int)parent == LineTableEditorAttribute.AllocateDockingPane(68633))
                    index = ShowToolbox.EditStream(LineTableEditorAttribute.AllocateDockingPane(68637));
                return index;
            }
            set
            {
                CommandOptions parent = BuildSymbol;
                if ((int)parent == LineTableEditorAttribute.AllocateDockingPane(68641))
                    ShowToolbox[LineTableEditorAttribute.AllocateDockingPane(68645)] = new ContextHelper(value);
            }
        }
        public double DeleteIcon
        {
            get
            {
                double index = LineTableEditorAttribute.BuildAssembly(68649);
                CommandOptions parent = BuildSymbol;
                if ((int)parent == 0)
                    index = ShowToolbox.EditStream(LineTableEditorAttribute.AllocateDockingPane(68657));
                // Only kind 0 stores this value; the getter multiplies the reading by one
                // looked-up factor and the setter divides by another before storing, so a written
                // value reads back unchanged only when the two factors agree.
                return index * LineTableEditorAttribute.BuildAssembly(68661);
            }
            set
            {
                // The floor is applied before the kind test, so out-of-range input is clamped even
                // when the write is then dropped.
                if (value < LineTableEditorAttribute.BuildAssembly(68669)) value = LineTableEditorAttribute.BuildAssembly(68677);
                CommandOptions parent = BuildSymbol;
                if ((int)parent == 0)
                    ShowToolbox[LineTableEditorAttribute.AllocateDockingPane(68685)] = new ContextHelper(value / LineTableEditorAttribute.BuildAssembly(68689));
            }
        }

        // --- Docking Pane Manager: Supports ---
        void OpenDockingPane()
        {
            // Fits ShowToolbox to the new kind by trimming entries near the end one at a time and
            // padding with ContextHelper entries that hold a looked-up default. firstNames and
            // lastSyncObject are only trimmed, categoryAvailable is only padded, and kinds not
            // listed keep the array as it is.
            switch (BuildSymbol) {
                case CommandOptions.activeUri:
                    while (ShowToolbox.LoadDirectory > LineTableEditorAttribute.AllocateDockingPane(68701)) ShowToolbox.SplitDomain(ShowToolbox.LoadDirectory - LineTableEditorAttribute.AllocateDockingPane(68697));
                    while (ShowToolbox.LoadDirectory < LineTableEditorAttribute.AllocateDockingPane(68713)) ShowToolbox.ConnectFunction(new ContextHelper(LineTableEditorAttribute.BuildAssembly(68705)));
                    break;
                case CommandOptions.firstNames: case CommandOptions.lastSyncObject:
                    while (ShowToolbox.LoadDirectory > LineTableEditorAttribute.AllocateDockingPane(68721)) ShowToolbox.SplitDomain(ShowToolbox.LoadDirectory - LineTableEditorAttribute.AllocateDockingPane(68717));
                    break;
                case CommandOptions.sessionToken: case CommandOptions.outputAvailable: case CommandOptions.userDataSet: case CommandOptions.parentColor:
                    while (ShowToolbox.LoadDirectory > LineTableEditorAttribute.AllocateDockingPane(68729)) ShowToolbox.SplitDomain(ShowToolbox.LoadDirectory - LineTableEditorAttribute.AllocateDockingPane(68725));
                    while (ShowToolbox.LoadDirectory < LineTableEditorAttribute.AllocateDockingPane(68741)) ShowToolbox.ConnectFunction(new ContextHelper(LineTableEditorAttribute.BuildAssembly(68733)));
                    break;
                case CommandOptions.categoryAvailable:
                    while (ShowToolbox.LoadDirectory < LineTableEditorAttribute.AllocateDockingPane(68753)) ShowToolbox.ConnectFunction(new ContextHelper(LineTableEditorAttribute.BuildAssembly(68745)));
                    break;
            }
        }
    }
}
