/*
 * Wraps entries of a shared keyed store in typed properties. Each class except EditorProvider
 * derives from FunctionSettings and reads and writes its values through the CloseReference
 * indexer, keyed by DomainList members, with values cast to IconType. A public parameterless
 * constructor builds a new object and tags it by writing a DomainList marker under activeUrl.
 * Internal constructors take an existing PaneScope node, and in most classes a map, and build
 * extra state from the node only where noted. Most strings are stored as SelectionResolver
 * objects, numbers and flag words as ContextHelper objects built from a double, and EditorProvider
 * is a collection that hands its owner to the items added to it.
 */
using System;
using System.Text;
using System.Collections.Generic;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Holds a string that is kept as big-endian UTF-16 bytes inside a PcitureLayout stored under
    /// keywordsAvailable, rather than as a SelectionResolver like most other string properties
    /// here.
    /// </summary>
    public class ActionQueue : FunctionSettings
    {
        /// <summary>
        /// This body writes only the activeUrl marker, so no PcitureLayout exists until
        /// InsertActivator is first set.
        /// </summary>
        public ActionQueue()
            : base((ContextFactory)LineTableEditorAttribute.AllocateDockingPane(68913))
        {
           CloseReference[DomainList.activeUrl] = (IconType)DomainList.currentGenerator;
        }

        /// <summary>
        /// Loads from a node with a fresh, empty map by way of the two-argument constructor below.
        /// </summary>
        internal ActionQueue(PaneScope node)
            : this(node, new Dictionary<PaneScope, FunctionSettings>())
        {

        }
        /// <summary>
        /// When the node has no PcitureLayout under keywordsAvailable, one is built here from the
        /// node's text and put back into the node itself. A node that already holds one is left
        /// untouched.
        /// </summary>
        internal ActionQueue(PaneScope node, Dictionary<PaneScope, FunctionSettings> map)
            : base((ContextFactory)LineTableEditorAttribute.AllocateDockingPane(68917), node, map)
        {
		PcitureLayout stream = node[DomainList.keywordsAvailable] as PcitureLayout;
		if(stream == null)
        {
            stream = new PcitureLayout();
            // An empty result leaves the new PcitureLayout with no data, yet it is still stored in
            // the node below.
            string text = node.RebuildXmlFile("", "");
            if(text != "")
            {
                // Concatenating with an empty string turns a null result into an empty string, so
                // GetBytes never receives null. Each UTF-16 code unit gives two bytes, so a text
                // of 3 characters gives 6 bytes.
                byte[] bytes = Encoding.BigEndianUnicode.GetBytes("" + text);
				// The test uses the byte count, not the character count: a 3-character text is
				// measured as 6 against the threshold. Below or at it, the raw array goes to
				// DisposeStub instead of through AttachToolbar.
				if(bytes.Length > LineTableEditorAttribute.AllocateDockingPane(68921))
                {
					stream.ReplaceCommand = CommandFactory.AttachToolbar(new System.IO.MemoryStream(bytes));
					stream[DomainList.parentKeywords] = (IconType)DomainList.nextWrapper;
                }
                else
                {
					stream.DisposeStub = bytes;
                }
            }
			// Runs whether or not any text was found, so a node that lacked the entry always ends
			// up holding one.
			node[DomainList.keywordsAvailable] = (IconType)stream;
        }
        }
        

        /// <summary>
        /// The getter reads the PcitureLayout without a null check, so one must be present, as left
        /// by the loading constructor or by an earlier set.
        /// </summary>
        public string InsertActivator
        {
            get
            {
                PcitureLayout stream = CloseReference[DomainList.keywordsAvailable] as PcitureLayout;
                // Takes the bytes from the OptionsSet held in OpenTreeNode, then passes the array,
                // a value from AllocateDockingPane and the array length to FormatNetwork, which
                // produces the returned string.
                byte[] bytes = (stream.OpenTreeNode as OptionsSet).ReduceVector();
                return ConfigOptions.FormatNetwork(bytes, LineTableEditorAttribute.AllocateDockingPane(68901), bytes.Length) ;
            }
			set
            {
                // A null assignment is stored as an empty string, giving a zero-length byte array.
                if (value == null)
                {
                    value = "";
                }

                // The PcitureLayout is created and stored on first use, so the setter works on a
                // new object whose constructor wrote no such entry.
                PcitureLayout stream = CloseReference[DomainList.keywordsAvailable] as PcitureLayout;
                if(stream == null)
                {
                    stream = new PcitureLayout();
					CloseReference[DomainList.keywordsAvailable] = (IconType) stream;
                }
                // Same encoding as the loading constructor, so set and loaded values are laid out
                // alike; for example "AB" becomes 4 bytes.
                byte[] bytes = Encoding.BigEndianUnicode.GetBytes("" + value) ;
                // This uses the same length rule as the loading constructor. Above the threshold
                // the bytes go through AttachToolbar and are marked; otherwise they are written
                // as-is into a fresh OptionsSet, and the mark of an earlier value is removed.
                if (bytes.Length > LineTableEditorAttribute.AllocateDockingPane(68905))
                {
                    stream.ReplaceCommand = CommandFactory.AttachToolbar(new System.IO.MemoryStream(bytes));
                    stream[DomainList.parentKeywords] = (IconType)DomainList.nextWrapper;
                }
                else
                {
                    stream[DomainList.parentKeywords] = null;
                    // A new OptionsSet is made on each short write, so bytes from an earlier value
                    // are not carried into this one.
                    stream.ReplaceCommand = new OptionsSet();
                    stream.ReplaceCommand.Write( bytes, LineTableEditorAttribute.AllocateDockingPane(68909), bytes.Length) ;
                }
            }
        }
    }

    /// <summary>
    /// Keeps one text in two sub-scopes, under keywordsInstance and under variableAvailable, plus a
    /// second text and a flag, all reached through CloseReference.
    /// </summary>
    public class NodeStack : FunctionSettings
    {
        public NodeStack()
            : base((ContextFactory)LineTableEditorAttribute.AllocateDockingPane(68929))
        {
            CloseReference[DomainList.activeUrl] = (IconType)DomainList.sessionSet;
        }
        internal NodeStack(PaneScope node, Dictionary<PaneScope, FunctionSettings> map)
            : base((ContextFactory)LineTableEditorAttribute.AllocateDockingPane(68933), node, map)
        {
        }
        
        /// <summary>
        /// Reads from up to three places in order: the keywordsInstance sub-scope, then the
        /// variableAvailable sub-scope, then CloseReference itself. The last step runs only when no
        /// variableAvailable sub-scope exists.
        /// </summary>
        public string ShowContext
        {
            get
            {
                string result = "";
                PaneScope commandDispose = CloseReference[DomainList.keywordsInstance] as PaneScope;
                if(commandDispose != null)
                {
                    result = commandDispose.RebuildXmlFile("", "");
                }

                // An existing keywordsInstance sub-scope whose text is empty does not end the
                // search; the lookup falls through to the other sources.
                if(result == "")
                {
                    PaneScope paneAction = CloseReference[DomainList.variableAvailable] as PaneScope;
                    if(paneAction != null)
                    {
                        result = paneAction.RebuildXmlFile("", "");
                    }
                    else
                    {
                        result = CloseReference.RebuildXmlFile("", "");
                    }
                }

                return result;
            }
            set
            {
                // Writes the same value into both sub-scopes so the getter's sources agree; each
                // missing sub-scope is created and attached first.
                PaneScope paneAction = CloseReference[DomainList.variableAvailable] as PaneScope;
                if(paneAction == null)
                {
                    paneAction = new PaneScope();
                    // A newly made variableAvailable sub-scope is tagged with keywordsCount under
                    // dataInstance before it is attached.
                    paneAction[DomainList.dataInstance] = (IconType)DomainList.keywordsCount;
                    CloseReference[DomainList.variableAvailable] = (IconType)paneAction;
                }

                paneAction[DomainList.variableAvailable] = (IconType)new SelectionResolver(value);

                // This sub-scope may already exist from EnableVector; its managerDisposed entry
                // then stays and only variableAvailable is added or replaced.
                PaneScope commandDispose = CloseReference[DomainList.keywordsInstance] as PaneScope;
                if(commandDispose == null)
                {
                    commandDispose = new PaneScope();
                    CloseReference[DomainList.keywordsInstance] = (IconType)commandDispose;
                }

                commandDispose[DomainList.variableAvailable] = (IconType)new SelectionResolver(value);
            }
        }

        /// <summary>
        /// Reads only the keywordsInstance sub-scope, which it shares with ShowContext, and gives
        /// an empty string when that sub-scope is absent.
        /// </summary>
        public string EnableVector
        {
            get
            {
                string result = "";
                PaneScope commandDispose = CloseReference[DomainList.keywordsInstance] as PaneScope;
                if(commandDispose != null)
                {
                    result = commandDispose.RebuildXmlFile("", "");
                }
                return result;
            }
            set
            {
                PaneScope commandDispose = CloseReference[DomainList.keywordsInstance] as PaneScope;
                if (commandDispose == null)
                {
                    commandDispose = new PaneScope();
                    CloseReference[DomainList.keywordsInstance] = (IconType)commandDispose;
                }

                // Writes under managerDisposed, a different key from the variableAvailable key
                // that ShowContext puts in the same sub-scope, so the two setters do not overwrite
                // each other.
                commandDispose[DomainList.managerDisposed] = (IconType)new SelectionResolver(value);
            }
        }

        /// <summary>
        /// The getter asks CloseReference for a boolean through DeleteRegistry, passing a default
        /// formed by comparing a value from AllocateDockingPane with zero; the setter stores the
        /// flag as a FormOptions under firstUrl.
        /// </summary>
        public bool EnableNetwork
        {
            get { return CloseReference.DeleteRegistry("", LineTableEditorAttribute.AllocateDockingPane(68925) != 0); }
           
            set
            {
                CloseReference[DomainList.firstUrl] = (IconType)new FormOptions(value);
            }
        }
    }
    /// <summary>
    /// Exposes one TextFileSet value, written as text through UpdateAddin under wrapperInstance and
    /// read back by comparing CloseReference's text.
    /// </summary>
    public class ActionToken : FunctionSettings
    {
        public ActionToken()
            :base((ContextFactory)LineTableEditorAttribute.AllocateDockingPane(68961))
        {
            CloseReference[DomainList.activeUrl] = (IconType)DomainList.currentWrapper;
            // Assigning through the property after the activeUrl marker means a new object already
            // carries a wrapperInstance entry written by the setter.
            SplitDrive = (TextFileSet)LineTableEditorAttribute.AllocateDockingPane(68965);
        }
        internal ActionToken(PaneScope node, Dictionary<PaneScope, FunctionSettings> map)
            :base((ContextFactory)LineTableEditorAttribute.AllocateDockingPane(68969), node, map)
        {
        }
        
        public TextFileSet SplitDrive
        {
            get
            {
                // The getter starts from this default and replaces it only when one of the text
                // comparisons below matches; when none does, the default is returned.
                TextFileSet result = (TextFileSet) LineTableEditorAttribute.AllocateDockingPane(68937);
                string stub;

                stub = CloseReference.RebuildXmlFile("", "");
                if (stub == "")
                {
                    result = (TextFileSet) LineTableEditorAttribute.AllocateDockingPane(68941);
                }
                else if (stub == "")
                {
                    result = (TextFileSet) LineTableEditorAttribute.AllocateDockingPane(68945);
                }
                else if (stub == "")
                {
                    result = (TextFileSet) LineTableEditorAttribute.AllocateDockingPane(68949);
                }
                else if (stub == "")
                {
                    result = (TextFileSet) LineTableEditorAttribute.AllocateDockingPane(68953);
                }
                else if (stub == "")
                {
                    result = (TextFileSet) LineTableEditorAttribute.AllocateDockingPane(68957);
                }
                return result;
            }
            set
            {
                // The value is turned into text with ToString and passed through
                // DomainList.UpdateAddin; that result, not the TextFileSet itself, is stored.
                CloseReference[DomainList.wrapperInstance] = (IconType) DomainList.UpdateAddin("" + value.ToString()) ;
            }
        }
    }

    /// <summary>
    /// Holds either a collection, wrapped in an ActivatorHelper, or a single text read from the
    /// outputMap entry, plus a display text kept in a sub-scope and a flag.
    /// </summary>
    public class FileStack : FunctionSettings 
    {
        /// <summary>
        /// Set only by the loading constructor; nothing else in this class changes it.
        /// </summary>
        private string text;
        /// <summary>
        /// Kept in step with the outputMap entry by the DeleteIcon setter.
        /// </summary>
        private ActivatorHelper collection;

        public FileStack()
            : base((ContextFactory)LineTableEditorAttribute.AllocateDockingPane(68981))
        {
            CloseReference[DomainList.activeUrl] = (IconType)DomainList.nextKeywords;
        }

		/// <summary>
		/// The outputMap entry may hold either a collection or a single string. A collection is
		/// wrapped in collection; a string is kept in text. When it is neither, both
		/// fields stay null.
		/// </summary>
		internal FileStack( PaneScope node,  Dictionary<PaneScope, FunctionSettings> map)
            : base((ContextFactory)LineTableEditorAttribute.AllocateDockingPane(68985), node, map)
        {
            ProjectCollection activeBuilding = node[DomainList.outputMap] as ProjectCollection;
            if (activeBuilding != null)
            {
                collection = new ActivatorHelper(activeBuilding);
            }
            else
            {
                SelectionResolver fileRegistry = node[DomainList.outputMap] as SelectionResolver;
                if (fileRegistry != null)
                {
                    text = fileRegistry.ExitPciture ;
                }
            }
        }
        
        /// <summary>
        /// Read-only view of the loaded text; it is null for new objects and for nodes whose
        /// outputMap held no SelectionResolver.
        /// </summary>
        internal string DeleteConfig { get { return text; } }

        public ActivatorHelper DeleteIcon
        {
            get { return collection; }
            set
            {
                // The new value is taken only when the equality test, turned into 1 or 0, matches
                // a value from AllocateDockingPane; otherwise the assignment is ignored and
                // outputMap keeps its old entry.
                if ((collection == value ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(68973))
                {
                    collection = value;
                    if(collection == null)
                    {
                        // Clearing the field also clears outputMap, so the stored entry does not
                        // refer to a collection the property no longer holds.
                        CloseReference[DomainList.outputMap] = (IconType)null;
                    }
                    else
                    {
                        // The stored value is the wrapper's ShowToolbox, not the ActivatorHelper
                        // itself.
                        CloseReference[DomainList.outputMap] = (IconType)collection.ShowToolbox;
                    }
                }
            }
        }

        /// <summary>
        /// Prefers the nameCollection entry of the variableAvailable sub-scope and falls back to
        /// that sub-scope's variableAvailable entry when the first is empty; with no sub-scope it
        /// reads nameCollection from CloseReference directly.
        /// </summary>
        public string ShowContext
        {
            get
            {
                string result = "";
                PaneScope paneAction = CloseReference[DomainList.variableAvailable] as PaneScope;
                if (paneAction != null)
                {
                    result = paneAction.RebuildXmlFile(DomainList.nameCollection, "");
                    if(result == "")
                    {
                        result = paneAction.RebuildXmlFile(DomainList.variableAvailable, "");
                    }
                }
                else
                {
                    result = CloseReference.RebuildXmlFile(DomainList.nameCollection, "");
                }

                return result;
            }
            set
            {
                PaneScope paneAction = CloseReference[DomainList.variableAvailable] as PaneScope;
                if (paneAction == null)
                {
                    paneAction = new PaneScope();
                    // As in NodeStack, a new sub-scope is tagged with keywordsCount under
                    // dataInstance before being attached.
                    paneAction[DomainList.dataInstance] = (IconType)DomainList.keywordsCount;
                    CloseReference[DomainList.variableAvailable] = (IconType)paneAction;
                }

                paneAction[DomainList.variableAvailable] = (IconType)new SelectionResolver(value);
                // Writing the same value under both keys lets either lookup in the getter return
                // it.
                paneAction[DomainList.nameCollection] = (IconType)new SelectionResolver(value);
            }
        }


        /// <summary>
        /// Same pattern as NodeStack.EnableNetwork, with its own default taken from
        /// AllocateDockingPane.
        /// </summary>
        public bool EnableNetwork
        {
            get { return CloseReference.DeleteRegistry("", LineTableEditorAttribute.AllocateDockingPane(68977) != 0); }
           
            set
            {
                CloseReference[DomainList.firstUrl] = (IconType)new FormOptions(value);
            }
        }
    }


    /// <summary>
    /// Links its entries to a ProjectProvider built around an XmlFile held under childHandler, and
    /// stores a number under variableEnabled and a value under currentCancel.
    /// </summary>
    internal class DatabaseEditor : FunctionSettings 
    {
        /// <summary>
        /// Cached provider; the ExitMemory setter keeps it and the childHandler entry in step.
        /// </summary>
        protected ProjectProvider parentColor;

        /// <summary>
        /// Chains to the node constructor with a new XmlFile, so that constructor's childHandler
        /// lookup runs first; this body then writes the markers and installs a new provider,
        /// replacing any the chained constructor built.
        /// </summary>
        internal DatabaseEditor()
            : this(new XmlFile())
        {
            CloseReference[DomainList.dataInstance] = (IconType)DomainList.rootHandler;
            CloseReference[DomainList.activeUrl] = (IconType)DomainList.lockCollection;

            // Going through ExitMemory rather than the field also writes the provider's
            // AllocateDockingPane under childHandler.
            ExitMemory = new ProjectProvider();
            RebuildBuilder = LineTableEditorAttribute.AllocateDockingPane(68993);
            CloseReference[DomainList.currentHandler] = (IconType)null;
        }

        /// <summary>
        /// Builds the provider only when childHandler holds an XmlFile; otherwise parentColor stays
        /// null and ExitMemory returns null.
        /// </summary>
        internal DatabaseEditor( PaneScope node)
            : base((ContextFactory)LineTableEditorAttribute.AllocateDockingPane(68997), node)
        {
            XmlFile documentHandler = node[DomainList.childHandler] as XmlFile;
			
			if (documentHandler != null)
            {
                parentColor = new ProjectProvider(documentHandler);
            }
        }

        internal ProjectProvider ExitMemory
        {
            get { return parentColor; }

            set
            {
                parentColor = value;
                if (parentColor != null)
                {
                    CloseReference[DomainList.childHandler] = (IconType)parentColor.AllocateDockingPane;
                }
                else
                {
                    CloseReference[DomainList.childHandler] = (IconType)null;
                }
            }

        }

        /// <summary>
        /// Write-only: stores the LoadClient of the given ActionTable under currentCancel, so the
        /// value must not be null.
        /// </summary>
        internal ActionTable FreeOutline
        {
            set
            {
                CloseReference[DomainList.currentCancel] = (IconType)value.LoadClient;
            }
        }

        /// <summary>
        /// Read through PrintQueue with a default from AllocateDockingPane; written under
        /// variableEnabled as a ContextHelper of the number converted to double. Every int converts
        /// to double exactly, so 42 is stored as 42.0.
        /// </summary>
        internal int RebuildBuilder
        {
            get { return CloseReference.PrintQueue("", LineTableEditorAttribute.AllocateDockingPane(68989)); }
          
            set
            {
                CloseReference[DomainList.variableEnabled] = (IconType)new ContextHelper((double)value);
            }
        }
    }

    /// <summary>
    /// Keeps a list of strings in step with a ProjectCollection of SelectionResolver items under
    /// versionHeader, plus one flag word.
    /// </summary>
    public class ViewLoader : FunctionSettings
    {
        /// <summary>
        /// Both constructors start it empty and the setter assigns it only non-null values, so
        /// within this class it is never null.
        /// </summary>
        protected List<string> urlAvailable;

        public ViewLoader()
            : base((ContextFactory)LineTableEditorAttribute.AllocateDockingPane(69033))
        {
            CloseReference[DomainList.activeUrl] = (IconType)DomainList.nextWindow;
            urlAvailable = new List<string>();
        }

        internal ViewLoader(PaneScope node, Dictionary<PaneScope, FunctionSettings> map)
            : base((ContextFactory)LineTableEditorAttribute.AllocateDockingPane(69037), node, map)
        {
            urlAvailable = new List<string>();
            // Copies the text of each SelectionResolver in the node's collection into the list;
            // items of other types are skipped, and a node with no collection leaves the list
            // empty.
            ProjectCollection signal = node.ResolveDeployment("", null);

            if (signal != null)
            {
                // Start index and step both come from AllocateDockingPane; the loop runs while the
                // index is below the collection's LoadDirectory.
                for (int k = LineTableEditorAttribute.AllocateDockingPane(69041); k < signal.LoadDirectory; k += LineTableEditorAttribute.AllocateDockingPane(69045))
                {
                    SelectionResolver wrapperInstance = signal.EditMethod(k) as SelectionResolver;

                    if (wrapperInstance != null)
                    {
                        urlAvailable.Add(wrapperInstance.ExitPciture);
                    }
                }
            }
        }

        /// <summary>
        /// The getter returns the live list, not a copy, so a caller's changes to it show here but
        /// reach versionHeader only when the list is assigned again.
        /// </summary>
        public List<string> ResolveSelection
        {
            get
            {
                return urlAvailable;
            }
            set
            {
                // A null assignment removes the versionHeader entry but leaves the field as it
                // was, so the getter still returns the previous strings.
                if (value == null)
                {
                    CloseReference[DomainList.versionHeader] = (IconType)null;
                }
                else
                {
                    // The caller's list is adopted as it is, not copied.
                    urlAvailable = value;
                    ProjectCollection signal = CloseReference[DomainList.versionHeader] as ProjectCollection;
                    if (signal != null)
                    {
                        // An existing collection is emptied and refilled with one
                        // SelectionResolver per string, in list order; when no collection is
                        // stored, none is created and only the field changes.
                        signal.DisableEmulator();
                        for (int k = LineTableEditorAttribute.AllocateDockingPane(69001); k < urlAvailable.Count; k += LineTableEditorAttribute.AllocateDockingPane(69005))
                        {
                            SelectionResolver wrapperInstance = new SelectionResolver(urlAvailable[k]);
                            signal.ConnectFunction(wrapperInstance);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The getter masks the integer from PrintQueue and compares it. The setter, unlike the
        /// DeploymentAttribute flags, does not read the current integer: it writes one of two whole
        /// values under userDataMap.
        /// </summary>
        public bool ExtractActivator
        {
            get
            {
                int executionResult = CloseReference.PrintQueue("", LineTableEditorAttribute.AllocateDockingPane(69009));
                return ((executionResult & LineTableEditorAttribute.AllocateDockingPane(69013)) == LineTableEditorAttribute.AllocateDockingPane(69017) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(69021) ;
            }
            set
            {
                int executionResult = (!value) ? LineTableEditorAttribute.AllocateDockingPane(69025) : LineTableEditorAttribute.AllocateDockingPane(69029);
                CloseReference[DomainList.userDataMap] = (IconType) new ContextHelper((double)executionResult) ;
            }
        }
    }

    /// <summary>
    /// Appends entries to a ProjectCollection under nextVariable; the public constructor creates
    /// that collection empty.
    /// </summary>
    public class LineSet : FunctionSettings
    {
        public LineSet()
            : base((ContextFactory)LineTableEditorAttribute.AllocateDockingPane(69057))
        {
			CloseReference[DomainList.activeUrl] = (IconType)DomainList.currentPropStore;
            CloseReference[DomainList.nextVariable] = (IconType)new ProjectCollection();
        }

        internal LineSet(PaneScope node)
            : this(node, new Dictionary<PaneScope, FunctionSettings>())
        {

        }

        internal LineSet(PaneScope node, Dictionary<PaneScope, FunctionSettings> map)
            : base((ContextFactory)LineTableEditorAttribute.AllocateDockingPane(69061), node, map)
        {
        }

        /// <summary>
        /// Checks the argument, makes sure the collection exists, refuses to add when its
        /// LoadDirectory equals a limit from AllocateDockingPane, and otherwise appends the entry's
        /// DisconnectFile.
        /// </summary>
        public void FreeSolution(SelectionSerializer entry)
        {
            if (entry == null)
            {
                throw new ArgumentNullException("");
            }

            // Recreated here if missing, so loaded objects whose node lacked nextVariable can
            // still take entries.
            ProjectCollection equipCommand = CloseReference[DomainList.nextVariable] as ProjectCollection;
            if (equipCommand == null)
            {
                equipCommand = new ProjectCollection();
                CloseReference[DomainList.nextVariable] = (IconType)equipCommand;
            }

            // The check runs after any recreation above, so a new empty collection is tested the
            // same way as an existing one.
            if (equipCommand.LoadDirectory == LineTableEditorAttribute.AllocateDockingPane(69053))
            {
                throw new InvalidOperationException("");
            }

            // What is stored is entry.DisconnectFile, not the SelectionSerializer itself.
            equipCommand.ConnectFunction(entry.DisconnectFile);


        }
    }

    /// <summary>
    /// Combines a text in a sub-scope, a list mirrored into versionHeader, and a PathType and
    /// several flags packed into one integer; every flag and path setter reads an integer through
    /// PrintQueue, changes it and writes it under userDataMap.
    /// </summary>
    public class DeploymentAttribute : FunctionSettings
    {
        #region Fields

        /// <summary>
        /// Same role and null rule as the field of the same name in ViewLoader.
        /// </summary>
        protected List<string> urlAvailable;
        #endregion

        #region Constructors
            
        /// <summary>
        /// Initialise une nouvelle instance de la classe <see cref="DeploymentAttribute"/>.
        /// </summary>
        public DeploymentAttribute()
            : base((ContextFactory)LineTableEditorAttribute.AllocateDockingPane(69393))
        {
            CloseReference[DomainList.activeUrl] = (IconType)DomainList.idCount;
            urlAvailable = new List<string>();
            // Both assignments run the setters below, each reading an integer through PrintQueue
            // and writing a new one under userDataMap, after the activeUrl marker and the list are
            // in place.
            OrderEditor = LineTableEditorAttribute.AllocateDockingPane(69397) != 0 ;
            ReduceVector = (PathType)LineTableEditorAttribute.AllocateDockingPane(69401);
        }

        /// <summary>
        /// Fills the list from the node exactly as ViewLoader does; the flags are not touched by
        /// this body.
        /// </summary>
        internal DeploymentAttribute(PaneScope node, Dictionary<PaneScope, FunctionSettings> map)
            : base((ContextFactory)LineTableEditorAttribute.AllocateDockingPane(69405), node, map)
        {
            urlAvailable = new List<string>();
            ProjectCollection signal = node.ResolveDeployment("", null);

            if (signal != null)
            {
                for (int k = LineTableEditorAttribute.AllocateDockingPane(69409); k < signal.LoadDirectory; k += LineTableEditorAttribute.AllocateDockingPane(69413))
                {
                    SelectionResolver wrapperInstance = signal.EditMethod(k) as SelectionResolver;

                    if (wrapperInstance != null)
                    {
                        urlAvailable.Add(wrapperInstance.ExitPciture);
                    }
                }
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// The getter reads the variableAvailable sub-scope when present and CloseReference
        /// otherwise; the setter writes only the sub-scope's variableAvailable entry.
        /// </summary>
        public string TestRegistry
        {
            get
            {
                string result = "";
                PaneScope paneAction = CloseReference[DomainList.variableAvailable] as PaneScope;
                if (paneAction != null)
                {
                    result = paneAction.RebuildXmlFile("", "");
                }
                else
                {
                    result = CloseReference.RebuildXmlFile("", "");
                }

                return result;
            }
            set
            {
                PaneScope paneAction = CloseReference[DomainList.variableAvailable] as PaneScope;
                if (paneAction == null)
                {
                    paneAction = new PaneScope();
                    // A new sub-scope here is tagged with queryToken under colorList, not with the
                    // dataInstance tag used by NodeStack and FileStack.
                    paneAction[DomainList.colorList] = (IconType)DomainList.queryToken;
                    CloseReference[DomainList.variableAvailable] = (IconType)paneAction;
                }

                paneAction[DomainList.variableAvailable] = (IconType)new SelectionResolver(value);
            }
        }
        /// <summary>
        /// Tests masks on the integer in order and returns the value of the first test that
        /// matches, or the last branch's value when none do; the initial default is always
        /// replaced.
        /// </summary>
        public PathType ReduceVector
        {
            get
            {
                PathType result = (PathType)LineTableEditorAttribute.AllocateDockingPane(69065);
                int executionResult = CloseReference.PrintQueue("", LineTableEditorAttribute.AllocateDockingPane(69069));
                if ((executionResult & LineTableEditorAttribute.AllocateDockingPane(69073)) == LineTableEditorAttribute.AllocateDockingPane(69077))
                {
                    result = (PathType)LineTableEditorAttribute.AllocateDockingPane(69081);
                }
                else if ((executionResult & LineTableEditorAttribute.AllocateDockingPane(69085)) == LineTableEditorAttribute.AllocateDockingPane(69089))
                {
                    result = (PathType)LineTableEditorAttribute.AllocateDockingPane(69093);
                }
                else if ((executionResult & LineTableEditorAttribute.AllocateDockingPane(69097)) == LineTableEditorAttribute.AllocateDockingPane(69101))
                {
                    result = (PathType)LineTableEditorAttribute.AllocateDockingPane(69105);
                }
                else
                {
                    result = (PathType)LineTableEditorAttribute.AllocateDockingPane(69109);
                }

                return result;
            }
            // Each of the four cases applies three AND or OR steps with its own masks; a value
            // matching no case leaves the integer as read, and it is still written back below.
            set
            {
                int executionResult = CloseReference.PrintQueue("", LineTableEditorAttribute.AllocateDockingPane(69113));
                switch (value)
                {
                    case PathType.firstNames:
                        executionResult = executionResult & LineTableEditorAttribute.AllocateDockingPane(69117);
                        executionResult = executionResult & LineTableEditorAttribute.AllocateDockingPane(69121);
                        executionResult = executionResult & LineTableEditorAttribute.AllocateDockingPane(69125);
                        break;
                    case PathType.activeUri:
                        executionResult = executionResult | LineTableEditorAttribute.AllocateDockingPane(69129);
                        executionResult = executionResult & LineTableEditorAttribute.AllocateDockingPane(69133);
                        executionResult = executionResult & LineTableEditorAttribute.AllocateDockingPane(69137);
                        break;
                    case PathType.outputAvailable:
                        executionResult = executionResult & LineTableEditorAttribute.AllocateDockingPane(69141);
                        executionResult = executionResult & LineTableEditorAttribute.AllocateDockingPane(69145);
                        executionResult = executionResult | LineTableEditorAttribute.AllocateDockingPane(69149);
                        break;
                    case PathType.sessionToken:
                        executionResult = executionResult & LineTableEditorAttribute.AllocateDockingPane(69153);
                        executionResult = executionResult | LineTableEditorAttribute.AllocateDockingPane(69157);
                        executionResult = executionResult & LineTableEditorAttribute.AllocateDockingPane(69161);
                        break;
                }
                // The integer is stored as a double inside a ContextHelper, as every flag setter
                // in this class does.
                CloseReference[DomainList.userDataMap] = (IconType) new ContextHelper((double)executionResult) ;
            }
        }

        /// <summary>
        /// Same behaviour as ViewLoader.ResolveSelection: null only removes versionHeader, and a
        /// list is adopted by reference and copied into an existing collection.
        /// </summary>
        public List<string> ResolveSelection
        {
            get
            {
                return urlAvailable;
            }
            set
            {
                if (value == null)
                {
                    CloseReference[DomainList.versionHeader] = (IconType)null;
                }
                else
                {
                    urlAvailable = value;
                    ProjectCollection signal = CloseReference[DomainList.versionHeader] as ProjectCollection;
                    if (signal != null)
                    {
                        signal.DisableEmulator();
                        for (int k = LineTableEditorAttribute.AllocateDockingPane(69165); k < urlAvailable.Count; k += LineTableEditorAttribute.AllocateDockingPane(69169))
                        {
                            SelectionResolver wrapperInstance = new SelectionResolver(urlAvailable[k]);
                            signal.ConnectFunction(wrapperInstance);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Inverted compared with the flags below: setting true ANDs with a mask and setting false
        /// ORs one in. The getter turns its mask test into 1 or 0 and compares that with another
        /// value from AllocateDockingPane.
        /// </summary>
        public bool OrderEditor
        {
            get
            {
                int executionResult = CloseReference.PrintQueue("", LineTableEditorAttribute.AllocateDockingPane(69173));
                return ((executionResult & LineTableEditorAttribute.AllocateDockingPane(69177)) == LineTableEditorAttribute.AllocateDockingPane(69181) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(69185);
            }
            set
            {
                int executionResult = CloseReference.PrintQueue("", LineTableEditorAttribute.AllocateDockingPane(69189));
                if (value == true)
                {
                    executionResult = executionResult & LineTableEditorAttribute.AllocateDockingPane(69193);
                }
                else
                {
                    executionResult = executionResult | LineTableEditorAttribute.AllocateDockingPane(69197);
                }
                CloseReference[DomainList.userDataMap] = (IconType) new ContextHelper((double) executionResult) ;
            }
        }

        /// <summary>
        /// This and the following flags share one pattern: the getter masks the integer and
        /// compares it; true ORs a mask in, false ANDs with a mask, and the integer read is changed
        /// only by that one step before being written back.
        /// </summary>
        public bool EnableActivity
        {
            get
            {
                int executionResult = CloseReference.PrintQueue("", LineTableEditorAttribute.AllocateDockingPane(69201));
                return (executionResult & LineTableEditorAttribute.AllocateDockingPane(69205)) == LineTableEditorAttribute.AllocateDockingPane(69209);
            }
            set
            {
                int executionResult = CloseReference.PrintQueue("", LineTableEditorAttribute.AllocateDockingPane(69213));
                if (value == true)
                {
                    executionResult = executionResult | LineTableEditorAttribute.AllocateDockingPane(69217);
                }
                else
                {
                    executionResult = executionResult & LineTableEditorAttribute.AllocateDockingPane(69221);
                }
                CloseReference[DomainList.userDataMap] = (IconType) new ContextHelper((double) executionResult) ;
            }
        }

        /// <summary>
        /// Same read, change and write pattern as EnableActivity, with its own masks.
        /// </summary>
        public bool ReduceMenuItem
        {
            get
            {
                int executionResult = CloseReference.PrintQueue("", LineTableEditorAttribute.AllocateDockingPane(69225));
                return (executionResult & LineTableEditorAttribute.AllocateDockingPane(69229)) == LineTableEditorAttribute.AllocateDockingPane(69233);
            }
            set
            {
                int executionResult = CloseReference.PrintQueue("", LineTableEditorAttribute.AllocateDockingPane(69237));
                if (value == true)
                {
                    executionResult = executionResult | LineTableEditorAttribute.AllocateDockingPane(69241);
                }
                else
                {
                    executionResult = executionResult & LineTableEditorAttribute.AllocateDockingPane(69245);
                }
                CloseReference[DomainList.userDataMap] = (IconType) new ContextHelper((double) executionResult) ;
            }
        }

        /// <summary>
        /// Same pattern as EnableActivity; its masks come from their own AllocateDockingPane
        /// values.
        /// </summary>
        public bool ReplaceOptions
        {
            get
            {
                int executionResult = CloseReference.PrintQueue("", LineTableEditorAttribute.AllocateDockingPane(69249));
                return (executionResult & LineTableEditorAttribute.AllocateDockingPane(69253)) == LineTableEditorAttribute.AllocateDockingPane(69257);
            }
            set
            {
                int executionResult = CloseReference.PrintQueue("", LineTableEditorAttribute.AllocateDockingPane(69261));
                if (value == true)
                {
                    executionResult = executionResult | LineTableEditorAttribute.AllocateDockingPane(69265);
                }
                else
                {
                    executionResult = executionResult & LineTableEditorAttribute.AllocateDockingPane(69269);
                }
                CloseReference[DomainList.userDataMap] = (IconType) new ContextHelper((double) executionResult) ;
            }
        }

        /// <summary>
        /// Same pattern as EnableActivity, with its own masks.
        /// </summary>
        public bool SearchToolbox
        {
            get
            {
                int executionResult = CloseReference.PrintQueue("", LineTableEditorAttribute.AllocateDockingPane(69273));
                return (executionResult & LineTableEditorAttribute.AllocateDockingPane(69277)) == LineTableEditorAttribute.AllocateDockingPane(69281);
            }
            set
            {
                int executionResult = CloseReference.PrintQueue("", LineTableEditorAttribute.AllocateDockingPane(69285));
                if (value == true)
                {
                    executionResult = executionResult | LineTableEditorAttribute.AllocateDockingPane(69289);
                }
                else
                {
                    executionResult = executionResult & LineTableEditorAttribute.AllocateDockingPane(69293);
                }
                CloseReference[DomainList.userDataMap] = (IconType) new ContextHelper((double) executionResult) ;
            }
        }

        /// <summary>
        /// Same pattern as EnableActivity, with its own masks.
        /// </summary>
        public bool SaveBuilder
        {
            get
            {
                int executionResult = CloseReference.PrintQueue("", LineTableEditorAttribute.AllocateDockingPane(69297));
                return (executionResult & LineTableEditorAttribute.AllocateDockingPane(69301)) == LineTableEditorAttribute.AllocateDockingPane(69305);
            }
            set
            {
                int executionResult = CloseReference.PrintQueue("", LineTableEditorAttribute.AllocateDockingPane(69309));
                if (value == true)
                {
                    executionResult = executionResult | LineTableEditorAttribute.AllocateDockingPane(69313);
                }
                else
                {
                    executionResult = executionResult & LineTableEditorAttribute.AllocateDockingPane(69317);
                }
                CloseReference[DomainList.userDataMap] = (IconType) new ContextHelper((double) executionResult) ;
            }
        }

        /// <summary>
        /// Same pattern as EnableActivity, with its own masks.
        /// </summary>
        public bool DisableFunction
        {
            get
            {
                int executionResult = CloseReference.PrintQueue("", LineTableEditorAttribute.AllocateDockingPane(69321));
                return (executionResult & LineTableEditorAttribute.AllocateDockingPane(69325)) == LineTableEditorAttribute.AllocateDockingPane(69329);
            }
            set
            {
                int executionResult = CloseReference.PrintQueue("", LineTableEditorAttribute.AllocateDockingPane(69333));
                if (value == true)
                {
                    executionResult = executionResult | LineTableEditorAttribute.AllocateDockingPane(69337);
                }
                else
                {
                    executionResult = executionResult & LineTableEditorAttribute.AllocateDockingPane(69341);
                }
                CloseReference[DomainList.userDataMap] = (IconType) new ContextHelper((double) executionResult) ;
            }
        }

        /// <summary>
        /// Same pattern as EnableActivity, with its own masks.
        /// </summary>
        public bool ExitNetwork
        {
            get
            {
                int executionResult = CloseReference.PrintQueue("", LineTableEditorAttribute.AllocateDockingPane(69345));
                return (executionResult & LineTableEditorAttribute.AllocateDockingPane(69349)) == LineTableEditorAttribute.AllocateDockingPane(69353);
            }
            set
            {
                int executionResult = CloseReference.PrintQueue("", LineTableEditorAttribute.AllocateDockingPane(69357));
                if (value == true)
                {
                    executionResult = executionResult | LineTableEditorAttribute.AllocateDockingPane(69361);
                }
                else
                {
                    executionResult = executionResult & LineTableEditorAttribute.AllocateDockingPane(69365);
                }
                CloseReference[DomainList.userDataMap] = (IconType) new ContextHelper((double) executionResult) ;
            }
        }

        /// <summary>
        /// Same pattern as EnableActivity, with its own masks; it is the last flag stored in the
        /// shared integer by this class.
        /// </summary>
        public bool EditIcon
        {
            get
            {
                int executionResult = CloseReference.PrintQueue("", LineTableEditorAttribute.AllocateDockingPane(69369));
                return (executionResult & LineTableEditorAttribute.AllocateDockingPane(69373)) == LineTableEditorAttribute.AllocateDockingPane(69377);
            }
            set
            {
                int executionResult = CloseReference.PrintQueue("", LineTableEditorAttribute.AllocateDockingPane(69381));
                if (value == true)
                {
                    executionResult = executionResult | LineTableEditorAttribute.AllocateDockingPane(69385);
                }
                else
                {
                    executionResult = executionResult & LineTableEditorAttribute.AllocateDockingPane(69389);
                }
                CloseReference[DomainList.userDataMap] = (IconType) new ContextHelper((double) executionResult) ;
            }
        }
        #endregion
    }

    /// <summary>
    /// Stores one string as a SelectionResolver under colorDisposed, which is also the marker the
    /// public constructor writes under activeUrl.
    /// </summary>
    public class ComponentEditor : FunctionSettings
    {
        #region Constructors
            
        /// <summary>
        /// Initialise une nouvelle instance de la classe <see cref="ComponentEditor"/>.
        /// </summary>
        public ComponentEditor()
            : base((ContextFactory)LineTableEditorAttribute.AllocateDockingPane(69421))
        {
			CloseReference[DomainList.activeUrl] = (IconType)DomainList.colorDisposed;
        }

        /// <summary>
        /// Initialise une nouvelle instance de la classe <see cref="ComponentEditor"/>.
        /// </summary>
        public ComponentEditor(string value)
            : this()
        {
            // Runs after this() has written the marker; a null value throws ArgumentNullException
            // from here.
            SelectServer = value;

        }

        /// <summary>
        /// Loads from a node without reading colorDisposed; the getter reads it on demand.
        /// </summary>
        internal ComponentEditor(PaneScope node, Dictionary<PaneScope, FunctionSettings> map)
            : base((ContextFactory)LineTableEditorAttribute.AllocateDockingPane(69425), node, map)
        {
        }
        #endregion


		public string SelectServer
        {
            get
            {				
                string tokenAction = "";				
                SelectionResolver wrapperInstance = CloseReference[DomainList.colorDisposed] as SelectionResolver;
				if(wrapperInstance != null)
                {
                    // When the SelectionResolver carries raw bytes in OpenStream, they are decoded
                    // as UTF-8 with the count set to the array's length; only otherwise is
                    // ExitPciture used, and with no entry the result stays an empty string.
                    if (wrapperInstance.OpenStream != null)
                    {
                        tokenAction = Encoding.UTF8.GetString(wrapperInstance.OpenStream, LineTableEditorAttribute.AllocateDockingPane(69417), wrapperInstance.OpenStream.Length);
                    }
                    else
                    {
                        tokenAction = wrapperInstance.ExitPciture;
                    }
                }
                return tokenAction;
            }
            set
            {
                // Null is refused rather than stored, so this setter never writes a null text
                // under colorDisposed.
                if (value == null)
                {
                    throw new ArgumentNullException("");
                }
                CloseReference[DomainList.colorDisposed] = (IconType)new SelectionResolver(value);
            }
        }
    }


    /// <summary>
    /// A Collection of TreeNodeContext tied to one FunctionContext; Add and Insert both reach
    /// InsertItem, where each item may be given the owner and is added only if its IndexOf result
    /// passes a check.
    /// </summary>
    public class EditorProvider : System.Collections.ObjectModel.Collection<TreeNodeContext>
    {
        /// <summary>
        /// Set once by the constructor; InsertItem assigns it to items' LoadAction.
        /// </summary>
        private FunctionContext owner;


        internal EditorProvider(FunctionContext owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Collection&lt;T&gt;.Add calls this with index equal to Count, so appended and inserted
        /// items take the same path.
        /// </summary>
        protected override void InsertItem(int index, TreeNodeContext item)
        {
            // The comparison of the item's current LoadAction with owner is turned into 1 or 0 and
            // tested against a value from AllocateDockingPane; a null item throws here, before
            // anything is stored.
            if ((owner == item.LoadAction ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(69429))
            {
                item.LoadAction = owner;
            }

            // IndexOf uses the default equality for TreeNodeContext; the item goes in only when
            // the result equals a value from AllocateDockingPane, and otherwise the call returns
            // with the collection unchanged even though LoadAction may already have been set
            // above.
            if (IndexOf(item) == LineTableEditorAttribute.AllocateDockingPane(69433))
            {
                base.InsertItem(index, item);
            }
        }
    }
}
