using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// A structure element whose properties read and write straight through to its backing
    /// dictionary, so both stay in step.
    /// </summary>
    public class StreamCollection : ConnectionManager, AspectEventArgs
    {
        private PaneScope lastSyncObject;
        private StreamCollection userDataSet;
        private AspectEventArgs parentColor;
        private PackageResolver sessionToken;
        private AddinEditor urlAvailable;
        private ComponentScope childContainer;
        private DatabaseList addressHandle;
        private bool namesAvailable;

        /// <summary>
        /// Initializes a new instance of the <see cref="StreamCollection"/> class.
        /// </summary>
        public StreamCollection()
        {
            lastSyncObject = new XmlFile();
            lastSyncObject[DomainList.dataInstance] = DomainList.containerInstance;
            // A separate flag kept only on this object and never written to the dictionary.
            namesAvailable = LineTableEditorAttribute.AllocateDockingPane(34760) != 0;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="StreamCollection"/> class.
        /// </summary>
        /// <param name="activeUri">The URI.</param>
        public StreamCollection(String activeUri)
            : this()
        {
            EnableNetwork = activeUri;
        }

        /// <summary>
        /// Builds the element from an existing dictionary; registering it in the factory map first
        /// lets kids that point back to it resolve to this instance.
        /// </summary>
        internal StreamCollection(PaneScope activeUri, MethodFactory firstNames)
        {
            lastSyncObject = activeUri;

            firstNames.ViewContext[activeUri] = this;

            PaneScope keys = activeUri[DomainList.lockSet] as PaneScope;
            int key_index = firstNames.SaveDevice.DisconnectFile(keys);
            // The page is linked only when the lookup gives back a usable index.
            if ((key_index == LineTableEditorAttribute.AllocateDockingPane(34764) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(34768))
            {
                sessionToken = firstNames.SaveDevice[key_index];
            }

            // Kids are loaded after the map entry is added, so parent links made while loading
            // find this element.
            ReplaceOptions(activeUri, firstNames);

            ProjectCollection cache = activeUri[DomainList.childReason] as ProjectCollection;
            if (cache != null)
            {
                urlAvailable = new AddinEditor(cache, firstNames);
            }

            ProjectCollection other = activeUri[DomainList.optionsMap] as ProjectCollection;
            if (other != null)
            {
                childContainer = new ComponentScope(other);
            }

            ProjectCollection clone = activeUri[DomainList.lastName] as ProjectCollection;
            if (clone != null)
            {
                addressHandle = new DatabaseList(clone);
            }
            else
            {
                // The entry can hold either an array or a single value, and both are accepted.
                StubToken uri = activeUri[DomainList.lastName] as StubToken;
                if (uri != null)
                {
                    addressHandle = new DatabaseList(uri);
                }
            }
        }

        public PaneScope CopyIcon
        {
            get { return lastSyncObject; }
        }

        public StreamCollection InsertActivator
        {
            get { return userDataSet; }
            // The parent link is mirrored into the dictionary; setting null removes the entry.
            internal set { userDataSet = value; lastSyncObject[DomainList.managerDisposed] = (object)userDataSet == null ? null : userDataSet.CopyIcon; }
        }

        internal IconType ShowContext 
        {
            get { return lastSyncObject[DomainList.managerDisposed]; }
            // Sets the parent entry to a raw object such as the tree root and drops any typed
            // parent link.
            set { userDataSet = null; lastSyncObject[DomainList.managerDisposed] = value; }
        }

        /// <summary>
        /// Reduces the object to an external representation for use by serialization mechanisms.
        /// </summary>
        /// <value>
        /// The serialization value instance.
        /// </value>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public IconType Reduce
        {
            get { return lastSyncObject; }
        }

        public AspectEventArgs EnableVector
        {
            get { return parentColor; }
            set
            {
                parentColor = value;
                // Writes the kid's serial form, an array or a single object, into the kids entry.
                lastSyncObject[DomainList.lastWindow] = (IconType)(parentColor == null ? null : parentColor.Reduce);
                // A single element kid gets this element as its parent; in a kid list every
                // element entry does.
                if ((object)parentColor is StreamCollection)
                {
                    ((StreamCollection)(object)parentColor).InsertActivator = this;
                }
                else
                {
                    if ((object)value is OptionsDesigner)
                    {
                        OptionsDesigner items = (OptionsDesigner)((object)value as OptionsDesigner);
                        items.InsertActivator = this;
                        for (int i = LineTableEditorAttribute.AllocateDockingPane(34732); i < items.Count; i += LineTableEditorAttribute.AllocateDockingPane(34736))
                        {
                            var asset = (object)items[i] as StreamCollection;
                            if ((object)asset != null)
                            {
                                asset.InsertActivator = this;
                            }
                        }
                    }
                }
            }
        }

        public PackageResolver DeleteIcon 
        {
            get { return sessionToken; }
            set { sessionToken = value; lastSyncObject[DomainList.lockSet] = (object)sessionToken == null ? null : sessionToken.EditComponent; }
        }

        public String EnableNetwork
        {
            get
            {
                // The default carries the prefix, so an absent entry comes back as an empty name
                // after the strip below.
                String value = lastSyncObject.RebuildXmlFile(DomainList.activeUrl, ToolboxStream.ListImage(5137));
                if (value.StartsWith(ToolboxStream.ListImage(5137)))
                {
                    // Removes the leading prefix before decoding the stored name.
                    value = value.Substring(LineTableEditorAttribute.AllocateDockingPane(34740));
                }
                value = PaneLoader.AllocateSymbol(value);
                return value;
            }
            set
            {
                if (String.IsNullOrEmpty(value))
                {
                    lastSyncObject[DomainList.activeUrl] = null;
                }
                else
                {
                    value = value.Trim();
                    // Adds the prefix only when missing, so setting a value twice does not double
                    // it.
                    if ((value.StartsWith(ToolboxStream.ListImage(5137)) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(34744))
                    {
                        value = String.Concat(ToolboxStream.ListImage(5137), value);
                    }
                    value = PaneLoader.BuildAssembly(value, LineTableEditorAttribute.AllocateDockingPane(34748) != 0);
                    lastSyncObject[DomainList.activeUrl] = new StubToken(value);
                }
            }
        }

        public String SplitDrive
        {
            get { return lastSyncObject.RebuildXmlFile(DomainList.containerMap, null); }
            set { lastSyncObject[DomainList.containerMap] = String.IsNullOrEmpty(value) ? null : new SelectionResolver(value); }
        }

        public AddinEditor DeleteConfig 
        {
            get { return urlAvailable; }
            set { urlAvailable = value; lastSyncObject[DomainList.childReason] = urlAvailable == null ? null : urlAvailable.SaveBuilder; }
        }

        public ComponentScope ExitMemory 
        {
            get { return childContainer; }
            set { childContainer = value; lastSyncObject[DomainList.optionsMap] = (object)childContainer == null ? null : childContainer.ListImage; }
        }

        public DatabaseList FreeOutline
        {
            get { return addressHandle; }
            set { addressHandle = value; lastSyncObject[DomainList.lastName] = (object)addressHandle == null ? null : addressHandle.AllocateDockingPane; }
        }

        public int RebuildBuilder
        {
            get { return lastSyncObject.PrintQueue(DomainList.childHandler, LineTableEditorAttribute.AllocateDockingPane(34752)); }
            // Negative values remove the entry.
            set { lastSyncObject[DomainList.childHandler] = value < LineTableEditorAttribute.AllocateDockingPane(34756) ? null : new ContextHelper(value); }
        }

        public String ResolveSelection 
        {
            get { return lastSyncObject.RebuildXmlFile(DomainList.rootOptions, null); }
            set { lastSyncObject[DomainList.rootOptions] = String.IsNullOrEmpty(value) ? null : new SelectionResolver(value); }
        }

        public String ExtractActivator
        {
            get { return lastSyncObject.RebuildXmlFile(DomainList.nextName, null); }
            set { lastSyncObject[DomainList.nextName] = String.IsNullOrEmpty(value) ? null : new SelectionResolver(value); }
        }

        public String CloseXmlFile
        {
            get { return lastSyncObject.RebuildXmlFile(DomainList.firstCategory, null); }
            set { lastSyncObject[DomainList.firstCategory] = String.IsNullOrEmpty(value) ? null : new SelectionResolver(value); }
        }

        public String FreeSolution
        {
            get { return lastSyncObject.RebuildXmlFile(DomainList.activeSession, null); }
            set { lastSyncObject[DomainList.activeSession] = String.IsNullOrEmpty(value) ? null : new SelectionResolver(value); }
        }

        public String TestRegistry
        {
            get { return lastSyncObject.RebuildXmlFile(DomainList.versionCount, null); }
            // Unlike the properties above, an empty string is stored here and only null removes
            // the entry.
            set { lastSyncObject[DomainList.versionCount] = value != null ? new SelectionResolver(value) : null; }
        }

        public String ReduceVector 
        {
            get { return lastSyncObject.RebuildXmlFile(DomainList.nameAvailable, null); }
            set { lastSyncObject[DomainList.nameAvailable] = value != null ? new SelectionResolver(value) : null; }
        }

        public String OrderEditor
        {
            get { return lastSyncObject.RebuildXmlFile(DomainList.parentReason, null); }
            set { lastSyncObject[DomainList.parentReason] = value != null ? new SelectionResolver(value) : null; }
        }

        public bool EnableActivity 
        {
            get { return namesAvailable; }
            set { namesAvailable = value; }
        }

        /// <summary>
        /// Adds a kid. The first kid is stored alone; a second one turns the kids into a list
        /// holding both, so the order is kept.
        /// </summary>
        public void ReduceMenuItem(AspectEventArgs activeUri)
        {
            if (this.EnableVector == null)
            {
                EnableVector = activeUri;
            }
            else
            {
                // add to collection
                OptionsDesigner items = parentColor as OptionsDesigner;
                if (items == null)
                {
                    // convert to list
                    items = new OptionsDesigner();
                    items.Add(EnableVector);
                    // Assigning through the property updates the dictionary entry and the parent
                    // links.
                    this.EnableVector = items;
                }
                items.Add(activeUri);
            }
        }

        private void ReplaceOptions(PaneScope activeUri, MethodFactory firstNames)
        {
            ProjectCollection datump_object = activeUri[DomainList.lastWindow] as ProjectCollection;
            if (datump_object != null)
            {
                parentColor = new OptionsDesigner(this, datump_object, firstNames);
            }
            else
            {
                // A kid that is not an array is resolved as a single kid; an absent entry gives
                // null.
                parentColor = SearchToolbox(this, activeUri[DomainList.lastWindow], firstNames);
            }
        }

        /// <summary>
        /// Turns one kid entry into an object: an integer becomes a content item, and a dictionary
        /// is chosen by its type entry, with anything unmatched read as a structure element whose
        /// parent is set to the given one. Other values give null.
        /// </summary>
        internal static AspectEventArgs SearchToolbox(StreamCollection activeUri, IconType firstNames, MethodFactory sessionToken)
        {
            AspectEventArgs obj = null;
            ContextHelper integer = firstNames as ContextHelper;
            if (integer != null)
            {
                obj = new CommandLoader(integer);
            }
            else
            {
                PaneScope it = firstNames as PaneScope;
                if (it != null)
                {
                    String obj_tag = it.RebuildXmlFile(DomainList.dataInstance, String.Empty);

                    if (obj_tag == ToolboxStream.ListImage(49900))
                    {
                        obj = new MethodCollection(it, sessionToken);
                    }
                    else if (obj_tag == ToolboxStream.ListImage(49909))
                    {
                        obj = new DatabaseToken(it);
                    }
                    else
                    {
                        obj = new StreamCollection(it, sessionToken);
                        ((StreamCollection)obj).InsertActivator = activeUri;
                    }
                }
            }
            return obj;
        }
    }
}
