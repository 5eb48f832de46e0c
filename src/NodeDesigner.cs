using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    public class NodeDesigner
    {
        #region Declarations

        private PaneScope activeUri;
        private ImageLayout firstNames;

        #endregion

        /// <summary>
        /// The pane is created before DisconnectFile is assigned, because that setter writes into
        /// it.
        /// </summary>
        public NodeDesigner(ImageLayout activeUri)
        {
            this.activeUri = new PaneScope();
            DisconnectFile = activeUri;
        }

        #region Properties

        internal PaneScope AllocateDockingPane => activeUri;

        public ImageLayout DisconnectFile
        {
            get => firstNames;
            // A null image is refused, so the pane's rootSyncObject entry always points at a
            // picture object.
            set
            {
                if(value == null)
                {
                    throw new ArgumentNullException(nameof(value));
                }
                
                firstNames = value;
                activeUri[DomainList.rootSyncObject] = firstNames.InsertActivator;
            }
        }

        public bool FormatNetwork
        {
            // When no entry has been stored, this reads as true.
            get => activeUri.DeleteRegistry(DomainList.activeGenerator, true);
            set => activeUri[DomainList.activeGenerator] = new FormOptions(value);
        }

        #endregion
    }
}
