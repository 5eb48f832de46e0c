/*
 * Docking pane that can be tied to a PackageResolver. CopyIcon keeps the resolver in a field and
 * writes its SelectServer, or a new DialogLayout when cleared, to a fixed ShowToolbox slot.
 * AllocateSymbol is then measured against the resolver's ExitNetwork and DisableFunction according
 * to its EditIcon mode.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    public class PartitionSettings : DockingPaneManager
    {
        /// <summary>
        /// Set only through CopyIcon, so an instance built from an existing array has no resolver
        /// until CopyIcon is assigned.
        /// </summary>
        PackageResolver reference = null;

        public PartitionSettings()
            : base()
        {
            firstNames = (DomainResolver)LineTableEditorAttribute.AllocateDockingPane(68801);
        }
        internal PartitionSettings(ProjectCollection array)
        {
            this.ShowToolbox = array;
            firstNames = (DomainResolver)LineTableEditorAttribute.AllocateDockingPane(68805);
        }
        public PackageResolver CopyIcon
        {
            get { return reference; }
            set
            {
                if ((ReferenceEquals(reference, value) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(68757)) {
                    reference = value;
                    if (reference == null) ShowToolbox[LineTableEditorAttribute.AllocateDockingPane(68761)] = new DialogLayout();
                    else ShowToolbox[LineTableEditorAttribute.AllocateDockingPane(68765)] = reference.SelectServer;
                }
            }
        }
        public override double AllocateSymbol
        {
            get
            {
                // With a resolver the value is read from the far end: ExitNetwork 800 and a stored
                // 100 give 700.
                double height = base.AllocateSymbol;
                if (CopyIcon != null)
                    height = CopyIcon.ExitNetwork - height;
                return height;
            }
            set
            {
                // y starts at a looked-up default and depth at the current DisablePage, and a mode
                // that matches no branch writes those back. Mode 0 stores ExitNetwork - value,
                // e.g. 800 - 700 = 100, mirroring the getter.
                double y = LineTableEditorAttribute.BuildAssembly(68769);
                double depth = DisablePage;
                if (CopyIcon != null) {
                    int mode = CopyIcon.EditIcon;
                    if (mode <= LineTableEditorAttribute.AllocateDockingPane(68777)) {
                        if (mode == 0) {
                            y = CopyIcon.ExitNetwork - value;
                        }
                        else if (mode == LineTableEditorAttribute.AllocateDockingPane(68781)) {
                            depth = value;
                            y = LineTableEditorAttribute.BuildAssembly(68793);
                        }
                    }
                    else if (mode == LineTableEditorAttribute.AllocateDockingPane(68785)) {
                        depth = CopyIcon.DisableFunction;
                        y = value;
                    }
                    else if (mode == LineTableEditorAttribute.AllocateDockingPane(68789)) {
                        y = CopyIcon.DisableFunction;
                        depth = CopyIcon.ExitNetwork - value;
                    }
                }
                else {
                    y = value;
                }
                // Both values are written every time; DisablePage then ignores the write for kinds
                // its setter does not serve.
                base.AllocateSymbol = y;
                DisablePage = depth;
            }
        }
    }
}
