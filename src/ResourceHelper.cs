namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Subclass of EmulatorHelper that adds an EditIcon property: assigning to it reads the
    /// SelectServer entry under DomainList.rootCancel and writes a new ProjectCollection under
    /// DomainList.messageAvailable.
    /// </summary>
    public class ResourceHelper : EmulatorHelper
    {





        /// <summary>
        /// Passes both doubles straight to the base constructor and sets no state of its own.
        /// </summary>
        public ResourceHelper(double activeUri, double firstNames) : base(activeUri, firstNames)
        {
        }

        /// <summary>
        /// Internal overload that hands the layout to the base constructor unchanged.
        /// </summary>
        internal ResourceHelper(PcitureLayout layout) : base(layout)
        {
        }




        /// <summary>
        /// Getter and setter share no stored field: the getter's result depends only on a fixed
        /// argument to AllocateDockingPane, never on a value assigned through the setter.
        /// </summary>
        internal virtual int EditIcon
        {
            get
            {
                return LineTableEditorAttribute.AllocateDockingPane(2653442);
            }
            set
            {
                // If the rootCancel entry is not a ProjectCollection, the as-cast yields null and
                // the SplitIcon call throws NullReferenceException; otherwise array supplies the
                // two values that every branch copies.
                double[] array = (SelectServer[DomainList.rootCancel] as ProjectCollection).SplitIcon();
                // Stays null when value matches none of the codes, and that null is what the
                // ProjectCollection constructor at the end of the setter receives.
                double[] points = null;
                int code = value;
                // Each branch builds its array the same way: two entries from BuildAssembly, then
                // two entries from array with signs chosen by the code. Here both copied entries
                // are negated.
                if (code == 0)
                {
                    double[] corner = new double[LineTableEditorAttribute.AllocateDockingPane(2653478)];
                    corner[LineTableEditorAttribute.AllocateDockingPane(2653482)] = LineTableEditorAttribute.BuildAssembly(2653486);
                    corner[LineTableEditorAttribute.AllocateDockingPane(2653494)] = LineTableEditorAttribute.BuildAssembly(2653498);
                    corner[LineTableEditorAttribute.AllocateDockingPane(2653506)] = -array[LineTableEditorAttribute.AllocateDockingPane(2653510)];
                    corner[LineTableEditorAttribute.AllocateDockingPane(2653514)] = -array[LineTableEditorAttribute.AllocateDockingPane(2653518)];
                    points = corner;
                }
                else if (code == LineTableEditorAttribute.AllocateDockingPane(2653450)
                    || code == LineTableEditorAttribute.AllocateDockingPane(2653466))
                {
                    // Either of two codes leads here; the first copied entry keeps its sign and
                    // the second is negated.
                    double[] corner = new double[LineTableEditorAttribute.AllocateDockingPane(2653522)];
                    corner[LineTableEditorAttribute.AllocateDockingPane(2653526)] = LineTableEditorAttribute.BuildAssembly(2653530);
                    corner[LineTableEditorAttribute.AllocateDockingPane(2653538)] = LineTableEditorAttribute.BuildAssembly(2653542);
                    corner[LineTableEditorAttribute.AllocateDockingPane(2653550)] = array[LineTableEditorAttribute.AllocateDockingPane(2653554)];
                    corner[LineTableEditorAttribute.AllocateDockingPane(2653558)] = -array[LineTableEditorAttribute.AllocateDockingPane(2653562)];
                    points = corner;
                }
                else if (code == LineTableEditorAttribute.AllocateDockingPane(2653454)
                    || code == LineTableEditorAttribute.AllocateDockingPane(2653470))
                {
                    // Either of two codes leads here, and both copied entries keep their sign.
                    double[] corner = new double[LineTableEditorAttribute.AllocateDockingPane(2653566)];
                    corner[LineTableEditorAttribute.AllocateDockingPane(2653570)] = LineTableEditorAttribute.BuildAssembly(2653574);
                    corner[LineTableEditorAttribute.AllocateDockingPane(2653582)] = LineTableEditorAttribute.BuildAssembly(2653586);
                    corner[LineTableEditorAttribute.AllocateDockingPane(2653594)] = array[LineTableEditorAttribute.AllocateDockingPane(2653598)];
                    corner[LineTableEditorAttribute.AllocateDockingPane(2653602)] = array[LineTableEditorAttribute.AllocateDockingPane(2653606)];
                    points = corner;
                }
                else if (code == LineTableEditorAttribute.AllocateDockingPane(2653458)
                    || code == LineTableEditorAttribute.AllocateDockingPane(2653474))
                {
                    // First copied entry negated, second kept, so the four branches cover all four
                    // sign combinations.
                    double[] corner = new double[LineTableEditorAttribute.AllocateDockingPane(2653610)];
                    corner[LineTableEditorAttribute.AllocateDockingPane(2653614)] = LineTableEditorAttribute.BuildAssembly(2653618);
                    corner[LineTableEditorAttribute.AllocateDockingPane(2653626)] = LineTableEditorAttribute.BuildAssembly(2653630);
                    corner[LineTableEditorAttribute.AllocateDockingPane(2653638)] = -array[LineTableEditorAttribute.AllocateDockingPane(2653642)];
                    corner[LineTableEditorAttribute.AllocateDockingPane(2653646)] = array[LineTableEditorAttribute.AllocateDockingPane(2653650)];
                    points = corner;
                }
                // Replaces the messageAvailable entry with a ProjectCollection built from points,
                // including when points is still null.
                SelectServer[DomainList.messageAvailable] = new ProjectCollection(points);
            }
        }
    }
}
