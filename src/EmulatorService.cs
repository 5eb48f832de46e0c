/*
 * Holds a ConnectionQueue and a ToolbarLoader, both constructed with null, plus a settable
 * ToolboxAttribute. BuildAssembly is stored inside the ConnectionQueue, and PublishTreeNode calls
 * OrderStream on both holders.
 */
namespace IXVAVIK.Applications.PDFXplorer {
    public class EmulatorService {
        
        private ConnectionQueue activeUri;
        
        private ToolboxAttribute firstNames;
        
        private ToolbarLoader sessionToken;
        
        /// <summary>
        /// The buffer length comes from a looked-up value when the instance is created.
        /// </summary>
        internal byte[] outputAvailable = new byte[LineTableEditorAttribute.AllocateDockingPane(2667143)];
        
        public EmulatorService() {
            this.activeUri = new ConnectionQueue(null);
            this.sessionToken = new ToolbarLoader(null);
            // This goes through the setter, so the AddinManager lands in activeUri.FormatTreeNode.
            // activeUri must therefore be created first.
            this.BuildAssembly = new AddinManager();
        }
        
        internal ConnectionQueue FormatNetwork {
            get {
                return this.activeUri;
            }
        }
        
        public AddinManager BuildAssembly {
            get {
                return this.activeUri.FormatTreeNode;
            }
            set {
                this.activeUri.FormatTreeNode = value;
            }
        }
        
        public ToolboxAttribute AllocateSymbol {
            get {
                return this.firstNames;
            }
            set {
                this.firstNames = value;
            }
        }
        
        internal ToolbarLoader ShowToolbox {
            get {
                return this.sessionToken;
            }
        }
        
        /// <summary>
        /// activeUri is ordered before sessionToken.
        /// </summary>
        public void PublishTreeNode() {
            this.activeUri.OrderStream();
            this.sessionToken.OrderStream();
            return;
        }
    }
}
