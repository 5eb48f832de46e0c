/*
 * Serves as the abstract colour value bound to one DockingPaneInfo space, which is set at
 * construction and may not be null. ResolveSelection has the subclass pack its components through
 * OpenDockingPane into an array sized by the space's InsertActivator. CopyIcon hands that array to
 * the space's one-argument EnableVector to get an OptionsQueue.
 */
using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    public abstract class PartitionStack
    {
        private DockingPaneInfo space;

        public PartitionStack(DockingPaneInfo activeUri)
        {
            if (activeUri == null)
            {
                throw new ArgumentNullException(ToolboxStream.ListImage(390743), ToolboxStream.ListImage(395711));
            }
            space = activeUri;
        }

        public DockingPaneInfo RebuildBuilder
        {
            get
            {
                return space;
            }
        }

        public double[] ResolveSelection
        {
            get
            {
                // OpenDockingPane must write no more entries than InsertActivator reports, since
                // the array is sized from it.
                double[] a = new double[space.InsertActivator];
                OpenDockingPane(a, LineTableEditorAttribute.AllocateDockingPane(1355974));
                return a;
            }
        }

        public override bool Equals(object obj)
        {
            // Returns a fixed table-derived result whatever obj is; OutlineTree overrides this
            // with a field comparison.
            return LineTableEditorAttribute.AllocateDockingPane(1355978) != 0;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        internal virtual int OpenDockingPane(double[] data, int offset)
        {
            return LineTableEditorAttribute.AllocateDockingPane(1355982);
        }

        internal bool ExtractActivator(double[] activeUri)
        {
            bool a = LineTableEditorAttribute.AllocateDockingPane(1355986) != 0;
            return a;
        }

        public virtual OptionsQueue CopyIcon()
        {
            // Each call rebuilds the component array and runs the space's conversion, which goes
            // through that space's shared byte buffer.
            return space.EnableVector(ResolveSelection);
        }

        public virtual PartitionStack DeleteIcon()
        {
            return null;
        }

    }
}
