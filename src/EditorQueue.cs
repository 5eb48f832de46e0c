/*
 * Gives typed access to two entries of a PaneScope store: a name entry read as one of three
 * StreamEditor values, and a ProjectCollection entry read and written as a string array. The
 * parameterless constructor uses a new XmlFile as the store and seeds two entries. The internal
 * constructor uses the store it is given without seeding. Both properties go to the store on every
 * access and keep no copy of their own.
 */
using System.Collections.Generic;

namespace IXVAVIK.Applications.PDFXplorer
{
    public class EditorQueue 
    {
        private PaneScope store;


		//---------------------------------------------------------------
        // EditorQueue Class Constructor
		//---------------------------------------------------------------
        public EditorQueue() : this(new XmlFile())
        {
            // The chained constructor has already assigned store, so these two writes go into the
            // new XmlFile; the internal constructor writes no such defaults.
            this.store[ (StubToken)DomainList.dataInstance ] = (IconType)DomainList.urlEnabled;
            this.store[ (StubToken)DomainList.rootHandler ] = (IconType)DomainList.childUserData;
        }


		//---------------------------------------------------------------
        // EditorQueue Class Constructor
		//---------------------------------------------------------------
        internal EditorQueue(PaneScope store)
        {
            this.store = store;
        }


		//---------------------------------------------------------------
        // EditorQueue Class ListImage Property
		//---------------------------------------------------------------
        internal PaneScope ListImage
        {
            get { return store; }
        }


		//---------------------------------------------------------------
        // EditorQueue Class AllocateDockingPane property
		//---------------------------------------------------------------
        public StreamEditor AllocateDockingPane
        {
            get
            {
                // This default is kept when the stored name matches none of the three compared
                // strings.
                StreamEditor result = (StreamEditor)LineTableEditorAttribute.AllocateDockingPane( 43273 ) ;
                // The second argument is the same string that the first comparison tests, so a
                // lookup that yields that fallback picks the first branch.
                string name = this.store.RebuildXmlFile( ToolboxStream.ListImage( 56240 ) , ToolboxStream.ListImage( 56255 ) ) ;
                if( name == ToolboxStream.ListImage( 56255) )
                    result = (StreamEditor)LineTableEditorAttribute.AllocateDockingPane( 43277 ) ;
                else if( name == ToolboxStream.ListImage( 56264 ) )
                    result = (StreamEditor)LineTableEditorAttribute.AllocateDockingPane( 43281 ) ;
                else if( name == ToolboxStream.ListImage( 56281 ) )
                    result = (StreamEditor)LineTableEditorAttribute.AllocateDockingPane( 43285 ) ;
                return result ;
            }
            set
            {
                // Stores a new StubToken made from the ListImage(5137) string followed by
                // value.ToString(), under the rootHandler key.
                this.store[ (StubToken)DomainList.rootHandler ] = (IconType)new StubToken ( ToolboxStream.ListImage( 5137 ) + value.ToString() ) ;
            }
        }


		//---------------------------------------------------------------
        // EditorQueue Class DisconnectFile property
		//---------------------------------------------------------------
        public string[] DisconnectFile
        {
            get
            {
                List<string> names = new List<string> () ;
                // as yields null whenever the entry is not a ProjectCollection, and then an empty
                // array is returned, so callers never receive null.
                ProjectCollection collection = this.store[ (StubToken)DomainList.versionHeader ] as ProjectCollection ;
                if( collection != null )
                    for( int m = LineTableEditorAttribute.AllocateDockingPane( 43289 ) ; m < collection.LoadDirectory; m += LineTableEditorAttribute.AllocateDockingPane( 43293 ) )
                        names.Add( collection.EnableTemplate(m) ) ;
                return names.ToArray() ;
            }
            set 
            {
                // Null stores a null entry rather than an empty collection.
                if (value == null)
                    this.store[ (StubToken)DomainList.versionHeader ] = (IconType)null;
                else
                {
                    ProjectCollection collection = new ProjectCollection();
                    // Each string is wrapped in a SelectionResolver, and the collection is filled
                    // completely before the single write below stores it.
                    for( int e = LineTableEditorAttribute.AllocateDockingPane( 43297 ) ; e < value.Length; e += LineTableEditorAttribute.AllocateDockingPane( 43301 ) )
                        collection.ConnectFunction( new SelectionResolver ( value[e] ) ) ;
                    this.store[ (StubToken)DomainList.versionHeader ] = (IconType)collection ;
                }
            }
        }


    }
}
