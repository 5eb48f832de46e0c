/*
 * Wraps a docking group: on construction it converts each entry of the group's IncreaseAssistant
 * into a pane with PageQueue.EditIcon, collects the panes in a ConfigDictionary and builds a
 * DeviceScope over the group and those panes. Its setters write through to the group and then
 * report the change to the owning FunctionContext through EnableNetwork, tagged with the token's
 * index there. SolutionTable is the owner's collection of tokens: inserting a token gives it an id
 * and an owner, removing one detaches it, and each change is reported to the owner.
 */
using System;
using System.Collections.ObjectModel;
namespace IXVAVIK.Applications.PDFXplorer {
    public class ControlToken
    {
        PackageResolver group;
        ConfigDictionary panes; // Panes designated for this window - a smart collection that automates some actions
        DeviceScope scope;
        int id;
        FunctionContext owner;

        /// <summary>
        /// Id handed out by SolutionTable.InsertItem from owner.OpenDockingPane().
        /// </summary>
        internal int BuildAssembly { get => id; set => id = value; }
        /// <summary>
        /// Owning context, set on insert and set to null on removal; the setters below and
        /// DisablePage call through it, so they throw NullReferenceException while the token is in
        /// no table.
        /// </summary>
        internal FunctionContext AllocateSymbol { get => owner; set => owner = value; }
        /// <summary>
        /// Replaces panes with a fresh collection on each call; AllocateDockingPane is held true
        /// only while the group's entries are added and is cleared afterwards.
        /// </summary>
        internal void ShowToolbox()
        {
            panes = new ConfigDictionary(this);

            panes.AllocateDockingPane = true;
            for (int i = 0; i < group.IncreaseAssistant.Count; i++)
            {
                panes.Add(PageQueue.EditIcon(group.IncreaseAssistant[i]));
            }
            panes.AllocateDockingPane = false;
        }

        public PackageResolver PublishTreeNode => group;
        public ConfigDictionary AttachToolbar => panes;
        public DeviceScope CloseReference => scope;

        public ControlToken(PackageResolver grp)
        {
            if (grp == null) { throw new ArgumentNullException("'WindowsDockingGroup grp' can't be null"); }
            group = grp;
            // Must run after group is assigned, since it reads group, and before the DeviceScope
            // is built, since that receives the panes it creates.
            ShowToolbox();
            scope = new DeviceScope(this, grp.ReplaceAssembly, panes);
        }

        public int FormatTreeNode
        {
            get => group.EditIcon;
            set {
                // Assigning the current value does nothing, so no notification is sent.
                if (value != group.EditIcon)
                {
                    group.EditIcon = value;
                    AllocateSymbol.EnableNetwork(new TemplateQueue(this, AllocateSymbol.DisablePage.IndexOf(this)), null);
                }
            }
        }
        public FileEditor OrderStream
        {
            get => group.ResolvePane;
            set {
                if (value != group.ResolvePane)
                {
                    group.ResolvePane = value;
                    // Both location setters send the same HandlePaneLocationChanged notice with
                    // the same arguments.
                    AllocateSymbol.EnableNetwork(new ProcessFactory(
                        Addin.HandlePaneLocationChanged, this, AllocateSymbol.DisablePage.IndexOf(this)), null);
                }
            }
        }
        public FileEditor BuildSymbol
        {
            get => group.DisableBookmark;
            set {
                if (value != group.DisableBookmark)
                {
                    group.DisableBookmark = value;
                    AllocateSymbol.EnableNetwork(new ProcessFactory(Addin.HandlePaneLocationChanged, this, AllocateSymbol.DisablePage.IndexOf(this)), null);
                }
            }
        }//Closes all panes within this DockingGroup.
        public void DisablePage() { AllocateSymbol.EnableNetwork(new ProcessFactory(Addin.HandleSessionGrpClosed, this, AllocateSymbol.DisablePage.IndexOf(this)), null); }
    }

    /// <summary>
    /// Collection of tokens owned by one FunctionContext; it numbers tokens and their panes on
    /// insert and sends owner notifications on insert and removal.
    /// </summary>
    public class SolutionTable : Collection<ControlToken>
    {
        FunctionContext owner;
        internal SolutionTable(FunctionContext grps) { owner = grps; }
        bool outputAvailable;
        internal bool AllocateDockingPane { get => outputAvailable; set => outputAvailable = value; }

        protected override void InsertItem(int index, ControlToken grp)
        {
            if (grp == null) { throw new ArgumentNullException("'DockingGroup grp' can't be null"); }

            base.InsertItem(index, grp);
            // The id is taken after the base insert; panes whose ConnectFunction is still 0 count
            // as unnumbered and draw ids from the same counter, while already numbered panes keep
            // theirs.
            grp.BuildAssembly = owner.OpenDockingPane();
            grp.AllocateSymbol = owner;

            for (int i = 0; i < grp.AttachToolbar.Count; i++)
            {
                if (grp.AttachToolbar[i].ConnectFunction == 0) { grp.AttachToolbar[i].ConnectFunction = owner.OpenDockingPane(); }
            }

            // The insert notification is sent only while the flag is clear.
            if (!this.AllocateDockingPane)
            {
                owner.EnableNetwork(new ProcessFactory(Addin.HandleSessionGrpInserted, grp, index), null);
            }
        }

        protected override void RemoveItem(int index)
        {
            // An empty table returns silently; any other out-of-range index throws from the
            // indexer.
            if (this.Count == 0) { return; }
            ControlToken grp = base[index];
            base.RemoveItem(index);

            // The owner is cleared before the notice goes out; the notice still carries the token
            // and its former index.
            grp.AllocateSymbol = null;
            owner.EnableNetwork(new ProcessFactory(Addin.HandleSessionGrpRemoved, grp, index), null);
        }
        protected override void ClearItems() { throw new NotSupportedException("ContentManager's Clear method has been disabled"); }

        /// <summary>
        /// With Clear disabled, this is how the table is emptied: each token's panes are
        /// disconnected and its owner cleared, then base.ClearItems bypasses the override, and no
        /// removal notices are sent.
        /// </summary>
        internal void DisconnectFile()
        {
            for (int i = 0; i < Count; i++)
            {
                base[i].AttachToolbar.DisconnectFile();
                base[i].AllocateSymbol = null;
            }
            base.ClearItems();
        }

    }
}
