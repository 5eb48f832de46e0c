using System.Collections.Generic;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Settings object whose values all live in one PaneScope store, keyed by StubToken entries
    /// from DomainList; the properties below read and write that store rather than holding fields
    /// of their own.
    /// </summary>
    public class EditorQueue 
    {
        private PaneScope activeUri;


		//---------------------------------------------------------------
        // EditorQueue Class Constructor
		//---------------------------------------------------------------
        public EditorQueue() : this(new XmlFile())
        {
            // The public constructor seeds two default entries after the chained constructor has
            // stored the fresh XmlFile, so the store exists before these writes; moving them
            // before the chain call is not possible and reordering them has no effect since the
            // keys differ.
            this.activeUri[ (StubToken)DomainList.dataInstance ] = (IconType)DomainList.urlEnabled;
            this.activeUri[ (StubToken)DomainList.rootHandler ] = (IconType)DomainList.childUserData;
        }


		//---------------------------------------------------------------
        // EditorQueue Class Constructor
		//---------------------------------------------------------------
        internal EditorQueue(PaneScope activeUri)
        {
            // Internal constructor lets an existing store be shared rather than copied, so changes
            // made through this object show in every holder of the same PaneScope.
            this.activeUri = activeUri;
        }


		//---------------------------------------------------------------
        // EditorQueue Class ListImage Property
		//---------------------------------------------------------------
        internal PaneScope ListImage
        {
            get { return activeUri; }
        }


		//---------------------------------------------------------------
        // EditorQueue Class AllocateDockingPane property
		//---------------------------------------------------------------
        public StreamEditor AllocateDockingPane
        {
            get
            {
                // Starts from a default value so the getter always returns something even when the
                // stored text matches none of the known names.
                StreamEditor activeUri = (StreamEditor)LineTableEditorAttribute.AllocateDockingPane( 43273 ) ;
                // The second argument is passed as the fallback text, so a missing entry reads as
                // the same name tested on the next line and lands on that branch.
                string firstNames = this.activeUri.RebuildXmlFile( ToolboxStream.ListImage( 56240 ) , ToolboxStream.ListImage( 56255 ) ) ;
                if( firstNames == ToolboxStream.ListImage( 56255) )
                    activeUri = (StreamEditor)LineTableEditorAttribute.AllocateDockingPane( 43277 ) ;
                else if( firstNames == ToolboxStream.ListImage( 56264 ) )
                    activeUri = (StreamEditor)LineTableEditorAttribute.AllocateDockingPane( 43281 ) ;
                else if( firstNames == ToolboxStream.ListImage( 56281 ) )
                    activeUri = (StreamEditor)LineTableEditorAttribute.AllocateDockingPane( 43285 ) ;
                // Text that matches no branch keeps the default chosen above rather than failing.
                return activeUri ;
            }
            set
            {
                // The setter stores the value as a prefixed name built from ToString, so the
                // getter can only round-trip values whose text equals one of the names it compares
                // against.
                this.activeUri[ (StubToken)DomainList.rootHandler ] = (IconType)new StubToken ( ToolboxStream.ListImage( 5137 ) + value.ToString() ) ;
            }
        }


		//---------------------------------------------------------------
        // EditorQueue Class DisconnectFile property
		//---------------------------------------------------------------
        public string[] DisconnectFile
        {
            get
            {
                List<string> activeUri = new List<string> () ;
                // The entry is read with "as", so a missing entry or one of another type yields an
                // empty array rather than an exception.
                ProjectCollection firstNames = this.activeUri[ (StubToken)DomainList.versionHeader ] as ProjectCollection ;
                if( firstNames != null )
                    for( int m = LineTableEditorAttribute.AllocateDockingPane( 43289 ) ; m < firstNames.LoadDirectory; m += LineTableEditorAttribute.AllocateDockingPane( 43293 ) )
                        activeUri.Add( firstNames.EnableTemplate(m) ) ;
                return activeUri.ToArray() ;
            }
            set 
            {
                // Assigning null clears the entry, which the getter then reports as an empty
                // array, so null and empty do not round-trip to the same stored state.
                if (value == null)
                    this.activeUri[ (StubToken)DomainList.versionHeader ] = (IconType)null;
                else
                {
                    // A new collection is built each time, so later changes to the caller's array
                    // are not seen by the store.
                    ProjectCollection firstNames = new ProjectCollection();
                    for( int e = LineTableEditorAttribute.AllocateDockingPane( 43297 ) ; e < value.Length; e += LineTableEditorAttribute.AllocateDockingPane( 43301 ) )
                        firstNames.ConnectFunction( new SelectionResolver ( value[e] ) ) ;
                    this.activeUri[ (StubToken)DomainList.versionHeader ] = (IconType)firstNames ;
                }
            }
        }


    }
}
