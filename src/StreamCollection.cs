/*
 * Wraps one node dictionary and links it to its parent and children, keeping every wrapper field
 * and the matching dictionary entry in step. A node is either built new, with a type entry, or
 * loaded from an existing dictionary through a MethodFactory, which registers the wrapper,
 * resolves its page and builds wrappers for its child entry and its optional arrays. Each setter
 * stores the value and writes its object into the dictionary, where null removes the entry, and
 * parent links are written when children are assigned.
 */
using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    public class StreamCollection : ConnectionManager, AspectEventArgs
    {
        private PaneScope dictionary;
        private StreamCollection parent;
        private AspectEventArgs kids;
        private PackageResolver page;
        private AddinEditor urlAvailable;
        private ComponentScope childContainer;
        private DatabaseList addressHandle;
        /// <summary>
        /// Flag behind EnableActivity; it lives only in this field, is never written to the
        /// dictionary, and loaded nodes start with false.
        /// </summary>
        private bool namesAvailable;

        /// <summary>
        /// Initializes a new instance of the <see cref="StreamCollection"/> class.
        /// </summary>
        public StreamCollection()
        {
            dictionary = new XmlFile();
            dictionary[DomainList.dataInstance] = DomainList.containerInstance;
            namesAvailable = LineTableEditorAttribute.AllocateDockingPane(34760) != 0;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="StreamCollection"/> class.
        /// </summary>
        /// <param name="activeUri">The URI.</param>
        public StreamCollection(String activeUri)
            : this()
        {
            // this() builds the dictionary first, then the EnableNetwork setter normalizes and
            // stores the text.
            EnableNetwork = activeUri;
        }

        internal StreamCollection(PaneScope dictionary, MethodFactory factory)
        {
            this.dictionary = dictionary;

            // Registers the wrapper under its dictionary before any child is built, so the mapping
            // already exists while children load.
            factory.ViewContext[dictionary] = this;

            // keys is null when the entry is absent or not a dictionary; page is taken from
            // SaveDevice only when the returned index passes the test, otherwise it stays null.
            PaneScope keys = dictionary[DomainList.lockSet] as PaneScope;
            int key_index = factory.SaveDevice.DisconnectFile(keys);
            if ((key_index == LineTableEditorAttribute.AllocateDockingPane(34764) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(34768))
            {
                page = factory.SaveDevice[key_index];
            }

            ReplaceOptions(dictionary, factory);

            ProjectCollection cache = dictionary[DomainList.childReason] as ProjectCollection;
            if (cache != null)
            {
                urlAvailable = new AddinEditor(cache, factory);
            }

            ProjectCollection other = dictionary[DomainList.optionsMap] as ProjectCollection;
            if (other != null)
            {
                childContainer = new ComponentScope(other);
            }

            // The entry may be an array or a single StubToken; both become a DatabaseList, and any
            // other value leaves FreeOutline null.
            ProjectCollection clone = dictionary[DomainList.lastName] as ProjectCollection;
            if (clone != null)
            {
                addressHandle = new DatabaseList(clone);
            }
            else
            {
                StubToken uri = dictionary[DomainList.lastName] as StubToken;
                if (uri != null)
                {
                    addressHandle = new DatabaseList(uri);
                }
            }
        }

        public PaneScope CopyIcon
        {
            get { return dictionary; }
        }

        public StreamCollection InsertActivator
        {
            get { return parent; }
            // Writes the parent's dictionary under managerDisposed, or removes the entry when the
            // parent is null.
            internal set { parent = value; dictionary[DomainList.managerDisposed] = (object)parent == null ? null : parent.CopyIcon; }
        }

        /// <summary>
        /// Stores a raw parent object, such as the root dictionary from TreeNodeStack, and clears
        /// the parent field, so InsertActivator then returns null while the dictionary still names
        /// a parent.
        /// </summary>
        internal IconType ShowContext 
        {
            get { return dictionary[DomainList.managerDisposed]; }
            set { parent = null; dictionary[DomainList.managerDisposed] = value; }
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
            get { return dictionary; }
        }

        public AspectEventArgs EnableVector
        {
            get { return kids; }
            set
            {
                kids = value;
                // Writes the child's object, a single dictionary or the list's array, under
                // lastWindow; null removes it.
                dictionary[DomainList.lastWindow] = (IconType)(kids == null ? null : kids.Reduce);
                // Back-links reach only StreamCollection children, directly or inside an
                // OptionsDesigner; other kinds from SearchToolbox get none.
                if ((object)kids is StreamCollection)
                {
                    ((StreamCollection)(object)kids).InsertActivator = this;
                }
                else
                {
                    if ((object)value is OptionsDesigner)
                    {
                        OptionsDesigner items = (OptionsDesigner)((object)value as OptionsDesigner);
                        // The list's parent is set first so later inserts link to this node, then
                        // its existing StreamCollection items are relinked.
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
            get { return page; }
            // Stores the page's EditComponent under lockSet, the entry the loading constructor
            // resolves the page from.
            set { page = value; dictionary[DomainList.lockSet] = (object)page == null ? null : page.EditComponent; }
        }

        public String EnableNetwork
        {
            get
            {
                // Reads the stored text with the ToolboxStream prefix as default, strips a leading
                // prefix, then converts it with PaneLoader.AllocateSymbol.
                String value = dictionary.RebuildXmlFile(DomainList.activeUrl, ToolboxStream.ListImage(5137));
                if (value.StartsWith(ToolboxStream.ListImage(5137)))
                {
                    value = value.Substring(LineTableEditorAttribute.AllocateDockingPane(34740));
                }
                value = PaneLoader.AllocateSymbol(value);
                return value;
            }
            set
            {
                if (String.IsNullOrEmpty(value))
                {
                    dictionary[DomainList.activeUrl] = null;
                }
                else
                {
                    value = value.Trim();
                    // Whether the prefix is added depends on whether the trimmed text already
                    // starts with it; PaneLoader.BuildAssembly then converts it before it is
                    // stored as a StubToken.
                    if ((value.StartsWith(ToolboxStream.ListImage(5137)) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(34744))
                    {
                        value = String.Concat(ToolboxStream.ListImage(5137), value);
                    }
                    value = PaneLoader.BuildAssembly(value, LineTableEditorAttribute.AllocateDockingPane(34748) != 0);
                    dictionary[DomainList.activeUrl] = new StubToken(value);
                }
            }
        }

        public String SplitDrive
        {
            get { return dictionary.RebuildXmlFile(DomainList.containerMap, null); }
            // SplitDrive, ResolveSelection, ExtractActivator, CloseXmlFile and FreeSolution remove
            // their entry on null or empty text and read back null when it is absent.
            set { dictionary[DomainList.containerMap] = String.IsNullOrEmpty(value) ? null : new SelectionResolver(value); }
        }

        public AddinEditor DeleteConfig 
        {
            get { return urlAvailable; }
            // Writes the editor's backing array under childReason, the entry the loading
            // constructor builds DeleteConfig from.
            set { urlAvailable = value; dictionary[DomainList.childReason] = urlAvailable == null ? null : urlAvailable.SaveBuilder; }
        }

        public ComponentScope ExitMemory 
        {
            get { return childContainer; }
            set { childContainer = value; dictionary[DomainList.optionsMap] = (object)childContainer == null ? null : childContainer.ListImage; }
        }

        public DatabaseList FreeOutline
        {
            get { return addressHandle; }
            set { addressHandle = value; dictionary[DomainList.lastName] = (object)addressHandle == null ? null : addressHandle.AllocateDockingPane; }
        }

        public int RebuildBuilder
        {
            get { return dictionary.PrintQueue(DomainList.childHandler, LineTableEditorAttribute.AllocateDockingPane(34752)); }
            // Values below the threshold remove the entry, after which the getter returns its
            // default.
            set { dictionary[DomainList.childHandler] = value < LineTableEditorAttribute.AllocateDockingPane(34756) ? null : new ContextHelper(value); }
        }

        public String ResolveSelection 
        {
            get { return dictionary.RebuildXmlFile(DomainList.rootOptions, null); }
            set { dictionary[DomainList.rootOptions] = String.IsNullOrEmpty(value) ? null : new SelectionResolver(value); }
        }

        public String ExtractActivator
        {
            get { return dictionary.RebuildXmlFile(DomainList.nextName, null); }
            set { dictionary[DomainList.nextName] = String.IsNullOrEmpty(value) ? null : new SelectionResolver(value); }
        }

        public String CloseXmlFile
        {
            get { return dictionary.RebuildXmlFile(DomainList.firstCategory, null); }
            set { dictionary[DomainList.firstCategory] = String.IsNullOrEmpty(value) ? null : new SelectionResolver(value); }
        }

        public String FreeSolution
        {
            get { return dictionary.RebuildXmlFile(DomainList.activeSession, null); }
            set { dictionary[DomainList.activeSession] = String.IsNullOrEmpty(value) ? null : new SelectionResolver(value); }
        }

        public String TestRegistry
        {
            get { return dictionary.RebuildXmlFile(DomainList.versionCount, null); }
            // Unlike the string properties above, this and the next two remove their entry only on
            // null, so empty text is stored.
            set { dictionary[DomainList.versionCount] = value != null ? new SelectionResolver(value) : null; }
        }

        public String ReduceVector 
        {
            get { return dictionary.RebuildXmlFile(DomainList.nameAvailable, null); }
            set { dictionary[DomainList.nameAvailable] = value != null ? new SelectionResolver(value) : null; }
        }

        public String OrderEditor
        {
            get { return dictionary.RebuildXmlFile(DomainList.parentReason, null); }
            set { dictionary[DomainList.parentReason] = value != null ? new SelectionResolver(value) : null; }
        }

        public bool EnableActivity 
        {
            get { return namesAvailable; }
            set { namesAvailable = value; }
        }

        /// <summary>
        /// Adds a child: the first becomes the single kids value, and a second wraps the existing
        /// one and the new one in an OptionsDesigner. Trace: with one StreamCollection child A,
        /// adding B puts A in a new list whose parent is still null, so A's parent is cleared;
        /// assigning the list through EnableVector relinks A to this node, and B, added afterwards,
        /// links directly. Adding an OptionsDesigner once a child exists throws from the list's
        /// insert.
        /// </summary>
        public void ReduceMenuItem(AspectEventArgs kid)
        {
            if (this.EnableVector == null)
            {
                EnableVector = kid;
            }
            else
            {
                // add to collection
                OptionsDesigner items = kids as OptionsDesigner;
                if (items == null)
                {
                    // convert to list
                    items = new OptionsDesigner();
                    items.Add(EnableVector);
                    this.EnableVector = items;
                }
                items.Add(kid);
            }
        }

        private void ReplaceOptions(PaneScope dictionary, MethodFactory factory)
        {
            // A child array becomes an OptionsDesigner; any other value goes to SearchToolbox,
            // which yields null when the entry is missing or unrecognized.
            ProjectCollection kidArray = dictionary[DomainList.lastWindow] as ProjectCollection;
            if (kidArray != null)
            {
                kids = new OptionsDesigner(this, kidArray, factory);
            }
            else
            {
                kids = SearchToolbox(this, dictionary[DomainList.lastWindow], factory);
            }
        }

        /// <summary>
        /// Picks the wrapper from the entry's kind: an integer entry becomes a CommandLoader, a
        /// dictionary is chosen by its type entry, and anything else, including null, returns null.
        /// </summary>
        internal static AspectEventArgs SearchToolbox(StreamCollection parent, IconType entry, MethodFactory factory)
        {
            AspectEventArgs result = null;
            ContextHelper integer = entry as ContextHelper;
            if (integer != null)
            {
                result = new CommandLoader(integer);
            }
            else
            {
                PaneScope it = entry as PaneScope;
                if (it != null)
                {
                    String type = it.RebuildXmlFile(DomainList.dataInstance, String.Empty);

                    // The two recognized type values build MethodCollection and DatabaseToken;
                    // every other dictionary is treated as a StreamCollection node.
                    if (type == ToolboxStream.ListImage(49900))
                    {
                        result = new MethodCollection(it, factory);
                    }
                    else if (type == ToolboxStream.ListImage(49909))
                    {
                        result = new DatabaseToken(it);
                    }
                    else
                    {
                        // Only this branch links the new wrapper to the given parent.
                        result = new StreamCollection(it, factory);
                        ((StreamCollection)result).InsertActivator = parent;
                    }
                }
            }
            return result;
        }
    }
}
