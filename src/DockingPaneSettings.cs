/*
 * Filters ProcessScope nodes against the font resources of the current document and lets a
 * subscriber to namesAvailable supply or substitute a font. For each such node, BuildSymbol looks
 * its name up under the resource dictionaries and raises the event with a DeviceEditor. It then
 * emits the node, emits a ProcessScope for a replacement name, or drops the node. Other node kinds
 * pass through unchanged.
 */
using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    public class DockingPaneSettings : GroupInvoker
    {
        #region Events
        /// <summary>
        /// Occurs when need for a new font.
        /// </summary>
        public event EventHandler<DeviceEditor> namesAvailable;
        #endregion

        #region private fields
        /// <summary>
        /// When set, an existing resource font is converted with PackageLayout.ConnectPage and
        /// passed to the handler. When clear, the handler receives null even for a known font.
        /// </summary>
        private bool fontCollection;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="DockingPaneSettings"/> class.
        /// </summary>
        public DockingPaneSettings()
        {
            this.fontCollection = LineTableEditorAttribute.AllocateDockingPane(30868) != 0;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets a value indicating whether the font is loaded
        /// before the event is raised.
        /// </summary>
        /// <value>true if the font should be loaded; otherwise, false.</value>
        public bool FreeSolution
        {
            get
            {
                return this.fontCollection;
            }

            set
            {
                this.fontCollection = value;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Invokes the operator.
        /// </summary>
        /// <param name="activeUri">The current activeUri.</param>
        /// <param name="firstNames">the destination.</param>
        protected override void BuildSymbol(DriveList activeUri, System.Collections.Generic.List<DriveList> firstNames)
        {
            ProcessScope tokenDevice = activeUri as ProcessScope;
            if (tokenDevice != null)
            {
                PaneScope activeDictionary = this.ExtractActivator.SelectServer[DomainList.parentSyncObject] as PaneScope;
                if (activeDictionary != null)
                {
                    PaneScope activeResources = activeDictionary[DomainList.syncObject] as PaneScope;
                    if (activeResources != null)
                    {
                        PcitureLayout resourceFont = null;
                        resourceFont = resourceFont = activeResources[tokenDevice.ClearRegistry] as PcitureLayout;
                        // A name not found in the resources is dropped from the output unless the
                        // handler below replaces it.
                        if (resourceFont == null)
                        {
                            activeUri = null;
                        }

                        GroupOptions activeInfo = (resourceFont != null) ? (this.fontCollection) ? 
                            PackageLayout.ConnectPage(resourceFont) : null : null;

                        if (this.namesAvailable != null)
                        {
                            DeviceEditor findString = new DeviceEditor(activeInfo, tokenDevice.ClearRegistry);
                            this.namesAvailable(this, findString);

                            // DeviceEditor assigns ShowToolbox whenever the handler sets
                            // PublishTreeNode or AttachToolbar. A handler that sets neither leaves
                            // the decision made above in place.
                            if (findString.ShowToolbox)
                            {
                                if (findString.PublishTreeNode != null)
                                {
                                    // AttachToolbar defaults to the original name, so without a
                                    // substitution the supplied font is stored under the same key.
                                    // With a substitution, the font is stored under the new name
                                    // and the emitted node refers to that name instead.
                                    activeResources[findString.AttachToolbar] = findString.PublishTreeNode.InsertActivator;
                                    activeUri = new ProcessScope(findString.AttachToolbar);
                                }
                                else
                                {
                                    // A handled request with no font drops the node and sets the
                                    // resource entry for the original name to null.
                                    activeUri = null;
                                    activeResources[tokenDevice.ClearRegistry] = null;
                                }
                            }
                        }
                    }
                }
            }

            if (activeUri != null)
            {
                firstNames.Add(activeUri);
            }
        }
        #endregion
    }
}
