/*
 * Represents a one-component space. Its single value, clamped to 0..1, is written as three equal
 * bytes, or passed through unchanged as a double. Every DomainLayout instance equals every other,
 * and SplitDrive turns a value array into a GroupInfo.
 */
namespace IXVAVIK.Applications.PDFXplorer {
    using System.ComponentModel;


    public class DomainLayout : DockingPaneInfo {
        public DomainLayout()
            : base(DomainList.lastReason) {
            parentColor = DomainSet.SetRange;
        }

        public override bool Equals(object obj) {
            return obj is DomainLayout;
        }

        public override int GetHashCode() {
            return base.GetHashCode();
        }

        public override string DeleteConfig {
            get {
                return StringResources.Ref2;
            }
        }

        public override int InsertActivator {
            get {
                return 1;
            }
        }

        internal override DomainSet ShowContext {
            get {
                return DomainSet.SetRange;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void EnableVector(double[] input, int inputOffset, byte[] output, int outputOffset, int cacheIndex) {
            // The value is clamped to 0..1 in the caller's array itself, then rounded to a byte.
            // For example, 0.5 gives 128, and 1.2 is clamped to 1 and gives 255.
            if (input[inputOffset] < 0) {
                input[inputOffset] = 0;
            }

            if (input[inputOffset] > 1) {
                input[inputOffset] = 1;
            }

            output[outputOffset + 2] =
                output[outputOffset + 1] =
                output[outputOffset] = ((byte)(input[inputOffset] * 255 + 0.5));
        }

        internal override void EnableNetwork(double[] input, int inputOffset, double[] output, int outputOffset) {
            output[outputOffset] = input[inputOffset];
        }

        internal override PartitionStack SplitDrive(double[] values) {
            // A null or empty array is treated as a single zero value.
            if (values == null || values.Length == 0) {
                values = new double[2];
            }

            // GroupInfo's value constructor stores the value without a range check, so values
            // outside 0..1 pass through unchanged.
            GroupInfo color = new GroupInfo(values[0]);
            return color;
        }
    }

}
