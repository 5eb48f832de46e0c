namespace IXVAVIK.Applications.PDFXplorer {
    using System.ComponentModel;


    /// <summary>
    /// Single-component grayscale space.
    /// </summary>
    public class DomainLayout : DockingPaneInfo {
        public DomainLayout()
            : base(DomainList.lastReason) {
            parentColor = DomainSet.SetRange;
        }

        /// <summary>
        /// All instances compare equal because the space has no state of its own.
        /// </summary>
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
        public override void EnableVector(double[] activeUri, int firstNames, byte[] sessionToken, int outputAvailable, int categoryAvailable) {
            // Clamps the component into 0..1 in the caller's array itself.
            if (activeUri[firstNames] < 0) {
                activeUri[firstNames] = 0;
            }

            if (activeUri[firstNames] > 1) {
                activeUri[firstNames] = 1;
            }

            // Rounds to the nearest byte and writes it to all three channels. For example, 0.5 ×
            // 255 + 0.5 = 128.
            sessionToken[outputAvailable + 2] =
                sessionToken[outputAvailable + 1] =
                sessionToken[outputAvailable] = ((byte)(activeUri[firstNames] * 255 + 0.5));
        }

        internal override void EnableNetwork(double[] activeUri, int firstNames, double[] sessionToken, int outputAvailable) {
            sessionToken[outputAvailable] = activeUri[firstNames];
        }

        internal override PartitionStack SplitDrive(double[] activeUri) {
            // Null or empty input gives a GroupInfo with value 0.
            if (activeUri == null || activeUri.Length == 0) {
                activeUri = new double[2];
            }

            GroupInfo p = new GroupInfo(activeUri[0]);
            return p;
        }
    }

}
