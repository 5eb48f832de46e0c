/*
 * Extends BookmarkSet with typed accessors over the shared dictionary. These cover a serializer
 * context under firstPropStore, a numeric array under firstQuery read as two pairs and two single
 * values, a clamped array under addressAvailable, and two flags kept in a list under
 * previousCancel. Two PartitionStack fields mirror callbacks on a FormTree context, so that
 * context must be in place before CloseReference or FormatTreeNode is assigned. Setting either
 * stack also replaces InsertActivator. BuildAssembly hands the current InsertActivator to the
 * context and then swaps in a DomainLayout.
 */
namespace IXVAVIK.Applications.PDFXplorer {
	using System;
	
	
	
	public class MemoryScope : BookmarkSet
	{
		
        /// <summary>
        /// The context object. It is set through AllocateSymbol or rebuilt from the dictionary, and
        /// can stay null when the dictionary has no firstPropStore entry.
        /// </summary>
        private TreeNodeSerializer activeUri;
        
        /// <summary>
        /// Stack tied to the context's PublishTreeNode. It stays null until CloseReference is set,
        /// unless the dictionary constructor can rebuild it.
        /// </summary>
        private PartitionStack firstNames;
        
        /// <summary>
        /// Stack tied to the context's AttachToolbar. It stays null until FormatTreeNode is set,
        /// unless the dictionary constructor can rebuild it.
        /// </summary>
        private PartitionStack sessionToken;
        
        /// <summary>
        /// Builds a new object from defaults. It writes the currentKeywords entry that EnableVector
        /// switches on, so a dictionary taken from this object returns a MemoryScope through
        /// EnableVector when that value maps to case 2.
        /// </summary>
        public MemoryScope()
        : base()
        {
            this.CopyIcon[DomainList.currentKeywords] = new ContextHelper(LineTableEditorAttribute.BuildAssembly(1456167));
            // A FormTree context with a fixed-size array holding one set element and a fixed
            // CloseReference value.
            FormTree activeSymbol = new FormTree();
            double[] buildSymbol = new double[LineTableEditorAttribute.AllocateDockingPane(1456175)];
            buildSymbol[LineTableEditorAttribute.AllocateDockingPane(1456179)] = LineTableEditorAttribute.BuildAssembly(1456183);
            activeSymbol.BuildSymbol = buildSymbol;
            activeSymbol.CloseReference = LineTableEditorAttribute.BuildAssembly(1456191);
            // The context is assigned first because the CloseReference and FormatTreeNode setters
            // below throw ArgumentException unless AllocateSymbol is a FormTree.
            this.AllocateSymbol = activeSymbol;
            this.CloseReference = new OptionsQueue(((byte)(LineTableEditorAttribute.AllocateDockingPane(1456199))), ((byte)(LineTableEditorAttribute.AllocateDockingPane(1456203))), ((byte)(LineTableEditorAttribute.AllocateDockingPane(1456207))));
            // FormatTreeNode is assigned last, so its RebuildBuilder is what InsertActivator holds
            // after construction.
            this.FormatTreeNode = new OptionsQueue(((byte)(LineTableEditorAttribute.AllocateDockingPane(1456211))), ((byte)(LineTableEditorAttribute.AllocateDockingPane(1456215))), ((byte)(LineTableEditorAttribute.AllocateDockingPane(1456219))));
            // Creates the zero-filled firstQuery array that Reduce, EnablePage, DeleteIcon and
            // OpenDockingPane read, and that their setters write into.
            this.CopyIcon[DomainList.firstQuery] = new ProjectCollection(new double[LineTableEditorAttribute.AllocateDockingPane(1456223)]);
        }
        
        /// <summary>
        /// Restores state from a dictionary. The context comes from the firstPropStore entry. The
        /// two stacks are rebuilt only when InsertActivator, loaded by the base constructor, and a
        /// FormTree context are both present; otherwise they stay null.
        /// </summary>
        internal MemoryScope(PaneScope dictionary)
        : base(dictionary)
        {
            PaneScope activeContext = dictionary[DomainList.firstPropStore] as PaneScope;
            if ((activeContext != null))
            {
                this.activeUri = TreeNodeSerializer.Reduce(activeContext);
            }
            if (((InsertActivator != null) 
                        && (this.activeUri != null)))
            {
                FormTree activeSymbol = this.activeUri as FormTree;
                if ((activeSymbol != null))
                {
                    // SplitDrive turns the callbacks held by the FormTree into stacks; these are
                    // the same callbacks the CloseReference and FormatTreeNode setters assign.
                    this.firstNames = InsertActivator.SplitDrive(activeSymbol.PublishTreeNode);
                    this.sessionToken = InsertActivator.SplitDrive(activeSymbol.AttachToolbar);
                }
            }
        }
        
        public TreeNodeSerializer AllocateSymbol
        {
            get
            {
                return this.activeUri;
            }
            // Rejects null, then writes the context's FormatTreeNode form under firstPropStore,
            // the entry the dictionary constructor reads back.
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("value", "The context cannot be null!");
                }
                this.activeUri = value;
                this.CopyIcon[DomainList.firstPropStore] = ((IconType)(this.activeUri.FormatTreeNode));
            }
        }
        
        public XmlFileLoader Reduce
        {
            // Returns null when the firstQuery entry is missing; otherwise builds an XmlFileLoader
            // from two elements of the array at fixed positions.
            get
            {
                XmlFileLoader result = null;
                ProjectCollection activeStamp = this.CopyIcon[DomainList.firstQuery] as ProjectCollection;
                if ((activeStamp != null))
                {
                    double[] localStamp = activeStamp.SplitIcon();
                    result = new XmlFileLoader(localStamp[LineTableEditorAttribute.AllocateDockingPane(1455883)], localStamp[LineTableEditorAttribute.AllocateDockingPane(1455887)]);
                }
                return result;
            }
            set
            {
                // The setter expects the firstQuery entry to exist, as the parameterless
                // constructor creates it. It writes the value's AllocateDockingPane and
                // DisconnectFile into two positions of that collection.
                if ((value == null))
                {
                    throw new System.ArgumentNullException("value");
                }
                ProjectCollection activeStamp = this.CopyIcon[DomainList.firstQuery] as ProjectCollection;
                activeStamp[LineTableEditorAttribute.AllocateDockingPane(1455891)] = new ContextHelper(value.AllocateDockingPane);
                activeStamp[LineTableEditorAttribute.AllocateDockingPane(1455895)] = new ContextHelper(value.DisconnectFile);
            }
        }
        
        public double EnablePage
        {
            get
            {
                // Starts from a fixed default, which is returned when the firstQuery entry is
                // missing.
                double result = LineTableEditorAttribute.BuildAssembly(1455899);
                ProjectCollection activeStamp = this.CopyIcon[DomainList.firstQuery] as ProjectCollection;
                if ((activeStamp != null))
                {
                    double[] localStamp = activeStamp.SplitIcon();
                    result = localStamp[LineTableEditorAttribute.AllocateDockingPane(1455907)];
                }
                return result;
            }
            set
            {
                // A value below a fixed lower limit is replaced by a fixed value before storing,
                // so out-of-range input is corrected rather than rejected.
                if ((value < LineTableEditorAttribute.BuildAssembly(1455911)))
                {
                    value = LineTableEditorAttribute.BuildAssembly(1455919);
                }
                ProjectCollection activeStamp = this.CopyIcon[DomainList.firstQuery] as ProjectCollection;
                activeStamp[LineTableEditorAttribute.AllocateDockingPane(1455927)] = new ContextHelper(value);
            }
        }
        
        public XmlFileLoader DeleteIcon
        {
            // Uses the same pattern as Reduce, over its own pair of positions in the firstQuery
            // array; the setter likewise expects that entry to exist.
            get
            {
                XmlFileLoader result = null;
                ProjectCollection activeStamp = this.CopyIcon[DomainList.firstQuery] as ProjectCollection;
                if ((activeStamp != null))
                {
                    double[] localStamp = activeStamp.SplitIcon();
                    result = new XmlFileLoader(localStamp[LineTableEditorAttribute.AllocateDockingPane(1455931)], localStamp[LineTableEditorAttribute.AllocateDockingPane(1455935)]);
                }
                return result;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("value");
                }
                ProjectCollection activeStamp = this.CopyIcon[DomainList.firstQuery] as ProjectCollection;
                activeStamp[LineTableEditorAttribute.AllocateDockingPane(1455939)] = new ContextHelper(value.AllocateDockingPane);
                activeStamp[LineTableEditorAttribute.AllocateDockingPane(1455943)] = new ContextHelper(value.DisconnectFile);
            }
        }
        
        public double OpenDockingPane
        {
            // Uses the same default-and-clamp pattern as EnablePage, over its own element of the
            // firstQuery array.
            get
            {
                double result = LineTableEditorAttribute.BuildAssembly(1455947);
                ProjectCollection activeStamp = this.CopyIcon[DomainList.firstQuery] as ProjectCollection;
                if ((activeStamp != null))
                {
                    double[] localStamp = activeStamp.SplitIcon();
                    result = localStamp[LineTableEditorAttribute.AllocateDockingPane(1455955)];
                }
                return result;
            }
            set
            {
                if ((value < LineTableEditorAttribute.BuildAssembly(1455959)))
                {
                    value = LineTableEditorAttribute.BuildAssembly(1455967);
                }
                ProjectCollection activeStamp = this.CopyIcon[DomainList.firstQuery] as ProjectCollection;
                activeStamp[LineTableEditorAttribute.AllocateDockingPane(1455975)] = new ContextHelper(value);
            }
        }
        
        public double[] AttachToolbar
        {
            get
            {
                // Returns null when the addressAvailable entry is absent; otherwise returns the
                // stored numbers.
                double[] result = null;
                ProjectCollection activeStamp = this.CopyIcon[DomainList.addressAvailable] as ProjectCollection;
                if ((activeStamp != null))
                {
                    result = activeStamp.SplitIcon();
                }
                return result;
            }
            set
            {
                // Null removes the entry. A non-null array must pass a length check against a
                // constant, and elements at fixed positions are clamped to lower and upper limits.
                // The clamping writes into the caller's own array, so the caller also sees the
                // corrected values.
                if ((value != null))
                {
                    if ((((value.Length == LineTableEditorAttribute.AllocateDockingPane(1455979)) ? 1 : 0) 
                                == LineTableEditorAttribute.AllocateDockingPane(1455983)))
                    {
                        throw new System.ArgumentOutOfRangeException("value", "The frame size must either be a 4D vector,  or null to zero the current!");
                    }
                    if ((value[LineTableEditorAttribute.AllocateDockingPane(1455987)] < LineTableEditorAttribute.BuildAssembly(1455991)))
                    {
                        value[LineTableEditorAttribute.AllocateDockingPane(1455999)] = LineTableEditorAttribute.BuildAssembly(1456003);
                    }
                    if ((value[LineTableEditorAttribute.AllocateDockingPane(1456011)] > LineTableEditorAttribute.BuildAssembly(1456015)))
                    {
                        value[LineTableEditorAttribute.AllocateDockingPane(1456023)] = LineTableEditorAttribute.BuildAssembly(1456027);
                    }
                    if ((value[LineTableEditorAttribute.AllocateDockingPane(1456035)] < LineTableEditorAttribute.BuildAssembly(1456039)))
                    {
                        value[LineTableEditorAttribute.AllocateDockingPane(1456047)] = LineTableEditorAttribute.BuildAssembly(1456051);
                    }
                    if ((value[LineTableEditorAttribute.AllocateDockingPane(1456059)] > LineTableEditorAttribute.BuildAssembly(1456063)))
                    {
                        value[LineTableEditorAttribute.AllocateDockingPane(1456071)] = LineTableEditorAttribute.BuildAssembly(1456075);
                    }
                    // The stored collection is built from the array after clamping.
                    this.CopyIcon[DomainList.addressAvailable] = new ProjectCollection(value);
                }
                else
                {
                    this.CopyIcon[DomainList.addressAvailable] = null;
                }
            }
        }
        
        public PartitionStack CloseReference
        {
            get
            {
                return this.firstNames;
            }
            // Rejects null, stores the stack and replaces InsertActivator with its RebuildBuilder
            // before checking the context. If AllocateSymbol is not a FormTree, the
            // ArgumentException comes after those two changes are already made.
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("value", "The context cannot be null!");
                }
                this.firstNames = value;
                this.InsertActivator = this.firstNames.RebuildBuilder;
                FormTree activeSymbol = AllocateSymbol as FormTree;
                if ((activeSymbol == null))
                {
                    throw new System.ArgumentException("The identities context is not correct!");
                }
                // The context's PublishTreeNode is what the dictionary constructor later turns
                // back into this stack.
                activeSymbol.PublishTreeNode = this.firstNames.ResolveSelection;
            }
        }
        
        public PartitionStack FormatTreeNode
        {
            get
            {
                return this.sessionToken;
            }
            // Follows the same steps and order as CloseReference, but feeds the context's
            // AttachToolbar instead.
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("value", "The context cannot be null!");
                }
                this.sessionToken = value;
                this.InsertActivator = this.sessionToken.RebuildBuilder;
                FormTree activeSymbol = AllocateSymbol as FormTree;
                if ((activeSymbol == null))
                {
                    throw new System.ArgumentException("The identities context is not correct!");
                }
                activeSymbol.AttachToolbar = this.sessionToken.ResolveSelection;
            }
        }
        
        public bool OrderStream
        {
            // Reads a flag from the previousCancel list. A fixed default is returned unless the
            // list exists, passes a count check against a constant and holds a FormOptions at the
            // fixed position.
            get
            {
                bool result = LineTableEditorAttribute.AllocateDockingPane(1456083) != 0;
                ProjectCollection cluster = this.CopyIcon[DomainList.previousCancel] as ProjectCollection;
                if (((cluster != null) 
                            && (((cluster.LoadDirectory < LineTableEditorAttribute.AllocateDockingPane(1456087)) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1456091))))
                {
                    FormOptions localCluster = cluster[LineTableEditorAttribute.AllocateDockingPane(1456099)] as FormOptions;
                    if ((localCluster != null))
                    {
                        result = localCluster.ExitPciture;
                    }
                }
                return result;
            }
            // Creates the list with two default flags when it is missing, adds one more when its
            // count equals a constant, then overwrites the flag at the fixed position.
            set
            {
                ProjectCollection cluster = this.CopyIcon[DomainList.previousCancel] as ProjectCollection;
                if ((cluster == null))
                {
                    cluster = new ProjectCollection();
                    cluster.ConnectFunction(new FormOptions(LineTableEditorAttribute.AllocateDockingPane(1456103) != 0));
                    cluster.ConnectFunction(new FormOptions(LineTableEditorAttribute.AllocateDockingPane(1456107) != 0));
                    this.CopyIcon[DomainList.previousCancel] = cluster;
                }
                if ((cluster.LoadDirectory == LineTableEditorAttribute.AllocateDockingPane(1456111)))
                {
                    cluster.ConnectFunction(new FormOptions(LineTableEditorAttribute.AllocateDockingPane(1456115) != 0));
                }
                if ((cluster != null))
                {
                    cluster[LineTableEditorAttribute.AllocateDockingPane(1456119)] = new FormOptions(value);
                }
            }
        }
        
        /// <summary>
        /// Uses the same storage as OrderStream at its own position in the previousCancel list.
        /// Both setters create the list on demand, so either flag can be set first.
        /// </summary>
        public bool BuildSymbol
        {
            get
            {
                bool result = LineTableEditorAttribute.AllocateDockingPane(1456123) != 0;
                ProjectCollection cluster = this.CopyIcon[DomainList.previousCancel] as ProjectCollection;
                if (((cluster != null) 
                            && (((cluster.LoadDirectory < LineTableEditorAttribute.AllocateDockingPane(1456127)) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1456131))))
                {
                    FormOptions localCluster = cluster[LineTableEditorAttribute.AllocateDockingPane(1456139)] as FormOptions;
                    if ((localCluster != null))
                    {
                        result = localCluster.ExitPciture;
                    }
                }
                return result;
            }
            set
            {
                ProjectCollection cluster = this.CopyIcon[DomainList.previousCancel] as ProjectCollection;
                if ((cluster == null))
                {
                    cluster = new ProjectCollection();
                    cluster.ConnectFunction(new FormOptions(LineTableEditorAttribute.AllocateDockingPane(1456143) != 0));
                    cluster.ConnectFunction(new FormOptions(LineTableEditorAttribute.AllocateDockingPane(1456147) != 0));
                    this.CopyIcon[DomainList.previousCancel] = cluster;
                }
                if ((cluster.LoadDirectory == LineTableEditorAttribute.AllocateDockingPane(1456151)))
                {
                    cluster.ConnectFunction(new FormOptions(LineTableEditorAttribute.AllocateDockingPane(1456155) != 0));
                }
                if ((cluster != null))
                {
                    cluster[LineTableEditorAttribute.AllocateDockingPane(1456159)] = new FormOptions(value);
                }
            }
        }
        
        /// <summary>
        /// Acts only when InsertActivator reports a particular DomainSet value and a context
        /// exists. Then the context receives the current InsertActivator, which is afterwards
        /// replaced by a new DomainLayout. Reading ReduceMenuItem requires InsertActivator to be
        /// non-null.
        /// </summary>
        internal override void BuildAssembly()
        {
            DomainSet localDomain;
            DomainSet domain = InsertActivator.ReduceMenuItem;
            localDomain = domain;
            if ((((int)(localDomain)) != LineTableEditorAttribute.AllocateDockingPane(1456163)) || this.activeUri == null) return;
            this.activeUri.ShowToolbox(InsertActivator);
            // Assigning through the setter also rewrites the dictionary's outputcolor entry from
            // the new value.
            InsertActivator = new DomainLayout();
        }
    }
}
