/*
 * Holds a single value over a DomainLayout space, 0.5 by default. The property setter keeps it
 * within 0..1, but the value constructor stores it unchecked. Equality and hashing use only the
 * value, DeleteIcon copies it, and OpenDockingPane writes it into a buffer.
 */
namespace IXVAVIK.Applications.PDFXplorer {
    using System;


    public class GroupInfo : PartitionStack {
        private double addressHandle;

        public GroupInfo() : base(new DomainLayout()) {
            addressHandle = 0.5;
        }

        public GroupInfo(double value)
            : this() {
            addressHandle = value;
        }

        public double CloseXmlFile {
            get {
                return addressHandle;
            }
            set {
                if (value < 0 || value > 1) {
                    throw new ArgumentOutOfRangeException(StringResources.EmptyStringMessage, StringResources.MatchServerString);
                }

                addressHandle = value;
            }
        }

        public override bool Equals(object obj) {
            GroupInfo p = obj as GroupInfo;
            if (p == null) {
                return false;
            } else {
                // Only the values are compared, and GetHashCode hashes the same value, so equal
                // objects hash alike.
                return (p.addressHandle == addressHandle);
            }
        }

        public override int GetHashCode() {
            return addressHandle.GetHashCode();
        }

        public override PartitionStack DeleteIcon() {
            GroupInfo p = new GroupInfo(addressHandle);
            return p;
        }

        /// <summary>
        /// Writes one value at offset and returns 1, the count of values written.
        /// </summary>
        internal override int OpenDockingPane(double[] data, int offset) {
            data[offset] = addressHandle;
            return 1;
        }
    }

}
