/*
 * Pairs an ImageLayout with its own PaneScope and keeps the image's picture object in the pane's
 * rootSyncObject entry; AspectStack collects these panes.
 */
using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    public class NodeDesigner
    {
        #region Declarations

        private PaneScope pane;
        private ImageLayout image;

        #endregion

        public NodeDesigner(ImageLayout image)
        {
            this.pane = new PaneScope();
            // Goes through the setter so the null check and the pane entry apply here too.
            DisconnectFile = image;
        }

        #region Properties

        internal PaneScope AllocateDockingPane => pane;

        public ImageLayout DisconnectFile
        {
            get => image;
            set
            {
                if(value == null)
                {
                    throw new ArgumentNullException(nameof(value));
                }
                
                image = value;
                pane[DomainList.rootSyncObject] = image.InsertActivator;
            }
        }

        public bool FormatNetwork
        {
            // Reads true when the entry has never been set.
            get => pane.DeleteRegistry(DomainList.activeGenerator, true);
            set => pane[DomainList.activeGenerator] = new FormOptions(value);
        }

        #endregion
    }
}
