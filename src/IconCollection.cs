/*
 * Wraps dictionary objects in typed classes and builds a tree of menu nodes from nested arrays.
 * IconCollection holds the dictionary that StubTree and SelectionSerializer read and write through
 * their properties, and BitmapService keeps a list of such wrappers in step with a
 * ProjectCollection held by its owning dictionary. FunctionAttribute and ImageSet walk an array
 * whose elements are dictionaries, SelectionResolver strings or nested arrays, turn dictionaries
 * back into SelectionSerializer objects through
 * PDFOptionalContentGroupList.GetOptionalContentGroupForCosObject, and wrap each in a
 * MenuItemDesigner. MenuItemDesigner.AllocateSymbol and ImageSet.AllocateDockingPane take the
 * reverse path, flattening the node tree into a new ProjectCollection. Several flags and
 * thresholds come from LineTableEditorAttribute.AllocateDockingPane lookups, so which branch runs
 * depends on those values.
 */
using System.Collections.Generic;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Base for the wrappers here: it owns one dictionary in activeUri, and most derived properties
    /// keep their state as entries of that dictionary rather than in fields, so two wrappers over
    /// the same dictionary see each other's changes.
    /// </summary>
    public abstract class IconCollection
    {

        /// <summary>
        /// The wrapped dictionary; constructors that take a dictionary replace it, and
        /// PDFOptionalContentGroupList uses the value exposed through DisconnectFile both as its
        /// map key and as the element it puts in its array.
        /// </summary>
        protected PaneScope activeUri;

        internal IconCollection()
        {

            // Every instance starts with a fresh XmlFile so the parameterless derived constructors
            // can write entries at once; constructors that take a dictionary overwrite this field,
            // leaving the new XmlFile unused.
            activeUri = new XmlFile();

        }

        /// <summary>
        /// Returns the field itself, and PaneScope is a reference type (it is used with "as" and
        /// compared with null), so callers that edit the result edit this wrapper's state.
        /// </summary>
        internal PaneScope DisconnectFile
        {

            get
            {

                return (activeUri);

            }

        }

    }

    /// <summary>
    /// Wraps a dictionary whose childId entry is an array of other dictionaries, and exposes that
    /// array through FormatNetwork as a BitmapService that edits it in place.
    /// </summary>
    public class StubTree : IconCollection
    {

        /// <summary>
        /// Built over the same ProjectCollection that is stored under childId, so list changes made
        /// through BitmapService reach the dictionary.
        /// </summary>
        BitmapService items;

        // constructors

        /// <summary>
        /// Initialize a new instance of the StubTree class.
        /// </summary>
        public StubTree()
        {

            // Writes the dataInstance entry as queryInitialized; SelectionSerializer writes the
            // same key with cancelPosition, so the two kinds of dictionary differ in this entry.
            activeUri[ DomainList.dataInstance ] = DomainList.queryInitialized;
            
            // The array goes into the dictionary before BitmapService wraps it, so both hold the
            // one instance.
            ProjectCollection array = new ProjectCollection();
            activeUri[ DomainList.childId ] = array;

            items = new BitmapService(array);

        }

        /// <summary>
        /// Adopts the given dictionary without copying it and normalizes its childId entry into an
        /// array.
        /// </summary>
        internal StubTree(PaneScope dictionary)

            : base()
        {

            this.activeUri = dictionary;

            ProjectCollection array = (dictionary[ DomainList.childId ]) as ProjectCollection;

            // An existing array is kept as is; a single dictionary under childId becomes the only
            // element of a new array; a missing entry or any other value is replaced by an empty
            // array. For example, childId holding dictionary D ends up as [D], with D still the
            // same object.
            if (array == null) {

                array = new ProjectCollection();

                PaneScope child = (dictionary[ DomainList.childId ]) as PaneScope;

                if (child != null) {

                    array.ConnectFunction(child);

                }
                
                dictionary[ DomainList.childId ] = array;

            }

            items = new BitmapService(array);

            // Both EditStub flags are set from lookups only after childId holds its final array,
            // so the flag lands on the array BitmapService uses.
            dictionary.EditStub = (LineTableEditorAttribute.AllocateDockingPane(1673326)) != 0;
            array.EditStub = (LineTableEditorAttribute.AllocateDockingPane(1673330)) != 0;

        }

        /// <summary>
        /// Gets the bit mapping object that defines the relationship between the
        /// icon key name (String) to the icon type (IconCollection).
        /// </summary>
        public BitmapService FormatNetwork
        {

            get
            {

                return items;

            }

        }

        /// <summary>
        /// Maps the managerDisposed name entry to a PaneStream value. The getter recognizes three
        /// names, each giving a different PaneStream, and returns the looked-up default for any
        /// other name; the setter writes one of four names for four PaneStream members.
        /// </summary>
        public PaneStream BuildAssembly
        {

            get
            {

                PaneStream rval = (PaneStream)LineTableEditorAttribute.AllocateDockingPane(1673310);

                // The returned string is only compared for equality with the three strings below,
                // so it must match one of them exactly to leave the default.
                string name = activeUri.RebuildXmlFile(DomainList.managerDisposed, ToolboxStream.ListImage(373283));

                if(((name == (ToolboxStream.ListImage(373296)))))
                {

                    rval = (PaneStream)LineTableEditorAttribute.AllocateDockingPane(1673314);

                } else if(((name == (ToolboxStream.ListImage(373309)))))
                {

                    rval = (PaneStream)LineTableEditorAttribute.AllocateDockingPane(1673318);

                } else if(((name == (ToolboxStream.ListImage(373324)))))
                {

                    rval = (PaneStream)LineTableEditorAttribute.AllocateDockingPane(1673322);

                }

                return (rval);

            }

            set
            {

                switch(value) 
                {
                    case PaneStream.activeUri:
                        {

                            activeUri[ DomainList.managerDisposed ] = DomainList.parentColor;

                            break;
                        }

                    case PaneStream.firstNames:
                        {

                            activeUri[ DomainList.managerDisposed ] = DomainList.urlAvailable;

                            break;
                        }

                    case PaneStream.outputAvailable:
                        {

                            activeUri[ DomainList.managerDisposed ] = DomainList.childContainer;

                            break;
                        }

                    case PaneStream.sessionToken:
                        {

                            activeUri[ DomainList.managerDisposed ] = DomainList.addressHandle;

                            break;
                        }
                    // Any other PaneStream value changes nothing, so the getter still reports
                    // whatever name was already stored.
                    default:
                        {

                            break;
                        }
                }

            }

        }

    }

    /// <summary>
    /// Builds the top-level ImageSet from an array and, through AllocateDockingPane, writes it back
    /// out; the groups list is used only to turn dictionaries into the SelectionSerializer objects
    /// it already maps.
    /// </summary>
    public class FunctionAttribute
    {

        ImageSet items;

        // constructors

        /// <summary>
        /// Initialize a new instance of the FunctionAttribute class.
        /// </summary>
        public FunctionAttribute()

            : base()
        {

            items = new ImageSet();

        }

        /// <summary>
        /// Each element is tested against three types independently, so an element that is none of
        /// a registered dictionary, a SelectionResolver or a ProjectCollection adds nothing.
        /// </summary>
        internal FunctionAttribute(ProjectCollection array, GARSALIX.Components.PDF4NET.Graphics.OptionalContent.PDFOptionalContentGroupList groups)

            : this()
        {

            // item lives outside the loop, so a nested array attaches to the most recent node made
            // from any earlier element. For elements G1, S, [G2], with G1 and G2 registered
            // dictionaries and S a SelectionResolver, [G2] becomes the children of the node made
            // from S, not of G1.
            MenuItemDesigner item = null;

            // The flag on items is set from one lookup before parsing and from another after it,
            // so the insert rule in ImageSet.InsertItem during parsing can differ from the one
            // callers meet later.
            items.ListImage = (LineTableEditorAttribute.AllocateDockingPane(1673334)) != 0;
            for(int i = LineTableEditorAttribute.AllocateDockingPane(1673338); ((i < array.LoadDirectory)); i += LineTableEditorAttribute.AllocateDockingPane(1673350))
            {

                XmlFile dictionary = (array[ i ]) as XmlFile;

                if(((dictionary != null)))
                {

                    // Lookup is by the dictionary object itself; a dictionary that
                    // PDFOptionalContentGroupList did not register gives null and is skipped,
                    // leaving item unchanged.
                    SelectionSerializer group = groups.GetOptionalContentGroupForCosObject(dictionary);

                    if(((group != null)))
                    {

                        item = new MenuItemDesigner(group);

                        items.Add(item);

                    }

                }

                SelectionResolver name = (array[ i ]) as SelectionResolver;

                if(((name != null)))
                {

                    // A SelectionResolver becomes a path node holding the string from ExitPciture;
                    // the MenuItemDesigner setter throws if that string is null.
                    item = new MenuItemDesigner(name.ExitPciture);

                    items.Add(item);

                }

                ProjectCollection children = (array[ i ]) as ProjectCollection;

                if(((children != null)))
                {

                    if(((item != null)))
                    {

                        // Replaces the node's children with a list parsed from the nested array,
                        // so a second nested array after the same node replaces the first.
                        item.BuildAssembly = new ImageSet(children, groups);

                    } else
                    {

                        // With no node yet, the nested array is parsed on its own and, when its
                        // count passes the threshold check, only its entry at the looked-up index
                        // is lifted into items; the other entries are dropped.
                        ImageSet set = new ImageSet(children, groups);

                        if(((set.Count 
                                    > LineTableEditorAttribute.AllocateDockingPane(1673342))))
                        {

                            items.Add(set[ LineTableEditorAttribute.AllocateDockingPane(1673346) ]);

                        }

                    }

                }

            }

            items.ListImage = (LineTableEditorAttribute.AllocateDockingPane(1673354)) != 0;

        }

        public ImageSet ListImage
        {

            get
            {

                return (items);

            }

        }

        internal ProjectCollection AllocateDockingPane()
        {

            // Serializes the tree into a new array; the array given to the constructor is not
            // changed.
            return (items.AllocateDockingPane());

        }

    }

    /// <summary>
    /// One tree node: it names either a SelectionSerializer or a path string, the two setters
    /// keeping only one of them non-null, plus a child list that AllocateSymbol nests on output.
    /// </summary>
    public class MenuItemDesigner
    {

        private string path;

        private SelectionSerializer group;

        private ImageSet children;

        // constructors

        public MenuItemDesigner(SelectionSerializer group)
        {

            // Goes through the FormatNetwork setter, so a null group throws ArgumentNullException.
            FormatNetwork = group;

            path = null;
            children = new ImageSet();

        }

        public MenuItemDesigner(string path)
        {

            // Goes through the DisconnectFile setter, so a null path throws; an empty string is
            // accepted.
            DisconnectFile = path;

            group = null;
            children = new ImageSet();

        }

        public string DisconnectFile
        {

            get
            {

                return (path);

            }

            set
            {

                if(((value == null)))
                {

                    throw new System.ArgumentNullException(ToolboxStream.ListImage(446955));

                }

                path = value;

                // Setting a path clears the group, which sends AllocateSymbol down its path
                // branch.
                group = null;

            }

        }

        public SelectionSerializer FormatNetwork
        {

            get
            {

                return (group);

            }

            set
            {

                if(((value == null)))
                {

                    throw new System.ArgumentNullException(ToolboxStream.ListImage(446966));

                }

                group = value;

                // Setting a group clears the path, so AllocateSymbol takes its group branch.
                path = null;

            }

        }

        public ImageSet BuildAssembly
        {

            get
            {

                return (children);

            }
            // Internal, so code outside this assembly can only edit the existing list, while
            // ImageSet and FunctionAttribute parsing swap in a parsed one.
            internal set
            {

                children = value;

            }

        }

        // internal methods/functions

        internal ProjectCollection AllocateSymbol()
        {

            // Returns the entries this node adds to its parent array, which
            // ImageSet.AllocateDockingPane splices in order. A group node yields [G], or [G,
            // [children]] when the child count passes the check; a path node yields [S], or [[S,
            // child entries]]. For path "A" with one child group G2 the result is [[S("A"), G2]]:
            // the string leads its own nested array, while a group's children follow it as a
            // sibling array.
            ProjectCollection array = new ProjectCollection();

            if(((group != null)))
            {

                array.ConnectFunction(group.DisconnectFile);

                if(((children.Count 
                            > LineTableEditorAttribute.AllocateDockingPane(1673358))))
                {

                    array.ConnectFunction(children.AllocateDockingPane());

                }

            } else
            {

                if(((children.Count 
                            > LineTableEditorAttribute.AllocateDockingPane(1673362))))
                {

                    ProjectCollection nested = new ProjectCollection();

                    // The path is wrapped in a new SelectionResolver at output time; ImageSet
                    // parsing reads it back through ExitPciture.
                    nested.ConnectFunction(new SelectionResolver(path));

                    ProjectCollection childArray = children.AllocateDockingPane();
                    for(int i = LineTableEditorAttribute.AllocateDockingPane(1673366); ((i 
                                < childArray.LoadDirectory)); i += LineTableEditorAttribute.AllocateDockingPane(1673370))
                    {

                        // Child entries are copied one by one after the string rather than adding
                        // childArray whole, so the string and its children share one level.
                        nested.ConnectFunction(childArray[ i ]);

                    }

                    array.ConnectFunction(nested);

                } else
                {

                    array.ConnectFunction(new SelectionResolver(path));

                }

            }

            return (array);

        }

    }

    /// <summary>
    /// List of nodes with an optional filter against inserting the same node object twice; unlike
    /// BitmapService it has no backing array to keep in step.
    /// </summary>
    public class ImageSet : System.Collections.ObjectModel.Collection<MenuItemDesigner>
    {

        /// <summary>
        /// When true, InsertItem adds without checking; otherwise it adds only when IndexOf matches
        /// a looked-up value. MenuItemDesigner does not override Equals, so IndexOf compares
        /// references.
        /// </summary>
        private bool allowDuplicates;

        // constructors

        /// <summary>
        /// Initialize a new instance of the ImageSet class.
        /// </summary>
        public ImageSet()

            : base()
        {

            allowDuplicates = (LineTableEditorAttribute.AllocateDockingPane(1673398)) != 0;

        }

        /// <summary>
        /// Parses an array into nodes: unregistered dictionaries are skipped, SelectionResolver
        /// elements become path nodes, and a nested array becomes the children of the latest node;
        /// unlike FunctionAttribute, a nested array seen before any node is ignored.
        /// </summary>
        internal ImageSet(ProjectCollection array, GARSALIX.Components.PDF4NET.Graphics.OptionalContent.PDFOptionalContentGroupList groups)

            : this()
        {

            // Overwrites the value the parameterless constructor just set with a separate lookup.
            this.allowDuplicates = (LineTableEditorAttribute.AllocateDockingPane(1673402)) != 0;

            // target starts as this list; once a string node is made at the looked-up index, every
            // later node is added to that node's children instead.
            ImageSet target = this;
            MenuItemDesigner item = null;

            for(int i = LineTableEditorAttribute.AllocateDockingPane(1673406); ((i 
                        < array.LoadDirectory)); i += LineTableEditorAttribute.AllocateDockingPane(1673418))
            {

                XmlFile dictionary = (array[ i ]) as XmlFile;

                if(((dictionary != null)))
                {

                    SelectionSerializer group = groups.GetOptionalContentGroupForCosObject(dictionary);

                    if(((group != null)))
                    {

                        item = new MenuItemDesigner(group);

                        target.Add(item);

                    }

                }

                SelectionResolver name = (array[ i ]) as SelectionResolver;

                if(((name != null)))
                {

                    item = new MenuItemDesigner(name.ExitPciture);

                    target.Add(item);

                    if(((i 
                                == LineTableEditorAttribute.AllocateDockingPane(1673410))))
                    {

                        target = item.BuildAssembly;

                    }

                }

                ProjectCollection children = (array[ i ]) as ProjectCollection;

                if(((children != null) 
                            && ((item != null))))
                {

                    // Replaces the latest node's children with the parsed nested list; the
                    // recursion uses the same groups for lookups.
                    item.BuildAssembly = new ImageSet(children, groups);

                }

            }

        }

        /// <summary>
        /// Lets FunctionAttribute switch the insert rule around its parsing loop.
        /// </summary>
        internal bool ListImage
        {

            get
            {

                return (allowDuplicates);

            }
            set
            {

                allowDuplicates = value;

            }

        }

        // virtual/sealed methods/functions

        /// <summary>
        /// Inserts a new item using the specified element.
        /// </summary>
        protected override void InsertItem(int index, MenuItemDesigner newItem)
        {

            // A rejected item is dropped without error, so Add can return without raising Count.
            if(((allowDuplicates 
                        || ((IndexOf(newItem) 
                                    == LineTableEditorAttribute.AllocateDockingPane(1673374))))))
            {

                base.InsertItem(index, newItem);

            }

        }

        /// <summary>
        /// Changes the specified element in the designated collection.
        /// </summary>
        protected override void SetItem(int index, MenuItemDesigner newItem)
        {

            // This and the following overrides only forward to Collection<T>; nothing else is kept
            // in step.
            base.SetItem(index, newItem);

        }

        /// <summary>
        /// Removes an item from the collection according to the specified index.
        /// </summary>
        protected override void RemoveItem(int index)
        {

            base.RemoveItem(index);

        }

        protected override void ClearItems()
        {

            base.ClearItems();

        }

        // internal methods/functions

        internal ProjectCollection AllocateDockingPane()
        {

            // Appends every entry from each node's AllocateSymbol, in list order, to one new
            // array. With a path node "A" and a group node G whose child counts fail the threshold
            // check, the result is [S("A"), G].
            ProjectCollection array = new ProjectCollection();

            for(int i = LineTableEditorAttribute.AllocateDockingPane(1673382); ((i 
                        < Count)); i += LineTableEditorAttribute.AllocateDockingPane(1673394))
            {

                ProjectCollection itemArray = base[ i ].AllocateSymbol();

                for(int j = LineTableEditorAttribute.AllocateDockingPane(1673386); ((j 
                            < itemArray.LoadDirectory)); j += LineTableEditorAttribute.AllocateDockingPane(1673390))
                {

                    array.ConnectFunction(itemArray[ j ]);

                }

            }

            return (array);

        }

    }

    /// <summary>
    /// The optional content group object for properties set according to the state
    /// (on/off) in relation to the visibility of the group.
    /// </summary>
    public class SelectionSerializer : IconCollection
    {

        /// <summary>
        /// Held only in this object and never written to the dictionary; the adopting constructor
        /// leaves it false, the default for a bool field.
        /// </summary>
        private bool publish;

        // constructors

        /// <summary>
        /// Initialize a new instance of the SelectionSerializer class.
        /// </summary>
        public SelectionSerializer()

            : base()
        {

            // A new instance marks dataInstance with cancelPosition, then sets ShowToolbox through
            // its setter, which writes the DiskList.activeUri entry when the looked-up value is
            // one the setter handles.
            activeUri[ DomainList.dataInstance ] = DomainList.cancelPosition;

            ShowToolbox = (MenuItemTree)LineTableEditorAttribute.AllocateDockingPane(1673554);
            publish = (LineTableEditorAttribute.AllocateDockingPane(1673558)) != 0;

        }

        internal SelectionSerializer(PaneScope dictionary)

            : base()
        {

            // Adopts an existing dictionary as is, writing no entries.
            activeUri = dictionary;

        }

        /// <summary>
        /// The getter reads a key produced by ToolboxStream.ListImage, while the setter stores the
        /// string under DomainList.optionsInitialized wrapped in a SelectionResolver. The setter
        /// throws ArgumentNullException for an empty string as well as for null.
        /// </summary>
        public string AllocateSymbol
        {

            get
            {

                return (activeUri.RebuildXmlFile((ToolboxStream.ListImage(48645)), null));

            }

            set
            {

                if((string.IsNullOrEmpty(value)))
                {

                    throw new System.ArgumentNullException(ToolboxStream.ListImage(14564));

                }

                activeUri[ DomainList.optionsInitialized ] = new SelectionResolver(value);

            }

        }

        /// <summary>
        /// The getter recognizes two state strings and otherwise returns the looked-up default; the
        /// setter writes lastNames, activeOutput or filterToken for three MenuItemTree members and
        /// ignores any other value.
        /// </summary>
        public MenuItemTree ShowToolbox
        {

            get
            {

                MenuItemTree rval = (MenuItemTree)LineTableEditorAttribute.AllocateDockingPane(1673422);

                string state = activeUri.RebuildXmlFile(DiskList.activeUri, "");

                if(((state == (ToolboxStream.ListImage(373339)))))
                {

                    rval = (MenuItemTree)LineTableEditorAttribute.AllocateDockingPane(1673426);

                } else if(((state == (ToolboxStream.ListImage(373346)))))
                {

                    rval = (MenuItemTree)LineTableEditorAttribute.AllocateDockingPane(1673430);

                }

                return (rval);

            }

            set
            {

                switch(value) 
                {
                    case MenuItemTree.activeUri:
                        {

                            activeUri[ DiskList.activeUri ] = DomainList.lastNames;

                            break;
                        }

                    case MenuItemTree.firstNames:
                        {

                            activeUri[ DiskList.activeUri ] = DomainList.activeOutput;

                            break;
                        }

                    case MenuItemTree.sessionToken:
                        {

                            activeUri[ DiskList.activeUri ] = DomainList.filterToken;

                            break;
                        }
                    default:
                        {

                            break;
                        }
                }

            }

        }

        public bool PublishTreeNode
        {

            get
            {

                return (publish);

            }
            set
            {

                publish = value;

            }

        }

        /// <summary>
        /// State lives two levels down: handlerSet holds a dictionary whose addressCount entry
        /// holds another dictionary with a state string. The getter returns the looked-up default
        /// when either level is missing or the string matches neither compared string.
        /// </summary>
        public NodeList AttachToolbar
        {

            get
            {

                NodeList rval = (NodeList)LineTableEditorAttribute.AllocateDockingPane(1673434);

                PaneScope usage = ((activeUri[ DomainList.handlerSet ]) as PaneScope);

                if(((usage != null)))
                {

                    PaneScope entry = ((usage[ DomainList.addressCount ]) as PaneScope);

                    if(((entry != null)))
                    {

                        // The getter reads the state under a ListImage key, while the setter
                        // writes it under DomainList.childOptions.
                        string state = entry.RebuildXmlFile(ToolboxStream.ListImage(446977), "");

                        if(((state == (ToolboxStream.ListImage(373339)))))
                        {

                            rval = (NodeList)LineTableEditorAttribute.AllocateDockingPane(1673438);

                        } else if(((state == (ToolboxStream.ListImage(373346)))))
                        {

                            rval = (NodeList)LineTableEditorAttribute.AllocateDockingPane(1673442);

                        }

                    }

                }

                return (rval);

            }

            set
            {

                // The setter goes on only when the result of comparing value with the current
                // getter result equals a looked-up value; otherwise nothing is written.
                if(((((value == AttachToolbar) ? 1 : 0) 
                                == (LineTableEditorAttribute.AllocateDockingPane(1673446)))))
                {

                    PaneScope usage = ((activeUri[ DomainList.handlerSet ]) as PaneScope);

                    // When usage exists the test is one looked-up value, and a nonzero result
                    // replaces usage with a new empty dictionary; when it is missing, the test
                    // depends on value matching either of two looked-up values.
                    if((((usage != null) 
                                ? LineTableEditorAttribute.AllocateDockingPane(1673462) 
                                : ((((int)value) == LineTableEditorAttribute.AllocateDockingPane(1673450)) 
                                    ? LineTableEditorAttribute.AllocateDockingPane(1673458) 
                                    : ((((int)value) == LineTableEditorAttribute.AllocateDockingPane(1673454)) ? 1 : 0))) != 0))
                    {

                        usage = new PaneScope();

                        activeUri[ DomainList.handlerSet ] = usage;

                    }

                    // One looked-up value removes the addressCount entry by storing null; any
                    // other value makes sure the sub-dictionary exists and writes lastNames or
                    // activeOutput according to a further comparison.
                    if(((((int)value) 
                                == LineTableEditorAttribute.AllocateDockingPane(1673466))))
                    {

                        usage[ DomainList.addressCount ] = null;

                    } else
                    {

                        PaneScope entry = ((usage[ DomainList.addressCount ]) as PaneScope);

                        if(((entry == null)))
                        {

                            entry = new PaneScope();

                            usage[ DomainList.addressCount ] = entry;

                        }

                        entry[ DomainList.childOptions ] = (((int)value) 
                                    == LineTableEditorAttribute.AllocateDockingPane(1673470)) ? (DomainList.lastNames) : (DomainList.activeOutput);

                    }

                }

            }

        }

        /// <summary>
        /// Same two-level pattern as AttachToolbar, with handlerID as the sub-entry and
        /// handlerPosition as the key the setter writes.
        /// </summary>
        public PathList CloseReference
        {

            get
            {

                PathList rval = (PathList)LineTableEditorAttribute.AllocateDockingPane(1673474);

                PaneScope usage = ((activeUri[ DomainList.handlerSet ]) as PaneScope);

                if(((usage != null)))
                {

                    PaneScope entry = ((usage[ DomainList.handlerID ]) as PaneScope);

                    if(((entry != null)))
                    {

                        string state = entry.RebuildXmlFile(ToolboxStream.ListImage(446998), "");

                        if(((state == (ToolboxStream.ListImage(373339)))))
                        {

                            rval = (PathList)LineTableEditorAttribute.AllocateDockingPane(1673478);

                        } else if(((state == (ToolboxStream.ListImage(373346)))))
                        {

                            rval = (PathList)LineTableEditorAttribute.AllocateDockingPane(1673482);

                        }

                    }

                }

                return (rval);

            }

            set
            {

                if(((((value == CloseReference) ? 1 : 0) 
                                == (LineTableEditorAttribute.AllocateDockingPane(1673486)))))
                {

                    PaneScope usage = ((activeUri[ DomainList.handlerSet ]) as PaneScope);

                    if((((usage != null) 
                                ? LineTableEditorAttribute.AllocateDockingPane(1673502) 
                                : ((((int)value) == LineTableEditorAttribute.AllocateDockingPane(1673490)) 
                                    ? LineTableEditorAttribute.AllocateDockingPane(1673498) 
                                    : ((((int)value) == LineTableEditorAttribute.AllocateDockingPane(1673494)) ? 1 : 0))) != 0))
                    {

                        usage = new PaneScope();

                        activeUri[ DomainList.handlerSet ] = usage;

                    }

                    if(((((int)value) 
                                == LineTableEditorAttribute.AllocateDockingPane(1673506))))
                    {

                        usage[ DomainList.handlerID ] = null;

                    } else
                    {

                        PaneScope entry = ((usage[ DomainList.handlerID ]) as PaneScope);

                        if(((entry == null)))
                        {

                            entry = new PaneScope();

                            usage[ DomainList.handlerID ] = entry;

                        }

                        entry[ DomainList.handlerPosition ] = (((int)value) 
                                    == LineTableEditorAttribute.AllocateDockingPane(1673510)) ? (DomainList.lastNames) : (DomainList.activeOutput);

                    }

                }

            }

        }

        /// <summary>
        /// Same pattern again, with timerMap as the sub-entry and idSet as the key the setter
        /// writes.
        /// </summary>
        public ControlHelper FormatTreeNode
        {

            get
            {

                ControlHelper rval = (ControlHelper)LineTableEditorAttribute.AllocateDockingPane(1673514);

                PaneScope usage = ((activeUri[ DomainList.handlerSet ]) as PaneScope);

                if(((usage != null)))
                {

                    PaneScope entry = ((usage[ DomainList.timerMap ]) as PaneScope);

                    if(((entry != null)))
                    {

                        string state = entry.RebuildXmlFile(ToolboxStream.ListImage(447021), "");

                        if(((state == (ToolboxStream.ListImage(373339)))))
                        {

                            rval = (ControlHelper)LineTableEditorAttribute.AllocateDockingPane(1673518);

                        } else if(((state == (ToolboxStream.ListImage(373346)))))
                        {

                            rval = (ControlHelper)LineTableEditorAttribute.AllocateDockingPane(1673522);

                        }

                    }

                }

                return (rval);

            }

            set
            {

                if(((((value == FormatTreeNode) ? 1 : 0) 
                                == (LineTableEditorAttribute.AllocateDockingPane(1673526)))))
                {

                    PaneScope usage = ((activeUri[ DomainList.handlerSet ]) as PaneScope);

                    if((((usage != null) 
                                ? LineTableEditorAttribute.AllocateDockingPane(1673542) 
                                : ((((int)value) == LineTableEditorAttribute.AllocateDockingPane(1673530)) 
                                    ? LineTableEditorAttribute.AllocateDockingPane(1673538) 
                                    : ((((int)value) == LineTableEditorAttribute.AllocateDockingPane(1673534)) ? 1 : 0))) != 0))
                    {

                        usage = new PaneScope();

                        activeUri[ DomainList.handlerSet ] = usage;

                    }

                    if(((((int)value) 
                                == LineTableEditorAttribute.AllocateDockingPane(1673546))))
                    {

                        usage[ DomainList.timerMap ] = null;

                    } else
                    {

                        PaneScope entry = ((usage[ DomainList.timerMap ]) as PaneScope);

                        if(((entry == null)))
                        {

                            entry = new PaneScope();

                            usage[ DomainList.timerMap ] = entry;

                        }

                        entry[ DomainList.idSet ] = (((int)value) 
                                    == LineTableEditorAttribute.AllocateDockingPane(1673550)) ? (DomainList.lastNames) : (DomainList.activeOutput);

                    }

                }

            }

        }

    }

    /// <summary>
    /// List of wrappers mirrored into a ProjectCollection when one is given: inserts, replacements,
    /// removals and clears go to both, each gated by the enabled flag, and BuildAssembly also
    /// records the item under a string key.
    /// </summary>
    public class BitmapService : System.Collections.ObjectModel.Collection<IconCollection>
    {

        /// <summary>
        /// Null when built with the bool constructor, in which case only the list changes.
        /// </summary>
        private ProjectCollection array;

        /// <summary>
        /// Every mutating override compares this flag with a looked-up value and throws
        /// InvalidOperationException on a match, before touching anything.
        /// </summary>
        private bool enabled;

        /// <summary>
        /// Filled only by BuildAssembly; RemoveItem and ClearItems leave it as is, so the indexer
        /// can still return an item after it leaves the list.
        /// </summary>
        private Dictionary<string, IconCollection> keyMap;

        // constructors

        internal BitmapService(bool enabled)

            : base()
        {

            this.enabled = enabled;

            keyMap = new Dictionary<string, IconCollection>();

        }

        /// <summary>
        /// enabled comes from a lookup here, and the array is kept for mirroring.
        /// </summary>
        internal BitmapService(ProjectCollection array)

            : this((LineTableEditorAttribute.AllocateDockingPane(1673594)) != 0)
        {

            this.array = array;

        }

        // internal members

        internal bool DisconnectFile
        {

            get
            {

                return (enabled);

            }
            set
            {

                enabled = value;

            }

        }

        // indexers

        [System.Runtime.CompilerServices.IndexerName("FormatNetwork")]
        internal IconCollection this[string key]
        {

            get
            {

                IconCollection item = null;

                // Unknown keys give null through TryGetValue; a null key makes Dictionary throw
                // ArgumentNullException.
                keyMap.TryGetValue(key, out item);

                return (item);

            }
        }

        // internal methods/functions

        internal void BuildAssembly(string key, IconCollection item)
        {

            // Add runs InsertItem, so a gate or StubTree exception stops here before the key is
            // recorded, while an item dropped by the IndexOf test still gets its key.
            Add(item);

            keyMap[key] = item;
        }

        // virtual/sealed methods/functions

        protected override void InsertItem(int index, IconCollection item)
        {

            // The gate and the StubTree check throw before either structure changes; after that
            // the array and the list are each updated on their own test, so one can change without
            // the other.
            if((((enabled ? 1 : 0) 
                        == (LineTableEditorAttribute.AllocateDockingPane(1673562)))))
            {

                throw new System.InvalidOperationException(ToolboxStream.ListImage(447046));

            }

            if(((array != null)))
            {

                if(((item is StubTree)))
                {

                    throw new System.InvalidOperationException(ToolboxStream.ListImage(447169));

                }

                // The item's dictionary is placed into the array at the same index only when
                // PrintServer's result for it equals a looked-up value.
                if(((array.PrintServer(((PaneScope)(item.DisconnectFile))) 
                            == (LineTableEditorAttribute.AllocateDockingPane(1673566)))))
                {

                    array.RebuildPlugin(index, (PaneScope)(item.DisconnectFile));

                }

            }

            if(((IndexOf(item) 
                        == (LineTableEditorAttribute.AllocateDockingPane(1673570)))))
            {

                base.InsertItem(index, item);

            }

        }

        /// <summary>
        /// Same checks as InsertItem, but writes the dictionary over array[index] and replaces the
        /// list entry, each on its own test.
        /// </summary>
        protected override void SetItem(int index, IconCollection item)
        {

            if((((enabled ? 1 : 0) 
                        == (LineTableEditorAttribute.AllocateDockingPane(1673574)))))
            {

                throw new System.InvalidOperationException(ToolboxStream.ListImage(447046));

            }

            if(((array != null)))
            {

                if(((item is StubTree)))
                {

                    throw new System.InvalidOperationException(ToolboxStream.ListImage(447169));

                }

                if(((array.PrintServer(((PaneScope)(item.DisconnectFile))) 
                            == (LineTableEditorAttribute.AllocateDockingPane(1673578)))))
                {

                    array[ index ] = item.DisconnectFile;

                }

            }

            if(((IndexOf(item) 
                        == (LineTableEditorAttribute.AllocateDockingPane(1673582)))))
            {

                base.SetItem(index, item);

            }

        }

        protected override void ClearItems()
        {

            // Gated like the others but with a different message lookup; otherwise empties the
            // list first and then the array through DisableEmulator.
            if((((enabled ? 1 : 0) 
                        == (LineTableEditorAttribute.AllocateDockingPane(1673586)))))
            {

                throw new System.InvalidOperationException(ToolboxStream.ListImage(447292));

            }

            base.ClearItems();

            if(((array != null)))
            {

                array.DisableEmulator();

            }

        }

        protected override void RemoveItem(int index)
        {

            // Removes from the array at the same index before the list, which assumes list
            // positions match array positions.
            if((((enabled ? 1 : 0) 
                        == (LineTableEditorAttribute.AllocateDockingPane(1673590)))))
            {

                throw new System.InvalidOperationException(ToolboxStream.ListImage(447292));

            }

            if(((array != null)))
            {

                array.SplitDomain(index);

            }

            base.RemoveItem(index);

        }

    }

}
