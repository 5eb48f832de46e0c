/*
 * Configures an IconList subclass whose settings live in the inherited TestRegistry store and
 * whose boolean options are bits of the inherited EnableActivity integer. The public constructor
 * fills the registry with default entries, derives ReduceVector from it and sets up two
 * SaveBuilder elements. The internal constructor instead adopts an existing registry node. Each
 * flag property rewrites EnableActivity, and several then assign related flags, so one assignment
 * can change others. SplitDrive and DeleteConfig copy a value from a Builder or a ControlSite into
 * SelectServer and ViewTreeNode, and SplitDrive also copies flag bits from the Builder.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    public class NetworkToken : IconList 
    {


		//---------------------------------------------------------------
        // NetworkToken Class Constructor
		//---------------------------------------------------------------
        public NetworkToken (string name) : base(name)
        {
            // EditStub receives the same name already passed to the base constructor, before any
            // registry entry is written.
            EditStub(name);
            this.DisableFunction = (DatabaseScope)LineTableEditorAttribute.AllocateDockingPane( 43821 );
            // Each default entry maps a DomainList key to a DomainList value cast to IconType, the
            // same key and value form that EditorQueue uses on its store.
            base.TestRegistry[ (StubToken)DomainList.addressToken ] = (IconType)DomainList.uriInitialized;
            base.TestRegistry[ (StubToken)DomainList.dataInstance ] = (IconType)DomainList.variableInitialized;
            base.TestRegistry[ (StubToken)DomainList.cancelMap ] = (IconType)DomainList.categoryPosition;
            // The array length and the two indices written next all come from AllocateDockingPane,
            // so the indices must stay below the length or the writes throw
            // IndexOutOfRangeException.
            double[] lineValues = new double[LineTableEditorAttribute.AllocateDockingPane( 43825 )];
            lineValues[LineTableEditorAttribute.AllocateDockingPane( 43829 )] = LineTableEditorAttribute.BuildAssembly( 43833 );
            lineValues[LineTableEditorAttribute.AllocateDockingPane( 43841 )] = LineTableEditorAttribute.BuildAssembly( 43845 );
            // The two numbers go in together as one ProjectCollection under lineList; any other
            // array slot stays 0.0.
            base.TestRegistry[ (StubToken)DomainList.lineList ] = (IconType)new ProjectCollection(lineValues);
            base.TestRegistry[ (StubToken)DomainList.variableAvailable ] = (IconType)new ContextHelper(LineTableEditorAttribute.BuildAssembly( 43853 ));

            // The name is stored a second time, wrapped in a SelectionResolver under rootOptions.
            base.TestRegistry[ (StubToken)DomainList.rootOptions ] = (IconType)new SelectionResolver(name);
            // A separate PaneScope is filled first and then stored as one value under
            // currentContainer, so the registry holds a nested store.
            PaneScope border = new PaneScope() ;
            border[ (StubToken)DomainList.activeUrl ] = (IconType)DomainList.activeUrl ;
            border[ (StubToken)DomainList.childCaption ] = (IconType)new ContextHelper( LineTableEditorAttribute.BuildAssembly( 43861 ) ) ;
            base.TestRegistry[ (StubToken)DomainList.currentContainer ] = (IconType)border;

            this.InsertIcon = (LineTableEditorAttribute.AllocateDockingPane( 43869 ) != 0) ;
            this.SortFile = (LineTableEditorAttribute.AllocateDockingPane( 43873 ) != 0) ;
            // AllocateSymbol receives the registry only after every entry above has been written.
            this.ReduceVector = PluginHelper.AllocateSymbol(TestRegistry);
            EnableConnection(LineTableEditorAttribute.AllocateDockingPane( 43877 ) != 0);
            // Both SaveBuilder writes index into it, so an element must exist at each index from
            // AllocateDockingPane when the constructor reaches this point, after EnableConnection
            // has run.
            SaveBuilder[LineTableEditorAttribute.AllocateDockingPane( 43881 )].ChangePage = new BookmarkEditor((FileLoader)LineTableEditorAttribute.AllocateDockingPane( 43885 ), LineTableEditorAttribute.BuildAssembly( 43889 ));
            // Each value is cast to byte, so in an unchecked context only its low eight bits reach
            // OptionsQueue.
            SaveBuilder[LineTableEditorAttribute.AllocateDockingPane( 43897 )].OpenFile = new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane( 43901 ), (byte)LineTableEditorAttribute.AllocateDockingPane( 43905 ), (byte)LineTableEditorAttribute.AllocateDockingPane( 43909 ));
        }


		//---------------------------------------------------------------
        // NetworkToken Class Constructor
		//---------------------------------------------------------------
        internal NetworkToken (string name, PaneScope node, bool createParent, bool outputAvailable) : base(name)
        {
            this.DisableFunction = (DatabaseScope)LineTableEditorAttribute.AllocateDockingPane( 43913 );
            // The given node becomes the registry itself and no default entries are written, so
            // the registry-based properties below read and write that node.
            this.TestRegistry = node;
            if (createParent)
            {
                // Only when createParent is set is ReduceVector rebuilt and given the extra entry;
                // otherwise it keeps whatever the base class set.
                parentColor = name;
                this.ReduceVector = PluginHelper.AllocateSymbol(TestRegistry);
                // This runs after ReduceVector is rebuilt, so the value under the node's
                // reasonLength key lands in the new vector under idID.
                this.ReduceVector[ (StubToken)DomainList.idID] = node[ (StubToken)DomainList.reasonLength ];
            }
            // Here EnableConnection gets the caller's outputAvailable flag, whereas the public
            // constructor passes a flag from AllocateDockingPane.
            this.EnableConnection( outputAvailable ) ;
        }


		//---------------------------------------------------------------
        // NetworkToken Class ViewTreeNode Property
		//---------------------------------------------------------------
        public string ViewTreeNode
        {
            get
            {
                // The getter reads the registry directly, while the setter goes through
                // EnableVector, so an assigned value is not always stored and the two need not
                // match.
                return TestRegistry.RebuildXmlFile( ToolboxStream.ListImage( 48860 ) , null ) ;
            }
            set
            {
                // EnableVector is virtual, so this reaches the override below, which writes only
                // when its comparison with SelectServer passes.
                EnableVector (value);
            }
        }


		//---------------------------------------------------------------
        // NetworkToken Class TestPciture property
		//---------------------------------------------------------------
        public bool TestPciture
        {
            get
            {
                // Every flag property below has the same shape: read EnableActivity, test or
                // change bits with a mask from AllocateDockingPane, and write the whole integer
                // back, so all flags share that one integer.
                int activeUri = EnableActivity;
                return (activeUri & LineTableEditorAttribute.AllocateDockingPane( 43445 )) == LineTableEditorAttribute.AllocateDockingPane( 43449 );
            }
            set
            {
                int activeUri = EnableActivity;
                if (value)
                    activeUri |= LineTableEditorAttribute.AllocateDockingPane( 43453 );
                else
                    activeUri &= LineTableEditorAttribute.AllocateDockingPane( 43457 );
                // EnableActivity is written before the cascade below, so the getter test and the
                // nested setters read the updated bits, and nothing here is written after them, so
                // their changes are kept.
                EnableActivity = activeUri;
                // The TestPciture, EditComponent and CopyCondition setters call one another, and
                // the constant flags they pass decide where a chain stops, because a setter that
                // ends up true assigns the other two again.
                if (this.TestPciture)
                {
                    EditComponent = LineTableEditorAttribute.AllocateDockingPane( 43461 ) != 0;
                    CopyCondition = LineTableEditorAttribute.AllocateDockingPane( 43465 ) != 0;
                }
            }
        }


		//---------------------------------------------------------------
        // NetworkToken Class InsertIcon property
		//---------------------------------------------------------------
        public bool InsertIcon
        {
            get
            {
                int activeUri = EnableActivity;
                // The mask test is turned into 0 or 1 and compared with the value from 43477, so
                // the value decides the bit's polarity; the setter ANDs on true and ORs on false,
                // the reverse of TestPciture.
                return ((activeUri & LineTableEditorAttribute.AllocateDockingPane( 43469 )) == LineTableEditorAttribute.AllocateDockingPane( 43473 ) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane( 43477 );
            }
            set
            {
                int activeUri = EnableActivity;
                if (value)
                    activeUri &= LineTableEditorAttribute.AllocateDockingPane( 43481 );
                else
                    activeUri |= LineTableEditorAttribute.AllocateDockingPane( 43485 );
                EnableActivity = activeUri;
            }
        }


		//---------------------------------------------------------------
        // NetworkToken Class ResolveMethod property
		//---------------------------------------------------------------
        public bool ResolveMethod
        {
            get
            {
                int activeUri = EnableActivity;
                // Same inverted shape as InsertIcon: AND when set to true, OR when set to false,
                // and no cascade afterwards.
                return ((activeUri & LineTableEditorAttribute.AllocateDockingPane( 43489 )) == LineTableEditorAttribute.AllocateDockingPane( 43493 ) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane( 43497 );
            }
            set
            {
                int activeUri = EnableActivity;
                if (value)
                    activeUri &= LineTableEditorAttribute.AllocateDockingPane( 43501 );
                else
                    activeUri |= LineTableEditorAttribute.AllocateDockingPane( 43505 );
                 EnableActivity = activeUri;
            }
        }


		//---------------------------------------------------------------
        // NetworkToken Class EditComponent property
		//---------------------------------------------------------------
        public bool EditComponent
        {
            get
            {
                int activeUri = EnableActivity;
                return (activeUri & LineTableEditorAttribute.AllocateDockingPane( 43509 )) == LineTableEditorAttribute.AllocateDockingPane( 43513 );
            }
            set
            {
                int activeUri = EnableActivity;
                if (value)
                    activeUri |= LineTableEditorAttribute.AllocateDockingPane( 43517 );
                else
                    activeUri &= LineTableEditorAttribute.AllocateDockingPane( 43521 );
                EnableActivity = activeUri;
                // Reads the flag back rather than using value, so the cascade runs only if the
                // bits show EditComponent set after the write.
                if (this.EditComponent)
                {
                    TestPciture = LineTableEditorAttribute.AllocateDockingPane( 43525 ) != 0;
                    CopyCondition = LineTableEditorAttribute.AllocateDockingPane( 43529 ) != 0;
                }
            }
        }


		//---------------------------------------------------------------
        // NetworkToken Class CopyCondition property
		//---------------------------------------------------------------
        public bool CopyCondition
        {
            get
            {
                int activeUri = EnableActivity;
                return (activeUri & LineTableEditorAttribute.AllocateDockingPane( 43533 )) == LineTableEditorAttribute.AllocateDockingPane( 43537 );
            }
            set
            {
                int activeUri = EnableActivity;
                if (value)
                    activeUri |= LineTableEditorAttribute.AllocateDockingPane( 43541 );
                else
                    activeUri &= LineTableEditorAttribute.AllocateDockingPane( 43545 );
                EnableActivity = activeUri;
                // Unlike TestPciture and EditComponent, this tests the requested value rather than
                // the stored bits, so the cascade runs whenever true is assigned.
                if (value)
                {
                    TestPciture = LineTableEditorAttribute.AllocateDockingPane( 43549 ) != 0;
                    EditComponent = LineTableEditorAttribute.AllocateDockingPane( 43553 ) != 0;
                }
            }
        }


		//---------------------------------------------------------------
        // NetworkToken Class UncheckOptions property
		//---------------------------------------------------------------
        public bool UncheckOptions
        {
            get
            {
                int activeUri = EnableActivity;
                return (activeUri & LineTableEditorAttribute.AllocateDockingPane( 43557 )) == LineTableEditorAttribute.AllocateDockingPane( 43561 );
            }
            set
            {
                int activeUri = EnableActivity;
                if (value)
                    activeUri |= LineTableEditorAttribute.AllocateDockingPane( 43565 );
                else
                    activeUri &= LineTableEditorAttribute.AllocateDockingPane( 43569 );
                EnableActivity = activeUri;

                // When this reads back as set, four other flags are assigned in the order
                // ResolveMethod, InsertIcon, EditComponent, TestPciture; the last two cascade
                // further, so the final bits depend on that order.
                if (this.UncheckOptions)
                {
                    this.ResolveMethod = LineTableEditorAttribute.AllocateDockingPane( 43573 ) != 0;
                    this.InsertIcon = LineTableEditorAttribute.AllocateDockingPane( 43577 ) != 0;
                    this.EditComponent = LineTableEditorAttribute.AllocateDockingPane( 43581 ) != 0;
                    
                    this.TestPciture = LineTableEditorAttribute.AllocateDockingPane( 43585 ) != 0;
                }
            }
        }


		//---------------------------------------------------------------
        // NetworkToken Class IncreaseAssistant property
		//---------------------------------------------------------------
        internal bool IncreaseAssistant
        {
            get
            {
                int activeUri = EnableActivity;
                return (activeUri & LineTableEditorAttribute.AllocateDockingPane( 43589 )) == LineTableEditorAttribute.AllocateDockingPane( 43593 );
            }
            set
            {
                int activeUri = EnableActivity ;
                if (value)
                    activeUri |= LineTableEditorAttribute.AllocateDockingPane( 43597 ) ;
                else
                    activeUri &= LineTableEditorAttribute.AllocateDockingPane( 43601 ) ;
                // Only this flag's bits change; like InsertIcon and ResolveMethod, it assigns no
                // other flag.
                EnableActivity = activeUri ;
            }
        }


		//---------------------------------------------------------------
        // NetworkToken Class ReplaceAssembly property
		//---------------------------------------------------------------
        public int ReplaceAssembly
        {
            get
            {
                return TestRegistry.PrintQueue( ToolboxStream.ListImage( 56384 ), LineTableEditorAttribute.AllocateDockingPane( 43605 )) ;
            }
            set
            {
                // The current value is read through the getter first; the equality result, as 0 or
                // 1, is compared with the value from 43609 to decide whether to store value
                // wrapped in a ContextHelper.
                if ((ReplaceAssembly == value ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane( 43609 ))
                    TestRegistry[ (StubToken)DomainList.childMessage ] = (IconType)new ContextHelper(value);
            }
        }



		//---------------------------------------------------------------
        // NetworkToken Class EnableVector method
		//---------------------------------------------------------------
        protected override void EnableVector(object value)
        {
            // value is typed object, so == compares references, and an equal string held in
            // another instance does not count as the same. The result, as 0 or 1, is compared with
            // the value from 43613.
            if( (value == SelectServer ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane( 43613 ) ) 
            {
                // A null value stores a null entry instead of calling ToString; otherwise the text
                // is wrapped in a SelectionResolver under addressLength.
                if (value != null)
                    base.TestRegistry[ (StubToken)DomainList.addressLength ] = (IconType)new SelectionResolver(value.ToString());
                else
                    base.TestRegistry[ (StubToken)DomainList.addressLength ] = (IconType)null;
                // After the entry changes, the SaveBuilder elements reached from the start index
                // and step given by AllocateDockingPane each get UncheckOptions with the same
                // flag.
                for (int i = LineTableEditorAttribute.AllocateDockingPane( 43617 ); i < base.SaveBuilder.Count; i += LineTableEditorAttribute.AllocateDockingPane( 43625 ))
                    base.SaveBuilder[i].UncheckOptions(LineTableEditorAttribute.AllocateDockingPane( 43621 ) != 0);
            }

        }


		//---------------------------------------------------------------
        // NetworkToken Class SplitDrive method
		//---------------------------------------------------------------
        internal override void SplitDrive(Builder activeUri)
        {
            // SortFile is saved here and restored after the two assignments, so its temporary
            // value affects only SelectServer and ViewTreeNode.
            bool previousSortFile = SortFile ;
            SortFile = LineTableEditorAttribute.AllocateDockingPane( 43629 ) != 0;
            // SelectServer is assigned before ViewTreeNode, so EnableVector compares the new value
            // against the SelectServer just stored.
            SelectServer = activeUri.FormatTreeNode;
            ViewTreeNode = activeUri.FormatTreeNode;
            SortFile = previousSortFile;
            // The base class handles the Builder after the two values are set and SortFile is
            // restored, and before the flags below are copied.
            base.SplitDrive(activeUri);

            // Flags come from BuildSymbol when its test passes. Otherwise DisablePage and Reduce
            // are each checked on their own, so both can apply, and Reduce, checked last,
            // overwrites what DisablePage set.
            if ((activeUri.BuildSymbol == LineTableEditorAttribute.DisconnectFile( 43633 ) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane( 43641 ))
            {
                // Each assignment goes through a setter that may cascade, so a later line such as
                // CopyCondition can change flags that earlier lines set; the order of these lines
                // matters.
                this.TestPciture = (activeUri.BuildSymbol & LineTableEditorAttribute.AllocateDockingPane( 43645 )) == LineTableEditorAttribute.AllocateDockingPane( 43649 );
                this.EditComponent = (activeUri.BuildSymbol & LineTableEditorAttribute.AllocateDockingPane( 43653 )) == LineTableEditorAttribute.AllocateDockingPane( 43657 );
                this.ResolveMethod = ((activeUri.BuildSymbol & LineTableEditorAttribute.AllocateDockingPane( 43661 )) == LineTableEditorAttribute.AllocateDockingPane( 43665 ) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane( 43669 );
                this.InsertIcon = ((activeUri.BuildSymbol & LineTableEditorAttribute.AllocateDockingPane( 43673 )) == LineTableEditorAttribute.AllocateDockingPane( 43677 ) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane( 43681 );
                this.CopyCondition = (activeUri.BuildSymbol & LineTableEditorAttribute.AllocateDockingPane( 43685 )) == LineTableEditorAttribute.AllocateDockingPane( 43689 );
            }
            else
            {
                if ((activeUri.DisablePage == LineTableEditorAttribute.DisconnectFile( 43693 ) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane( 43701 ))
                {
                    this.TestPciture = (activeUri.DisablePage & LineTableEditorAttribute.AllocateDockingPane( 43705 )) == LineTableEditorAttribute.AllocateDockingPane( 43709 );
                    this.EditComponent = (activeUri.DisablePage & LineTableEditorAttribute.AllocateDockingPane( 43713 )) == LineTableEditorAttribute.AllocateDockingPane( 43717 );
                    this.ResolveMethod = ((activeUri.DisablePage & LineTableEditorAttribute.AllocateDockingPane( 43721 )) == LineTableEditorAttribute.AllocateDockingPane( 43725 ) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane( 43729 );
                    this.InsertIcon = ((activeUri.DisablePage & LineTableEditorAttribute.AllocateDockingPane( 43733 )) == LineTableEditorAttribute.AllocateDockingPane( 43737 ) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane( 43741 );
                    // This line reads DisablePage, as the four lines above it do.
                    this.CopyCondition = (activeUri.DisablePage & LineTableEditorAttribute.AllocateDockingPane( 43745 )) == LineTableEditorAttribute.AllocateDockingPane( 43749 );
                }
                if ((activeUri.Reduce == LineTableEditorAttribute.DisconnectFile( 43753 ) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane( 43761 ))
                {
                    // In this branch TestPciture, EditComponent and CopyCondition use the 0-or-1
                    // comparison while ResolveMethod and InsertIcon use the plain bit test, the
                    // reverse of the BuildSymbol branch.
                    this.TestPciture = ((activeUri.Reduce & LineTableEditorAttribute.AllocateDockingPane( 43765 )) == LineTableEditorAttribute.AllocateDockingPane( 43769 ) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane( 43773 );
                    this.EditComponent = ((activeUri.Reduce & LineTableEditorAttribute.AllocateDockingPane( 43777 )) == LineTableEditorAttribute.AllocateDockingPane( 43781 ) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane( 43785 );
                    this.ResolveMethod = (activeUri.Reduce & LineTableEditorAttribute.AllocateDockingPane( 43789 )) == LineTableEditorAttribute.AllocateDockingPane( 43793 );
                    this.InsertIcon = (activeUri.Reduce & LineTableEditorAttribute.AllocateDockingPane( 43797 )) == LineTableEditorAttribute.AllocateDockingPane( 43801 );
                    this.CopyCondition = ((activeUri.Reduce & LineTableEditorAttribute.AllocateDockingPane( 43805 )) == LineTableEditorAttribute.AllocateDockingPane( 43809 ) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane( 43813 );
                }
            }
        }


		//---------------------------------------------------------------
        // NetworkToken Class DeleteConfig method
		//---------------------------------------------------------------
        internal override void DeleteConfig(ControlSite activeUri )
        {
            // Same save and restore of SortFile as in SplitDrive, so only the two assignments see
            // the temporary value.
            bool firstNames = SortFile ;
            SortFile = LineTableEditorAttribute.AllocateDockingPane( 43817 ) != 0;
            // The value is ControlSite.BuildAssembly, which holds the firstNames string given to
            // the ControlSite constructor unless it was reassigned.
            SelectServer = activeUri.BuildAssembly;
            ViewTreeNode = activeUri.BuildAssembly;
            SortFile = firstNames;
        }


    }
}
