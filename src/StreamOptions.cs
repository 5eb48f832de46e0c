/*
 * Device space named by DomainList.managerLength, the name ReplaceOptions maps to it. EnableVector
 * passes the input together with three doubles by reference to FileEventArgs.ConnectPage and
 * scales each double to a byte. EnableNetwork copies four components unchanged, and SplitDrive
 * wraps four values in an OutlineTree.
 */
using System.ComponentModel;

namespace IXVAVIK.Applications.PDFXplorer
{
    public class StreamOptions : DockingPaneInfo
    {
        public StreamOptions()
            : base(DomainList.managerLength)
        {
            // Replaces the DomainSet the base constructor set.
            parentColor = (DomainSet) LineTableEditorAttribute.AllocateDockingPane(1355970);
        }

        public override bool Equals(object obj)
        {
            // Every StreamOptions equals every other, since this class adds no state of its own.
            return obj is StreamOptions;
        }

        public override string DeleteConfig
        {
            get
            {
                // Only the getter is overridden, so assigning DeleteConfig still writes the base
                // field while reads keep returning this fixed resource string.
                return ToolboxStream.ListImage(39928);
            }
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override int InsertActivator
        {
            get
            {
                return LineTableEditorAttribute.AllocateDockingPane(1355842);
            }
        }

        internal override DomainSet ShowContext
        {
            get
            {
                return (DomainSet) LineTableEditorAttribute.AllocateDockingPane(1355846);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void EnableVector(double[] input, int inputOffset, byte[] output, int outputOffset, int cacheIndex)
        {
            // a, b and e start at table values and are passed by ref, so whatever ConnectPage
            // leaves in them is what gets scaled.
            double a = LineTableEditorAttribute.BuildAssembly(1355850);
            double b = LineTableEditorAttribute.BuildAssembly(1355858);
            double e = LineTableEditorAttribute.BuildAssembly(1355866);
            FileEventArgs.ConnectPage(input, inputOffset, ref a, ref b, ref e);
            // (byte) drops the fraction after scaling; outputs land at outputOffset and two
            // table-given positions after it.
            output[outputOffset] = (byte) (a * LineTableEditorAttribute.BuildAssembly(1355874) + LineTableEditorAttribute.BuildAssembly(1355882));
            output[outputOffset + LineTableEditorAttribute.AllocateDockingPane(1355890)] = (byte) (b * LineTableEditorAttribute.BuildAssembly(1355894) + LineTableEditorAttribute.BuildAssembly(1355902));
            output[outputOffset + LineTableEditorAttribute.AllocateDockingPane(1355910)] = (byte) (e * LineTableEditorAttribute.BuildAssembly(1355914) + LineTableEditorAttribute.BuildAssembly(1355922));
        }

        internal override void EnableNetwork(double[] input, int inputOffset, double[] output, int outputOffset)
        {
            // Copies four components straight across, the same count SplitDrive reads into an
            // OutlineTree.
            output[outputOffset] = input[inputOffset];
            output[outputOffset + LineTableEditorAttribute.AllocateDockingPane(1355930)] = input[inputOffset + LineTableEditorAttribute.AllocateDockingPane(1355934)];
            output[outputOffset + LineTableEditorAttribute.AllocateDockingPane(1355938)] = input[inputOffset + LineTableEditorAttribute.AllocateDockingPane(1355942)];
            output[outputOffset + LineTableEditorAttribute.AllocateDockingPane(1355946)] = input[inputOffset + LineTableEditorAttribute.AllocateDockingPane(1355950)];
        }

        internal override PartitionStack SplitDrive(double[] values)
        {
            // Values are read at table indices, and the OutlineTree constructor stores them
            // without the setters' range checks.
            OutlineTree color = new OutlineTree(values[LineTableEditorAttribute.AllocateDockingPane(1355954)], values[LineTableEditorAttribute.AllocateDockingPane(1355958)], values[LineTableEditorAttribute.AllocateDockingPane(1355962)], values[LineTableEditorAttribute.AllocateDockingPane(1355966)]);
            return color;
        }
    }

}
