namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// The child wrappers are kept in fields while the same objects live as entries in the
    /// dictionary. Each setter updates both so they stay in step.
    /// </summary>
    public class DirectoryOptions
    {
        private PaneScope activeUri;
        private ProjectDictionary lastSyncObject;
        private OutlineDesigner firstNames;
        private DirectorySet sessionToken;
        private AspectLayout outputAvailable;
        private AssistantEventArgs categoryAvailable;
        private ClientToken userDataSet;

        /// <summary>
        /// Initializes a new instance of the DirectoryOptions class.
        /// </summary>
        public DirectoryOptions()
        {
            activeUri = new XmlFile();
            activeUri[DomainList.dataInstance] = DomainList.dataCount;
            // Both helpers share this dictionary, so their edits and this object's edits touch the
            // same entries.
            lastSyncObject = new ProjectDictionary(activeUri);
            userDataSet = new ClientToken(activeUri);
        }

        /// <summary>
        /// Initializes a new instance of the DirectoryOptions class with the specified Application for the internal XmlFile.
        /// </summary>
        /// <param name="activeUri">The XmlFile representing this instance.</param>
        internal DirectoryOptions(PaneScope activeUri)
        {
            this.activeUri = activeUri;
            lastSyncObject = new ProjectDictionary(activeUri);
            userDataSet = new ClientToken(activeUri);
            // Each optional child is wrapped only when its entry is present as a dictionary. If
            // not, the matching property starts out null.
            PaneScope scpObj = activeUri[DomainList.managerDisposed] as PaneScope;
            if (scpObj != null)
            {
                firstNames = new OutlineDesigner(scpObj);
            }

            PaneScope scpObj2 = activeUri[DomainList.rootCaption] as PaneScope;
            if (scpObj2 != null)
            {
                sessionToken = new DirectorySet(scpObj2);
            }

            PaneScope scpObj3 = activeUri[DomainList.colorHeader] as PaneScope;
            if (scpObj3 != null)
            {
                outputAvailable = new AspectLayout(scpObj3);
            }

            PaneScope scpObj4 = activeUri[DomainList.captionEnabled] as PaneScope;
            if (scpObj4 != null)
            {
                categoryAvailable = new AssistantEventArgs(scpObj4);
            }
        }

        internal PaneScope ShowToolbox
        {
            get
            {
                return activeUri;
            }
        }

        public string PublishTreeNode
        {
            get
            {
                return activeUri.RebuildXmlFile(ToolboxStream.ListImage(529511), null);
            }

            set
            {
                // Null and empty strings both throw. The stored value is never cleared through
                // this setter.
                if (string.IsNullOrEmpty(value))
                {
                    throw new System.ArgumentNullException(ToolboxStream.ListImage(649051), ToolboxStream.ListImage(649076));
                }

                activeUri[DomainList.generatorInstance] = new SelectionResolver(value);
            }
        }

        public string AttachToolbar
        {
            get
            {
                return activeUri.RebuildXmlFile(ToolboxStream.ListImage(525925), null);
            }

            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    throw new System.ArgumentNullException(ToolboxStream.ListImage(649151), ToolboxStream.ListImage(649176));
                }

                activeUri[DomainList.versionInitialized] = new SelectionResolver(value);
            }
        }

        public double[] CloseReference
        {
            get
            {
                double[] val = null;
                ProjectCollection actObj = activeUri[DomainList.nextUrl] as ProjectCollection;
                if (actObj != null)
                {
                    val = actObj.SplitIcon();
                }

                return val;
            }

            set
            {
                if (value != null)
                {
                    // Arrays of a rejected length throw before anything is written, so the two
                    // related entries stay as they were.
                    if ((value.Length == LineTableEditorAttribute.AllocateDockingPane(2652626) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(2652630))
                    {
                        throw new System.ArgumentOutOfRangeException(ToolboxStream.ListImage(649251), ToolboxStream.ListImage(649290));
                    }

                    ProjectCollection newAct = new ProjectCollection(value);
                    // The array entry and its companion entry are always set together and cleared
                    // together.
                    activeUri[DomainList.nextUrl] = newAct;
                    activeUri[DomainList.reasonCollection] = DomainList.lastFont;
                }
                else
                {
                    activeUri[DomainList.nextUrl] = null;
                    activeUri[DomainList.reasonCollection] = null;
                }
            }
        }

        public string FormatTreeNode
        {
            get
            {
                return activeUri.RebuildXmlFile(ToolboxStream.ListImage(529037), null);
            }

            set
            {
                // An empty string clears the value rather than storing it, and it also removes the
                // companion entry that the array setter uses.
                if (string.IsNullOrEmpty(value))
                {
                    activeUri[DomainList.parentContainer] = null;
                    activeUri[DomainList.reasonCollection] = null;
                }
                else
                {
                    activeUri[DomainList.parentContainer] = new SelectionResolver(value);
                    // This companion key is shared with CloseReference. Setting either property
                    // overwrites the marker the other one left.
                    activeUri[DomainList.reasonCollection] = DomainList.activeVariable;
                }
            }
        }

        public double OrderStream
        {
            get
            {
                // The fallback is returned when the entry is missing.
                return activeUri.ResolvePane(ToolboxStream.ListImage(523891), LineTableEditorAttribute.BuildAssembly(2652634));
            }

            set
            {
                activeUri[DomainList.currentQuery] = new ContextHelper(value);
            }
        }

        public OutlineDesigner BuildSymbol
        {
            get
            {
                return firstNames;
            }

            set
            {
                firstNames = value;
                if (firstNames != null)
                {
                    // The child's own dictionary is linked into this one. Reassigning the property
                    // replaces that link and does not merge the two.
                    activeUri[DomainList.managerDisposed] = firstNames.ListImage;
                }
                else
                {
                    activeUri[DomainList.managerDisposed] = null;
                }
            }
        }

        public DirectorySet DisablePage
        {
            get
            {
                return sessionToken;
            }

            set
            {
                sessionToken = value;
                if (sessionToken != null)
                {
                    activeUri[DomainList.rootCaption] = sessionToken.ListImage;
                }
                else
                {
                    activeUri[DomainList.rootCaption] = null;
                }
            }
        }

        public AspectLayout Reduce
        {
            get
            {
                return outputAvailable;
            }

            set
            {
                outputAvailable = value;
                if (outputAvailable != null)
                {
                    activeUri[DomainList.colorHeader] = outputAvailable.ListImage;
                }
                else
                {
                    activeUri[DomainList.colorHeader] = null;
                }
            }
        }

        public AssistantEventArgs EnablePage
        {
            get
            {
                return categoryAvailable;
            }

            set
            {
                categoryAvailable = value;
                if (categoryAvailable != null)
                {
                    activeUri[DomainList.captionEnabled] = categoryAvailable.ListImage;
                }
                else
                {
                    activeUri[DomainList.captionEnabled] = null;
                }
            }
        }

        public ProjectDictionary DeleteIcon
        {
            get
            {
                return lastSyncObject;
            }
        }

        public ClientToken OpenDockingPane
        {
            get
            {
                return userDataSet;
            }
        }

        public bool CopyIcon
        {
            get
            {
                // The fallback is turned into a bool by comparing it with zero.
                return activeUri.DeleteRegistry(ToolboxStream.ListImage(522588), LineTableEditorAttribute.AllocateDockingPane(2652642) != 0);
            }

            set
            {
                activeUri[DomainList.uriHandle] = new FormOptions(value);
            }
        }
    }
}
