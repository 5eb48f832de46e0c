/*
 * Holds one directory's settings in a PaneScope dictionary, with four optional child objects each
 * mirrored under its own key and two helpers built over the same dictionary. The internal
 * constructor rebuilds the children from sub-dictionaries already present. Each child setter keeps
 * the field and the dictionary entry in step, storing the child's own dictionary by reference.
 * ShowToolbox exposes the dictionary so PathLayout and ProjectStream can place it in their own
 * structures.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    public class DirectoryOptions
    {
        private PaneScope dictionary;
        /// <summary>
        /// Built over the same dictionary in both constructors and never replaced; exposed
        /// read-only through DeleteIcon.
        /// </summary>
        private ProjectDictionary lastSyncObject;
        /// <summary>
        /// Null until set or rebuilt from DomainList.managerDisposed; the other child fields follow
        /// the same rule with their own keys.
        /// </summary>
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
            // A new dictionary gets only the DomainList.dataCount marker; all four child fields
            // stay null until their setters run.
            dictionary = new XmlFile();
            dictionary[DomainList.dataInstance] = DomainList.dataCount;
            lastSyncObject = new ProjectDictionary(dictionary);
            userDataSet = new ClientToken(dictionary);
        }

        /// <summary>
        /// Initializes a new instance of the DirectoryOptions class with the specified Application for the internal XmlFile.
        /// </summary>
        /// <param name="dictionary">The XmlFile representing this instance.</param>
        internal DirectoryOptions(PaneScope dictionary)
        {
            this.dictionary = dictionary;
            lastSyncObject = new ProjectDictionary(dictionary);
            userDataSet = new ClientToken(dictionary);
            // The as cast gives null for a missing entry or one of another type, which leaves that
            // child field null.
            PaneScope scpObj = dictionary[DomainList.managerDisposed] as PaneScope;
            if (scpObj != null)
            {
                firstNames = new OutlineDesigner(scpObj);
            }

            PaneScope scpObj2 = dictionary[DomainList.rootCaption] as PaneScope;
            if (scpObj2 != null)
            {
                sessionToken = new DirectorySet(scpObj2);
            }

            PaneScope scpObj3 = dictionary[DomainList.colorHeader] as PaneScope;
            if (scpObj3 != null)
            {
                outputAvailable = new AspectLayout(scpObj3);
            }

            PaneScope scpObj4 = dictionary[DomainList.captionEnabled] as PaneScope;
            if (scpObj4 != null)
            {
                categoryAvailable = new AssistantEventArgs(scpObj4);
            }
        }

        /// <summary>
        /// Returns the live dictionary: PathLayout finds and inserts it in its ProjectCollection,
        /// and ProjectStream.CloseReference stores it under DomainList.currentValues.
        /// </summary>
        internal PaneScope ShowToolbox
        {
            get
            {
                return dictionary;
            }
        }

        public string PublishTreeNode
        {
            get
            {
                return dictionary.RebuildXmlFile(ToolboxStream.ListImage(529511), null);
            }

            set
            {
                // Null and empty are both rejected with ArgumentNullException, so this setter
                // cannot clear the entry.
                if (string.IsNullOrEmpty(value))
                {
                    throw new System.ArgumentNullException(ToolboxStream.ListImage(649051), ToolboxStream.ListImage(649076));
                }

                dictionary[DomainList.generatorInstance] = new SelectionResolver(value);
            }
        }

        /// <summary>
        /// Same rules as PublishTreeNode, stored under DomainList.versionInitialized.
        /// </summary>
        public string AttachToolbar
        {
            get
            {
                return dictionary.RebuildXmlFile(ToolboxStream.ListImage(525925), null);
            }

            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    throw new System.ArgumentNullException(ToolboxStream.ListImage(649151), ToolboxStream.ListImage(649176));
                }

                dictionary[DomainList.versionInitialized] = new SelectionResolver(value);
            }
        }

        public double[] CloseReference
        {
            get
            {
                double[] val = null;
                // Returns null when no ProjectCollection is stored; otherwise SplitIcon turns the
                // collection back into numbers.
                ProjectCollection actObj = dictionary[DomainList.nextUrl] as ProjectCollection;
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
                    // The length test becomes 1 or 0 and is compared with a second constant, so
                    // that constant decides whether a matching or a mismatched length throws.
                    if ((value.Length == LineTableEditorAttribute.AllocateDockingPane(2652626) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(2652630))
                    {
                        throw new System.ArgumentOutOfRangeException(ToolboxStream.ListImage(649251), ToolboxStream.ListImage(649290));
                    }

                    ProjectCollection newAct = new ProjectCollection(value);
                    dictionary[DomainList.nextUrl] = newAct;
                    // DomainList.reasonCollection is shared with FormatTreeNode, which writes
                    // DomainList.activeVariable there. Whichever setter runs last decides the
                    // entry, and a null from either clears it.
                    dictionary[DomainList.reasonCollection] = DomainList.lastFont;
                }
                else
                {
                    dictionary[DomainList.nextUrl] = null;
                    dictionary[DomainList.reasonCollection] = null;
                }
            }
        }

        public string FormatTreeNode
        {
            get
            {
                return dictionary.RebuildXmlFile(ToolboxStream.ListImage(529037), null);
            }

            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    // Null or empty clears both this entry and DomainList.reasonCollection, even
                    // if CloseReference set the latter.
                    dictionary[DomainList.parentContainer] = null;
                    dictionary[DomainList.reasonCollection] = null;
                }
                else
                {
                    dictionary[DomainList.parentContainer] = new SelectionResolver(value);
                    dictionary[DomainList.reasonCollection] = DomainList.activeVariable;
                }
            }
        }

        public double OrderStream
        {
            get
            {
                // No range check here, unlike the clamped numbers in AspectLayout; the setter
                // stores any double under DomainList.currentQuery.
                return dictionary.ResolvePane(ToolboxStream.ListImage(523891), LineTableEditorAttribute.BuildAssembly(2652634));
            }

            set
            {
                dictionary[DomainList.currentQuery] = new ContextHelper(value);
            }
        }

        public OutlineDesigner BuildSymbol
        {
            get
            {
                return firstNames;
            }

            // Stores the child's own dictionary under DomainList.managerDisposed, so later edits
            // through the child are seen in this dictionary, and a rebuild from it recreates the
            // child.
            set
            {
                firstNames = value;
                if (firstNames != null)
                {
                    dictionary[DomainList.managerDisposed] = firstNames.ListImage;
                }
                else
                {
                    dictionary[DomainList.managerDisposed] = null;
                }
            }
        }

        public DirectorySet DisablePage
        {
            get
            {
                return sessionToken;
            }

            // Same pattern as BuildSymbol, for DomainList.rootCaption.
            set
            {
                sessionToken = value;
                if (sessionToken != null)
                {
                    dictionary[DomainList.rootCaption] = sessionToken.ListImage;
                }
                else
                {
                    dictionary[DomainList.rootCaption] = null;
                }
            }
        }

        public AspectLayout Reduce
        {
            get
            {
                return outputAvailable;
            }

            // Same pattern for DomainList.colorHeader, using the dictionary that
            // AspectLayout.ListImage returns.
            set
            {
                outputAvailable = value;
                if (outputAvailable != null)
                {
                    dictionary[DomainList.colorHeader] = outputAvailable.ListImage;
                }
                else
                {
                    dictionary[DomainList.colorHeader] = null;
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
                    dictionary[DomainList.captionEnabled] = categoryAvailable.ListImage;
                }
                else
                {
                    dictionary[DomainList.captionEnabled] = null;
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
                // The default passed to DeleteRegistry is the result of comparing a constant with
                // zero; the setter stores a FormOptions under DomainList.uriHandle.
                return dictionary.DeleteRegistry(ToolboxStream.ListImage(522588), LineTableEditorAttribute.AllocateDockingPane(2652642) != 0);
            }

            set
            {
                dictionary[DomainList.uriHandle] = new FormOptions(value);
            }
        }
    }
}
