/*
 * Wraps an optional-content properties dictionary and keeps four group lists bound to its arrays:
 * every group, plus three subsets read from a nested properties dictionary. The parameterless
 * constructor builds a fresh dictionary whose arrays are the lists' own backing arrays. The
 * internal constructor adopts an existing dictionary, creates any missing nested dictionary or
 * array in place, and classifies each known group by searching those arrays. The accessors hand
 * out these objects themselves rather than copies.
 */
using GARSALIX.Components.PDF4NET.Graphics.OptionalContent;
namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Represents the optional content properties dictionary of a document: the list of all optional content groups and the default viewing configuration.
    /// </summary>
    public class StreamTree
    {
        /// <summary>
        /// This dictionary is either created here or adopted from the caller, and the loading
        /// constructor writes into it when entries are missing.
        /// </summary>
        private PaneScope dictionary;
        private PDFOptionalContentGroupList allGroups;
        private PDFOptionalContentGroupList sessionToken;
        private PDFOptionalContentGroupList outputAvailable;
        private PDFOptionalContentGroupList categoryAvailable;
        private FunctionAttribute lastSyncObject;
        public StreamTree()
        {
            // A fresh dictionary starts with no groups, so none of the three subset lists needs
            // classifying.
            dictionary = new XmlFile();
            allGroups = new PDFOptionalContentGroupList();
            // The list's own backing array is stored, so groups added to allGroups later appear
            // in the dictionary without a separate sync step.
            dictionary[DomainList.childId] = allGroups.CosOCGArray;
            PaneScope properties = new PaneScope();
            // The nested properties dictionary gets a name entry built from a ToolboxStream string
            // plus three empty arrays, each the backing array of a new list, and is then stored
            // under outputMap.
            properties[DomainList.optionsInitialized] = new SelectionResolver(ToolboxStream.ListImage(447377));
            sessionToken = new PDFOptionalContentGroupList();
            properties[DomainList.lastNames] = sessionToken.CosOCGArray;
            outputAvailable = new PDFOptionalContentGroupList();
            properties[DomainList.activeOutput] = outputAvailable.CosOCGArray;
            categoryAvailable = new PDFOptionalContentGroupList();
            properties[DomainList.cancelInstance] = categoryAvailable.CosOCGArray;
            dictionary[DomainList.outputMap] = properties;
            // Unlike the loading constructor, this one passes no array and adds no valuesAvailable
            // entry.
            lastSyncObject = new FunctionAttribute();
        }
        internal StreamTree(PaneScope source)
        {
            this.dictionary = source;
            // The group list is built from source itself, and the loop below classifies only the
            // groups it yields.
            allGroups = new PDFOptionalContentGroupList(source);
            // A missing or wrongly typed properties entry is replaced by an empty dictionary that
            // is stored back into source, so loading adds entries to the caller's dictionary.
            PaneScope properties = source[DomainList.outputMap] as PaneScope;
            if (properties == null)
            {
                properties = new PaneScope();
                source[DomainList.outputMap] = properties;
            }
            // baseState is read once, with an empty-string default, and is compared only for
            // groups that no explicit list claims.
            string baseState = properties.RebuildXmlFile(DomainList.fontCollection, "");
            bool arrayCreated = LineTableEditorAttribute.AllocateDockingPane(1673634) != 0;
            // arrayCreated records whether this array was absent; when it was created here, the second
            // branch in the loop takes its constant result instead of searching the empty array.
            ProjectCollection projectCollection = properties[DomainList.lastNames] as ProjectCollection;
            if (projectCollection == null)
            {
                projectCollection = new ProjectCollection();
                properties[DomainList.lastNames] = projectCollection;
                arrayCreated = (LineTableEditorAttribute.AllocateDockingPane(1673638) != 0);
            }
            sessionToken = new PDFOptionalContentGroupList();
            // Each list's IsInitialization flag is set before its array is attached and groups are
            // added, and set again after the loop, so every Add call inside the loop runs under
            // the first value.
            sessionToken.IsInitialization = (LineTableEditorAttribute.AllocateDockingPane(1673642) != 0);
            sessionToken.CosOCGArray = projectCollection;
            ProjectCollection projectCollection2 = properties[DomainList.activeOutput] as ProjectCollection;
            if (projectCollection2 == null)
            {
                projectCollection2 = new ProjectCollection();
                properties[DomainList.activeOutput] = projectCollection2;
            }
            outputAvailable = new PDFOptionalContentGroupList();
            outputAvailable.IsInitialization = (LineTableEditorAttribute.AllocateDockingPane(1673646) != 0);
            outputAvailable.CosOCGArray = projectCollection2;
            ProjectCollection projectCollection3 = properties[DomainList.cancelInstance] as ProjectCollection;
            if (projectCollection3 == null)
            {
                projectCollection3 = new ProjectCollection();
                properties[DomainList.cancelInstance] = projectCollection3;
            }
            categoryAvailable = new PDFOptionalContentGroupList();
            categoryAvailable.CosOCGArray = projectCollection3;
            // Start, bound and step are all looked up, and each pass classifies allGroups[i] by
            // using its DisconnectFile value as the search key in the arrays.
            for (int i = LineTableEditorAttribute.AllocateDockingPane(1673650); i < allGroups.Count; i += LineTableEditorAttribute.AllocateDockingPane(1673718))
            {
                // claimed tracks whether an explicit list claimed this group, so the base-state
                // default below applies only to unclaimed groups.
                bool claimed = LineTableEditorAttribute.AllocateDockingPane(1673654) != 0;
                // The activeOutput array is checked first. Because the next test is an else-if, a
                // group listed in both arrays goes into outputAvailable with that state and never
                // reaches sessionToken.
                if ((projectCollection2.PrintServer(allGroups[i].DisconnectFile) == LineTableEditorAttribute.AllocateDockingPane(1673658) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1673662))
                {
                    allGroups[i].ShowToolbox = (MenuItemTree)LineTableEditorAttribute.AllocateDockingPane(1673666);
                    outputAvailable.Add(allGroups[i]);
                    claimed = (LineTableEditorAttribute.AllocateDockingPane(1673670) != 0);
                }
                else if ((arrayCreated ? LineTableEditorAttribute.AllocateDockingPane(1673682) : ((projectCollection.PrintServer(allGroups[i].DisconnectFile) == LineTableEditorAttribute.AllocateDockingPane(1673674) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1673678) ? 1 : 0)) != 0)
                {
                    allGroups[i].ShowToolbox = (MenuItemTree)LineTableEditorAttribute.AllocateDockingPane(1673686);
                    sessionToken.Add(allGroups[i]);
                    claimed = (LineTableEditorAttribute.AllocateDockingPane(1673690) != 0);
                }
                // This check is independent of the two above, so membership here never affects
                // claimed or the state those branches set.
                if ((projectCollection3.PrintServer(allGroups[i].DisconnectFile) == LineTableEditorAttribute.AllocateDockingPane(1673694) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1673698))
                {
                    allGroups[i].PublishTreeNode = (LineTableEditorAttribute.AllocateDockingPane(1673702) != 0);
                    categoryAvailable.Add(allGroups[i]);
                }
                // For a group that no explicit list claimed, baseState picks one of two states;
                // any other baseState leaves the state already on the group.
                if ((claimed ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1673706))
                {
                    if (baseState == ToolboxStream.ListImage(373339))
                    {
                        allGroups[i].ShowToolbox = (MenuItemTree)LineTableEditorAttribute.AllocateDockingPane(1673710);
                    }
                    else if (baseState == ToolboxStream.ListImage(373346))
                    {
                        allGroups[i].ShowToolbox = (MenuItemTree)LineTableEditorAttribute.AllocateDockingPane(1673714);
                    }
                }
            }
            sessionToken.IsInitialization = (LineTableEditorAttribute.AllocateDockingPane(1673722) != 0);
            outputAvailable.IsInitialization = (LineTableEditorAttribute.AllocateDockingPane(1673726) != 0);
            // Like the others, this array is created and stored in properties when absent, so
            // FunctionAttribute always receives a non-null array here.
            ProjectCollection projectCollection4 = properties[DomainList.valuesAvailable] as ProjectCollection;
            if (projectCollection4 == null)
            {
                projectCollection4 = new ProjectCollection();
                properties[DomainList.valuesAvailable] = projectCollection4;
            }
            // Built last because it needs the fully populated allGroups list.
            lastSyncObject = new FunctionAttribute(projectCollection4, allGroups);
        }
        /// <summary>
        /// Returns the dictionary itself, including any entries the loading constructor added to
        /// it.
        /// </summary>
        public PaneScope AllocateSymbol
        {
            get
            {
                return dictionary;
            }
        }
        internal PDFOptionalContentGroupList ShowToolbox
        {
            get
            {
                return allGroups;
            }
        }
        internal PDFOptionalContentGroupList PublishTreeNode
        {
            get
            {
                return sessionToken;
            }
        }
        internal PDFOptionalContentGroupList AttachToolbar
        {
            get
            {
                return outputAvailable;
            }
        }
        internal PDFOptionalContentGroupList CloseReference
        {
            get
            {
                return categoryAvailable;
            }
        }
        /// <summary>
        /// Both constructors assign this field, so it is never null after construction.
        /// </summary>
        public FunctionAttribute FormatTreeNode
        {
            get
            {
                return lastSyncObject;
            }
        }
    }
}
