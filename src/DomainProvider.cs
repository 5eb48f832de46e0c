/*
 * Decodes point outlines from a byte table into PartitionType paths, maps character codes to ids
 * through character maps, keeps per-id int arrays, and builds nested XmlFile node trees of margins
 * and sizes. Most tables arrive through typed fields or the splitDrive tag store after
 * construction, so methods that read them need those set first. SplitIcon is the parsing entry: it
 * hands a plain record to ExitPciture, or a record made of components to ViewTreeNode, which calls
 * ExitPciture once per component with a transform, all appending to one output path. ResolveMethod
 * builds node trees through UncheckOptions or IncreaseAssistant, and UncheckOptions embeds the
 * rootPath table that CopyCondition fills.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
	{
	#region DomainProvider
	[EditorBrowsable( EditorBrowsableState.Never )]
	public partial class DomainProvider
		{
		#region Fields

		/// <summary>
		/// Set only by ResolveMethod, after its node tree is built, so ShowContext reports the flag
		/// of the most recent ResolveMethod call and false before any call.
		/// </summary>
		private      bool                                               showContext     = false;
		private      object                                             messageID       = null;
		/// <summary>
		/// Scratch buffer passed to every Vector read call (ShowToolbox, AllocateSymbol, ListImage)
		/// in the parsing methods; one buffer serves all reads made through this instance.
		/// </summary>
		private      byte[]                                             temporaryPath   = new byte[ LineTableEditorAttribute.AllocateDockingPane( 1680540 ) ];
		private      ClientFactory                                      enableNetwork   = null;
		/// <summary>
		/// Tag-to-table store searched by EditIcon; callers find their tables by fixed tags and
		/// cast them with as, so a missing tag and a table of another type both come back as null.
		/// </summary>
		private      Dictionary< int, ToolboxScope >                    splitDrive      = new Dictionary<int, ToolboxScope>();
		private      AssemblyService                                    deleteConfig    = null;
		private      StubHelper                                         exitMemory      = null;
		private      DockingPaneList                                    freeOutline     = null;
		private      DialogProvider                                     rebuildBuilder  = null;
		private      AspectOptions                                      resolveSelection   = null;
		private      PartitionEditor                                    extractActivator   = null;
		private      DriveCollection                                    closeXMLFile    = null;
		private      ConditionTree                                      freeSolution    = null;
		private      AssemblyStack                                      testRegistry    = null;
		private      TextFileList                                       reduceVector    = null;
		private      IconScope                                          orderEditor     = null;
		/// <summary>
		/// Passed into FileContext by EditMenuItem and copied back afterwards, so a change
		/// FileContext makes carries over into the next EditMenuItem call.
		/// </summary>
		private      bool                                               reduceMenuItem  = LineTableEditorAttribute.AllocateDockingPane( 1680544 ) != 0;
		/// <summary>
		/// valuesEnabled and namesID are the scale factors that DisableEmulator and SplitDomain
		/// multiply by.
		/// </summary>
		private      long                                               valuesEnabled;
		private      long                                               namesID;
		/// <summary>
		/// Maps an id to an int array; the BatchBuildToolbox overloads and RemoveBookmark write
		/// through the indexer, so a repeated id replaces the earlier array, while EditMenuItem and
		/// InsertIcon read the whole dictionary.
		/// </summary>
		private      Dictionary< int, int[] >                           containerCollection = new Dictionary< int, int[] >();
		/// <summary>
		/// Per-character-code table filled by CopyCondition and wrapped into the node tree by
		/// UncheckOptions; it is null until CopyCondition runs.
		/// </summary>
		private      double[]                                           rootPath        = null;
		#endregion Fields


		internal DomainProvider ()
            {
			// Seeds containerCollection with one entry before any batch call; a new int array
			// starts zero-filled, so the entry holds zeros.
			this.containerCollection[ LineTableEditorAttribute.AllocateDockingPane( 1680548 ) ] = new int[ LineTableEditorAttribute.AllocateDockingPane( 1680552 ) ];
			// Both scales start equal, so DisableEmulator and SplitDomain return the same result
			// for the same input until one of the fields changes.
			this.valuesEnabled = this.namesID = LineTableEditorAttribute.AllocateDockingPane( 1680556 );
            }

		internal bool                            ShowContext    { get { return this.showContext; } }
		internal object                        EnableVector        { get { return this.messageID; }                        set { this.messageID = value; } }
		internal ClientFactory                   EnableNetwork   { get { return this.enableNetwork; }                     set { this.enableNetwork = value; } }
		internal Dictionary< int, ToolboxScope > SplitDrive      { get { return this.splitDrive; }                       set { this.splitDrive = value; } }
		[EditorBrowsable( EditorBrowsableState.Never )]
		public   AssemblyService                 DeleteConfig    { get { return this.deleteConfig; }    internal          set { this.deleteConfig = value; } }
		[EditorBrowsable( EditorBrowsableState.Never )]
		public   StubHelper                      ExitMemory      { get { return this.exitMemory; }      internal          set { this.exitMemory = value; } }
		[EditorBrowsable( EditorBrowsableState.Never )]
		public   DockingPaneList                 FreeOutline     { get { return this.freeOutline; }     internal          set { this.freeOutline = value; } }
		[EditorBrowsable( EditorBrowsableState.Never )]
		public   DialogProvider                  RebuildBuilder  { get { return this.rebuildBuilder; }  internal          set { this.rebuildBuilder = value; } }
		[EditorBrowsable( EditorBrowsableState.Never )]
		public   AspectOptions                   ResolveSelection   { get { return this.resolveSelection; }   internal          set { this.resolveSelection = value; } }
		[EditorBrowsable( EditorBrowsableState.Never )]
		public   PartitionEditor                 ExtractActivator   { get { return this.extractActivator; }   internal          set { this.extractActivator = value; } }
		[EditorBrowsable( EditorBrowsableState.Never )]
		public   DriveCollection                 CloseXmlFile       { get { return this.closeXMLFile; }       internal          set { this.closeXMLFile = value; } }
		internal ConditionTree                     FreeSolution    { get { return this.freeSolution; }                     set { this.freeSolution = value; } }
		internal AssemblyStack                     TestRegistry    { get { return this.testRegistry; }                     set { this.testRegistry = value; } }
		internal TextFileList                      ReduceVector    { get { return this.reduceVector; }                     set { this.reduceVector = value; } }
		internal IconScope                       OrderEditor     { get { return this.orderEditor; }                      set { this.orderEditor = value; } }
		internal string                        EnableActivity
			{
			get
				{
				// The text comes from a LineEditor stored under a fixed tag; when the tag is
				// absent or holds another type, EditIcon's null or the failed as-cast falls
				// through to a fixed string from ToolboxStream.ListImage.
				LineEditor lineEditor = this.EditIcon( LineTableEditorAttribute.AllocateDockingPane( 1678547 ) ) as LineEditor;
				if( lineEditor != null )
					return lineEditor.Detach();
				return ToolboxStream.ListImage( 25720 );
				}
			}
		internal bool                            ReduceMenuItem  { get { return this.reduceMenuItem; }                   set { this.reduceMenuItem = value; } }
		/// <summary>
		/// ReplaceOptions and SearchToolbox both read rebuildBuilder.ReplaceStream, so
		/// rebuildBuilder must be assigned before either is read; RebuildCondition, UncheckOptions
		/// and IncreaseAssistant also depend on that value.
		/// </summary>
		internal int                           ReplaceOptions    { get { return this.rebuildBuilder.ReplaceStream; } }
		internal int                           SearchToolbox     { get { return this.rebuildBuilder.ReplaceStream; } }
		/// <summary>
		/// These three values are fetched from LineTableEditorAttribute again on every get rather
		/// than stored.
		/// </summary>
		internal double                        SaveBuilder   { get { return LineTableEditorAttribute.BuildAssembly( 1678551 ); } }
		internal double                        DisableFunction    { get { return LineTableEditorAttribute.BuildAssembly( 1678559 ); } }
		internal bool                            ExitNetwork       { get { return LineTableEditorAttribute.AllocateDockingPane( 1678567 ) != 0; } }

		[EditorBrowsable( EditorBrowsableState.Never )]
		public ToolboxScope EditIcon ( int tag )
            {
			// TryGetValue leaves the out variable at null on a miss, so an unknown tag returns
			// null instead of throwing; every caller shown checks for null after its as-cast.
			ToolboxScope toolboxItem = null;

			this.splitDrive.TryGetValue( tag, out toolboxItem );

			return toolboxItem;
            }

        internal short SelectServer( int showContext, int messageID )
            {
			short limitValue = ( short ) LineTableEditorAttribute.AllocateDockingPane( 1678571 );
			// The key places the first argument above the second with a left shift and adds the
			// second, so two pairs collide only when the second value reaches into the shifted
			// bits: if the shift were 8, (1, 0) and (0, 256) would both give 256.
			int toolId = ( showContext << LineTableEditorAttribute.AllocateDockingPane( 1678575 ) ) + messageID;
			// Without the IconScope table the method returns the same fixed default as a search
			// that finds nothing.
			IconScope iconScope = this.EditIcon( LineTableEditorAttribute.AllocateDockingPane( 1678579 ) ) as IconScope;
			if( iconScope == null )
				return ( short ) LineTableEditorAttribute.AllocateDockingPane( 1678591 );
			// Entries are searched in array order and the first ReplaceComponent dictionary
			// holding the key decides, so an earlier entry shadows later ones that carry the same
			// key.
			for( int j = LineTableEditorAttribute.AllocateDockingPane( 1678583 ); j < iconScope.ListEditor.Length; j += LineTableEditorAttribute.AllocateDockingPane( 1678587 ) )
                {
				if( iconScope.ListEditor[ j ].ReplaceComponent.TryGetValue( toolId, out limitValue ) )
					return limitValue;
                }

			return ( short ) LineTableEditorAttribute.AllocateDockingPane( 1678591 );
            }

		internal int DisposeProject ( int showContext )
            {
			// Indices outside the AddTextFile range get this fixed value instead of throwing;
			// exitMemory must be assigned, because the bounds check reads AddTextFile.Length once
			// the lower bound passes.
			int paperId = LineTableEditorAttribute.AllocateDockingPane( 1678595 );
			if( showContext >= LineTableEditorAttribute.AllocateDockingPane( 1678599 ) && showContext < this.exitMemory.AddTextFile.Length )
				paperId = this.exitMemory.AddTextFile[ showContext ];
			return paperId;
            }

		internal void ListPciture( int[] showContext )
            {
			// Rewrites the caller's array in place: each in-range index becomes its AddTextFile
			// entry and every other index becomes a fixed fallback, the per-element form of
			// DisposeProject.
			for( int i = LineTableEditorAttribute.AllocateDockingPane( 1678607 ); i < showContext.Length; i += LineTableEditorAttribute.AllocateDockingPane( 1678623 ) )
				if( showContext[ i ] >= LineTableEditorAttribute.AllocateDockingPane( 1678611 ) && showContext[ i ] < this.exitMemory.AddTextFile.Length )
					showContext[ i ] = this.exitMemory.AddTextFile[ showContext[ i ] ];
                else
					showContext[ i ] = LineTableEditorAttribute.AllocateDockingPane( 1678619 );
            }

		internal void OpenConnection ( int showContext, ref int valuesEnabled, ref int temporaryPath )
			{
			// UnregisterActivity overwrites both starting values, so what is added to the caller's
			// pair is exactly that method's output.
			int newXVal = LineTableEditorAttribute.AllocateDockingPane( 1678627 );
			int newYVal = LineTableEditorAttribute.AllocateDockingPane( 1678631 );
			this.UnregisterActivity( showContext, ref newXVal, ref newYVal );
			valuesEnabled = valuesEnabled + newXVal;
			temporaryPath = temporaryPath + newYVal;
			}

		internal void ViewContext ( int showContext, ref int valuesEnabled, ref int temporaryPath )
			{
			// Same pattern with SaveDevice: the caller's pair moves by the offset SaveDevice
			// derives from DisposeProject and RebuildCondition.
			int newXVal = LineTableEditorAttribute.AllocateDockingPane( 1678635 );
			int newYVal = LineTableEditorAttribute.AllocateDockingPane( 1678639 );
			this.SaveDevice( showContext, ref newXVal, ref newYVal );
			valuesEnabled = valuesEnabled + newXVal;
			temporaryPath = temporaryPath + newYVal;
			}

		internal void UncheckTextFile ( int showContext, ref int valuesEnabled, ref int temporaryPath )
			{
			int newXVal = LineTableEditorAttribute.AllocateDockingPane( 1678643 );
			int newYVal = LineTableEditorAttribute.AllocateDockingPane( 1678647 );
			this.UnregisterActivity( showContext, ref newXVal, ref newYVal );
			// Subtracts where OpenConnection adds, so for the same index the two calls cancel,
			// since both take their offset from UnregisterActivity.
			valuesEnabled = valuesEnabled - newXVal;
			temporaryPath = temporaryPath - newYVal;
			}

		internal void TogglePackage ( int showContext, ref int valuesEnabled, ref int temporaryPath )
			{
			int newXVal = LineTableEditorAttribute.AllocateDockingPane( 1678651 );
			int newYVal = LineTableEditorAttribute.AllocateDockingPane( 1678655 );
			this.SaveDevice( showContext, ref newXVal, ref newYVal );
			// Likewise cancels ViewContext for the same index, provided the tables SaveDevice
			// reads have not changed in between.
			valuesEnabled = valuesEnabled - newXVal;
			temporaryPath = temporaryPath - newYVal;
			}

		/// <summary>
		/// The origin of a glyph for horizontal layout. The font holds no origins of its own, so
		/// this is the glyph's own origin.
		/// </summary>
		internal void UnregisterActivity ( int showContext, ref int valuesEnabled, ref int temporaryPath )
			{
			// Both outputs are set whatever the index or the incoming values are.
			valuesEnabled = 0;
			temporaryPath = 0;
			}

		/// <summary>
		/// The origin of a glyph for vertical layout: the horizontal origin moved by the offset
		/// LoadDirectory estimates between the two.
		/// </summary>
		internal void SaveDevice ( int showContext, ref int valuesEnabled, ref int temporaryPath )
			{
			// Because UnregisterActivity overwrites both values first, the result is
			// LoadDirectory's pair added to what UnregisterActivity writes; the caller's starting
			// values never survive.
			this.UnregisterActivity( showContext, ref valuesEnabled, ref temporaryPath );
			int deltaX = 0;
			int deltaY = 0;
			this.LoadDirectory( showContext, ref deltaX, ref deltaY );
			valuesEnabled = valuesEnabled + deltaX;
			temporaryPath = temporaryPath + deltaY;
			}

		/// <summary>
		/// The glyph the font maps a character code to: the first character map that holds the
		/// code decides, and a code no map holds gets glyph 0.
		/// </summary>
		internal int EditStream ( int showContext, ClientFactory valuesEnabled )
			{
			// A missing outline object or map list gives the same 0 as an unmatched code, so
			// callers cannot tell the two apart.
			if( this.freeOutline == null || this.freeOutline.DetachConnection == null )
				return 0;
			foreach( AssemblyDictionary map in this.freeOutline.DetachConnection )
				{
				int paperId;
				// Null maps and maps without a CloseDomain dictionary are skipped, so the search
				// simply moves on to the next map.
				if( map != null && map.CloseDomain != null && map.CloseDomain.TryGetValue( showContext, out paperId ) )
					return paperId;
				}
			return 0;
			}

		internal void LoadDirectory ( int showContext, ref int valuesEnabled, ref int temporaryPath )
            {
			// The X part is an integer division of DisposeProject's result, which truncates toward
			// zero: in C#, -7 / 2 is -3, not -4.
			valuesEnabled = this.DisposeProject( showContext )
                            /
                            LineTableEditorAttribute.AllocateDockingPane( 1678683 );
			// The Y part comes from RebuildCondition and does not depend on the index.
			temporaryPath = this.RebuildCondition();
            }

		internal int RebuildCondition ()
            {
			// With extractActivator present its FormatCondition is used unchanged; otherwise
			// SearchToolbox is scaled by a fixed double and cast to int, which truncates toward
			// zero (2.9 gives 2, -2.9 gives -2) and needs rebuildBuilder to be set.
			int formIndex = this.extractActivator != null
                ? this.extractActivator.FormatCondition
                : (int)(this.SearchToolbox * LineTableEditorAttribute.BuildAssembly( 1678687 ));
			return formIndex;
            }

		internal int ToggleReference ( int showContext )
            {
			// A fixed index value returns a fixed result before any array is touched, so that case
			// works even when exitMemory is null.
			if( showContext == LineTableEditorAttribute.AllocateDockingPane( 1678695 ) )
				return LineTableEditorAttribute.AllocateDockingPane( 1678699 );
			else if( ( showContext < this.exitMemory.FormatActivity.Length ? 0x1 : 0x0 ) == LineTableEditorAttribute.AllocateDockingPane( 1678703 ) )
				{
				// In this branch, chosen by the range test against FormatActivity.Length, the last
				// element is returned when the array is longer than a fixed minimum and a fixed
				// value otherwise; the final else reads FormatActivity at the index itself.
				if( this.exitMemory.FormatActivity.Length > LineTableEditorAttribute.AllocateDockingPane( 1678707 ) )
					return this.exitMemory.FormatActivity[ this.exitMemory.FormatActivity.Length - LineTableEditorAttribute.AllocateDockingPane( 1678711 ) ];
				else
					return LineTableEditorAttribute.AllocateDockingPane( 1678715 );
				}
            else
				return this.exitMemory.FormatActivity[ showContext ];
            }

		internal ushort RebuildPlugin ( int showContext )
            {
			// Same three-way choice as ToggleReference, applied to AddTextFile with every result
			// narrowed to ushort.
			if( showContext == LineTableEditorAttribute.AllocateDockingPane( 1678719 ) )
				return ( ushort ) LineTableEditorAttribute.AllocateDockingPane( 1678723 );
			else if( ( showContext < this.exitMemory.AddTextFile.Length ? 0x1 : 0x0 ) == LineTableEditorAttribute.AllocateDockingPane( 1678727 ) )
				{
				if( this.exitMemory.AddTextFile.Length > LineTableEditorAttribute.AllocateDockingPane( 1678731 ) )
					return this.exitMemory.AddTextFile[ this.exitMemory.AddTextFile.Length - LineTableEditorAttribute.AllocateDockingPane( 1678735 ) ];
				else
					return ( ushort ) LineTableEditorAttribute.AllocateDockingPane( 1678739 );
				}
            else
				return this.exitMemory.AddTextFile[ showContext ];
            }

		internal int DisableEmulator ( short showContext )
            {
			// Overload resolution picks the long version of UnregisterPane because valuesEnabled
			// is long, so the result is the offset-and-shift integer form, not the plain double
			// product.
			return this.UnregisterPane( showContext,
                                       this.valuesEnabled );
            }

		internal int SplitDomain ( short showContext )
			{
			return this.UnregisterPane( showContext,
									   this.namesID );
			}

		private int UnregisterPane ( short showContext, long messageID )
            {
			// Because + binds tighter than >>, the fixed offset is added to the product before
			// shifting; the product is formed in long, so it cannot overflow 32 bits before the
			// shift, and unchecked drops any high bits left after it. If the offset were 8 and the
			// shift 4, a value of 10 with a scale of 5 would give (50 + 8) >> 4 = 3.
			return unchecked( ( int ) (showContext * messageID + LineTableEditorAttribute.AllocateDockingPane( 1678743 ) >> LineTableEditorAttribute.AllocateDockingPane( 1678747 )) );
            }

		private double UnregisterPane ( short showContext, double messageID )
            {
			return showContext * messageID;
            }

		internal bool PrintServer ( int showContext )
            {
			// True when the character-map lookup for the code gives the fixed id, judged through
			// the comparison of that test against a second fixed value.
			return ( this.EditStream( showContext, null ) == LineTableEditorAttribute.AllocateDockingPane( 1678751 ) ? 0x1 : 0x0 ) == LineTableEditorAttribute.AllocateDockingPane( 1678755 );
            }

		internal int EditMethod ( char showContext, ClientFactory valuesEnabled )
            {
			// The char widens to int, so the lookup key is the character's UTF-16 code unit value.
			return this.EditStream( showContext, valuesEnabled );
            }

		internal int[] Resolve ( int[] showContext, ClientFactory valuesEnabled )
            {
			// Maps every code through EditStream in order, so the plain result has one id per
			// input code at the same position.
			int[] result = new int[ showContext.Length ];

			for( int i = LineTableEditorAttribute.AllocateDockingPane( 1678904 ); i < showContext.Length; i += LineTableEditorAttribute.AllocateDockingPane( 1678908 ) )
				result[ i ] = this.EditStream( showContext[ i ], valuesEnabled );

			// Post-processing runs only when a factory with OrderStream set is given and a
			// testRegistry table exists; otherwise the plain ids are returned.
			if( valuesEnabled != null && valuesEnabled.OrderStream && this.testRegistry != null )
                {
				ushort[] labelCollection = new ushort[ result.Length ];
				// Narrowing to ushort keeps only the low 16 bits, so an id of 70000 would be
				// passed on as 4464.
				for( int i = LineTableEditorAttribute.AllocateDockingPane( 1678916 ); i < result.Length; i += LineTableEditorAttribute.AllocateDockingPane( 1678920 ) )
					labelCollection[ i ] = (ushort) result[ i ];

				// DeployTextFile may return an array of another length; the length comparison
				// below decides whether its values replace the plain ids, which are kept
				// otherwise.
				labelCollection = this.testRegistry.DeployTextFile( labelCollection );
				if( ( labelCollection.Length == result.Length ? 0x1 : 0x0 ) == LineTableEditorAttribute.AllocateDockingPane( 1678924 ) )
                    {
					result = new int[ labelCollection.Length ];
					for( int i = LineTableEditorAttribute.AllocateDockingPane( 1678928 ); i < result.Length; i += LineTableEditorAttribute.AllocateDockingPane( 1678932 ) )
						result[ i ] = labelCollection[ i ];
                    }
                }

			return result;
            }

		internal void BatchBuildToolbox( int showContext )
            {
			// Each call allocates a new fixed-size array with one slot set, so ids never share an
			// array, and any earlier array for the same id is replaced.
			int[] formIds = new int[ LineTableEditorAttribute.AllocateDockingPane( 1678936 ) ];
			formIds[ LineTableEditorAttribute.AllocateDockingPane( 1678940 ) ] = LineTableEditorAttribute.AllocateDockingPane( 1678944 );
			this.containerCollection[ showContext ] = formIds;
            }

		internal void BatchBuildToolbox( int[] showContext )
            {
			// Same entry per id; an id repeated in the input rewrites its own entry with an
			// identical fresh array.
			for( int i = LineTableEditorAttribute.AllocateDockingPane( 1678948 ); i < showContext.Length; i += LineTableEditorAttribute.AllocateDockingPane( 1678964 ) )
				{
				int[] formIds = new int[ LineTableEditorAttribute.AllocateDockingPane( 1678952 ) ];
				formIds[ LineTableEditorAttribute.AllocateDockingPane( 1678956 ) ] = LineTableEditorAttribute.AllocateDockingPane( 1678960 );
				this.containerCollection[ showContext[ i ] ] = formIds;
				}
            }

		internal void BatchBuildToolbox( string showContext, ClientFactory messageID )
            {
			int[] convertedIds;
		 // ConfigOptions.AllocateDockingPane turns the string into ids; each id is mapped through
		 // the character maps and the result is stored under the mapped id rather than the input
		 // id.
		 int[] ids = ConfigOptions.AllocateDockingPane( showContext );
		 for( int i = LineTableEditorAttribute.AllocateDockingPane( 1678968 ); i < ids.Length; i += LineTableEditorAttribute.AllocateDockingPane( 1679012 ) )
                {
			 int paperId = this.EditStream( ids[ i ], messageID );
			 // Only mapped ids that pass this comparison are stored; when two input ids map to the
			 // same value, the later one's array replaces the earlier.
			 if( ( paperId < LineTableEditorAttribute.AllocateDockingPane( 1678972 ) ? 0x1 : 0x0 ) == LineTableEditorAttribute.AllocateDockingPane( 1678976 ) )
				{
				 // Ids inside the fixed range are replaced by one element of the array
				 // ResourceService.EnableVector.EnablePage returns for them; ids outside it are
				 // stored as they are.
				 if( ids[ i ] >= LineTableEditorAttribute.AllocateDockingPane( 1678980 ) && ids[ i ] < LineTableEditorAttribute.AllocateDockingPane( 1678984 ) )
					{
					 convertedIds = new int[ LineTableEditorAttribute.AllocateDockingPane( 1678992 ) ];
					 convertedIds[ LineTableEditorAttribute.AllocateDockingPane( 1678996 ) ] = ResourceService.EnableVector.EnablePage(
                                                  ids[ i ] )[ LineTableEditorAttribute.AllocateDockingPane( 1679000 ) ];
					}
                    else
					{
					 convertedIds = new int[ LineTableEditorAttribute.AllocateDockingPane( 1679004 ) ];
					 convertedIds[ LineTableEditorAttribute.AllocateDockingPane( 1679008 ) ] = ids[ i ];
					}

				 this.containerCollection[ paperId ] = convertedIds;
				}
                }
            }

		internal void RemoveBookmark ( int showContext, int[] messageID )
            {
			// Stores the caller's array object itself, so later writes to that array by the caller
			// show up in containerCollection and in what EditMenuItem and InsertIcon see.
			this.containerCollection[ showContext ] = messageID;
            }


		internal OptionsSet EditMenuItem ( OptionsSet showContext )
            {
			// FileContext receives this provider and the live containerCollection, so it sees
			// every entry stored up to now.
			FileContext paperSelector = new FileContext( this, this.containerCollection );
			paperSelector.EnablePage = this.reduceMenuItem;
			// The flag must be handed over before ResolveSelection and read back after it, because
			// ResolveSelection is where FileContext may change it.
			OptionsSet paperInputSource = paperSelector.ResolveSelection();

			// DeleteIcon is optional; when present it writes into the OptionsSet the caller
			// passed, which is separate from the OptionsSet this method returns.
			if( paperSelector.DeleteIcon != null )
				paperSelector.DeleteIcon.WriteTo( showContext );

			this.reduceMenuItem = paperSelector.EnablePage;
			return paperInputSource;
            }


		internal PartitionType SplitIcon ( int showContext )
            {
			PartitionType outputPdf = null;
			// Both tables are needed: StoreLayout supplies the bytes and DeploymentType's AddStore
			// the start offsets; without either the method returns null.
			StoreLayout store = this.EditIcon( LineTableEditorAttribute.AllocateDockingPane( 1679016 ) ) as StoreLayout;
			DeploymentType xmlfile = this.EditIcon( LineTableEditorAttribute.AllocateDockingPane( 1679020 ) ) as DeploymentType;
			if( xmlfile != null && store != null )
                {
				uint[] xref = xmlfile.AddStore;
				try
                    {
					// The index must leave room for a following offset, because a record's extent
					// is measured as the next offset minus its own.
					if( showContext >= LineTableEditorAttribute.AllocateDockingPane( 1679028 ) && xref != null && showContext < xref.Length - LineTableEditorAttribute.AllocateDockingPane( 1679032 ) )
                        {
						uint startIndex = xref[ showContext ];
						uint stopIndex = xref[ showContext + LineTableEditorAttribute.AllocateDockingPane( 1679040 ) ];
						// outputPdf is created only inside this check, so a record whose extent
						// does not exceed the fixed minimum returns null rather than an empty
						// path.
						if( stopIndex - startIndex > LineTableEditorAttribute.AllocateDockingPane( 1679044 ) )
                            {
							outputPdf = new PartitionType();

							// The stream wraps the whole DisposeQueue array, so every offset in
							// AddStore is a position in that one array.
							var ms = new System.IO.MemoryStream( store.DisposeQueue );
							ms.Seek( xref[ showContext ], ( SeekOrigin ) LineTableEditorAttribute.AllocateDockingPane( 1679048 ) );

							// This first value only chooses the branch. ExitPciture seeks back to
							// the record start and reads it again, while ViewTreeNode carries on
							// from the position just after it, so this read must stay before the
							// ViewTreeNode call.
							short byteVal = Vector.ShowToolbox( ms, this.temporaryPath );
							MenuItemCollection uriPath = new MenuItemCollection();
							if( byteVal > LineTableEditorAttribute.AllocateDockingPane( 1679052 ) )
								this.ExitPciture( ms,
                                                 xref,
                                                 showContext,
                                                 outputPdf,
                                                 null );
                            else
								this.ViewTreeNode( ms,
                                                  xref,
                                                  outputPdf );

							}
                        }
                    }
				catch{}
                }

			// Because the catch above discards exceptions, a failure part way leaves outputPdf
			// holding whatever paths were appended before it.
			return outputPdf;
            }


		/// <summary>
		/// Reads the record at offsets[index] into a point list and appends the built path to the
		/// output; when a transform is given the points pass through it before the path is built.
		/// An index outside the offsets array or a contour count outside the fixed bounds returns
		/// without appending anything.
		/// </summary>
		private void ExitPciture ( Stream showContext, uint[] messageID, int temporaryPath, PartitionType outputAvailable, MenuItemCollection categoryAvailable )
            {
			if( temporaryPath < LineTableEditorAttribute.AllocateDockingPane( 1679056 ) || ( temporaryPath < messageID.Length ? 0x1 : 0x0 ) == LineTableEditorAttribute.AllocateDockingPane( 1679060 ) )
                {
				return;
                }

			// Seeking from the offset makes the method independent of the current stream position,
			// which is what lets ViewTreeNode call it for several components in turn.
			long currentPosition = showContext.Seek( messageID[ temporaryPath ], ( SeekOrigin ) LineTableEditorAttribute.AllocateDockingPane( 1679068 ) );
			short fields = Vector.ShowToolbox( showContext, this.temporaryPath );
			// fields is the number of end indices read next; a value outside the fixed bounds ends
			// the method before anything is allocated.
			if( fields <= LineTableEditorAttribute.AllocateDockingPane( 1679072 ) || fields > LineTableEditorAttribute.AllocateDockingPane( 1679076 ) )
                {
				return;
                }

			// These four values are read to move the stream past them to the end-index list.
			short flags = Vector.ShowToolbox( showContext, this.temporaryPath );
			short height = Vector.ShowToolbox( showContext, this.temporaryPath );
			short width = Vector.ShowToolbox( showContext, this.temporaryPath );
			short orientation = Vector.ShowToolbox( showContext, this.temporaryPath );

			// These extra point objects are copied after the decoded points once decoding is
			// complete.
			XmlFileLoader[] pdfStoreGraph = new XmlFileLoader[ LineTableEditorAttribute.AllocateDockingPane( 1679084 ) ];
			pdfStoreGraph[ LineTableEditorAttribute.AllocateDockingPane( 1679088 ) ] = new XmlFileLoader();
			pdfStoreGraph[ LineTableEditorAttribute.AllocateDockingPane( 1679092 ) ] = new XmlFileLoader();
			pdfStoreGraph[ LineTableEditorAttribute.AllocateDockingPane( 1679096 ) ] = new XmlFileLoader();
			pdfStoreGraph[ LineTableEditorAttribute.AllocateDockingPane( 1679100 ) ] = new XmlFileLoader();

			int arrIndex = LineTableEditorAttribute.AllocateDockingPane( 1679104 );

			// indexes holds each contour's last point index in order; TestPciture starts each
			// contour just past the previous one's entry, so each entry is expected to lie beyond
			// the one before it.
			ushort[] indexes = new ushort[ fields ];
			for( arrIndex = LineTableEditorAttribute.AllocateDockingPane( 1679108 ); arrIndex < fields; arrIndex += LineTableEditorAttribute.AllocateDockingPane( 1679112 ) )
				indexes[ arrIndex ] = Vector.AllocateSymbol( showContext, this.temporaryPath );

			// This value is used as a seek amount with the fixed origin, which places the stream
			// at the flag bytes decoded next.
			int indexPosition = Vector.AllocateSymbol( showContext, this.temporaryPath );
			showContext.Seek( indexPosition, ( SeekOrigin ) LineTableEditorAttribute.AllocateDockingPane( 1679116 ) );

			// The point count follows from the final end index, so the last contour's end fixes
			// the size of both arrays; the arrays get extra room for the points appended later.
			int nPoints = indexes[ indexes.Length - LineTableEditorAttribute.AllocateDockingPane( 1679120 ) ] + LineTableEditorAttribute.AllocateDockingPane( 1679124 );
			XmlFileLoader[] k = new XmlFileLoader[ nPoints + LineTableEditorAttribute.AllocateDockingPane( 1679128 ) ];
			byte[] allFlags = new byte[ nPoints + LineTableEditorAttribute.AllocateDockingPane( 1679132 ) ];

			arrIndex = LineTableEditorAttribute.AllocateDockingPane( 1679136 );
			// Decodes one flag per point. A flag that passes the mask test is followed by a repeat
			// count, and the same flag is copied to that many following points; copies that would
			// land past nPoints are still consumed from the stream but not stored.
			while( arrIndex < nPoints )
            {
				byte onCurve = ( byte ) Vector.ConnectPage( showContext );
                allFlags[arrIndex] = onCurve;
                k[arrIndex] = new XmlFileLoader();
                if ((allFlags[arrIndex] & LineTableEditorAttribute.AllocateDockingPane( 1679140 )) == LineTableEditorAttribute.AllocateDockingPane( 1679144 ))
                {
                    for (byte repeatCount = (byte)Vector.ConnectPage(showContext); repeatCount > LineTableEditorAttribute.AllocateDockingPane( 1679156 ); repeatCount = (byte)(repeatCount - LineTableEditorAttribute.AllocateDockingPane( 1679152 )))
                    {
                        arrIndex += LineTableEditorAttribute.AllocateDockingPane( 1679148 );
                        if (arrIndex < nPoints)
                        {
                            allFlags[arrIndex] = onCurve;
                            k[arrIndex] = new XmlFileLoader();
                        }
                    }
                }
				arrIndex += LineTableEditorAttribute.AllocateDockingPane( 1679160 );
            }

			int outputValue = LineTableEditorAttribute.AllocateDockingPane( 1679164 );
			int coordinate = LineTableEditorAttribute.AllocateDockingPane( 1679168 );
			// First pass, X values. Each flag selects a single-byte magnitude with a sign test, a
			// 16-bit value, or the fixed default, and the running sum turns these deltas into
			// absolute positions: deltas 10, -3 and 5 give X positions 10, 7 and 12 when the sum
			// starts at 0.
			for( arrIndex = LineTableEditorAttribute.AllocateDockingPane( 1679172 ); arrIndex < nPoints; arrIndex += LineTableEditorAttribute.AllocateDockingPane( 1679208 ) )
            {
				outputValue = LineTableEditorAttribute.AllocateDockingPane( 1679176 );
				if( ( allFlags[ arrIndex ] & LineTableEditorAttribute.AllocateDockingPane( 1679180 ) ) > LineTableEditorAttribute.AllocateDockingPane( 1679184 ) )
                {
					// The single-byte value is read and then negated when the second flag test
					// selects it.
					outputValue = Vector.ConnectPage( showContext );
					if( ( allFlags[ arrIndex ] & LineTableEditorAttribute.AllocateDockingPane( 1679188 ) ) == LineTableEditorAttribute.AllocateDockingPane( 1679192 ) )
                        {
						outputValue = -outputValue;
						}
                    }
                else if( ( allFlags[ arrIndex ] & LineTableEditorAttribute.AllocateDockingPane( 1679196 ) ) == LineTableEditorAttribute.AllocateDockingPane( 1679200 ) )
					outputValue = Vector.ShowToolbox( showContext, this.temporaryPath );

				coordinate += outputValue;
				k[ arrIndex ].AllocateDockingPane = coordinate;
				// Masking the flag after use keeps only the bits that the Y pass and TestPciture
				// test afterwards, so this mask has to retain them.
				allFlags[ arrIndex ] = ( byte ) (allFlags[ arrIndex ] & LineTableEditorAttribute.AllocateDockingPane( 1679204 ));
				}

			outputValue = LineTableEditorAttribute.AllocateDockingPane( 1679212 );
            coordinate = LineTableEditorAttribute.AllocateDockingPane( 1679216 );
			// Second pass, Y values, read after all X values, so the stream must hold every X
			// delta before the first Y delta; the same delta and running-sum scheme applies.
			for( arrIndex = LineTableEditorAttribute.AllocateDockingPane( 1679220 ); arrIndex < nPoints; arrIndex += LineTableEditorAttribute.AllocateDockingPane( 1679256 ) )
            {
				outputValue = LineTableEditorAttribute.AllocateDockingPane( 1679224 );
				if( ( allFlags[ arrIndex ] & LineTableEditorAttribute.AllocateDockingPane( 1679228 ) ) > LineTableEditorAttribute.AllocateDockingPane( 1679232 ) )
                {
					outputValue = Vector.ConnectPage( showContext );
					if( ( allFlags[ arrIndex ] & LineTableEditorAttribute.AllocateDockingPane( 1679236 ) ) == LineTableEditorAttribute.AllocateDockingPane( 1679240 ) )
                        {
						outputValue = -outputValue;
						}
                    }
                else if( ( allFlags[ arrIndex ] & LineTableEditorAttribute.AllocateDockingPane( 1679244 ) ) == LineTableEditorAttribute.AllocateDockingPane( 1679248 ) )
					outputValue = Vector.ShowToolbox( showContext, this.temporaryPath );

				coordinate += outputValue;
				k[ arrIndex ].DisconnectFile = coordinate;
				// After this mask the flags hold only what TestPciture compares against its
				// point-type values.
				allFlags[ arrIndex ] = ( byte ) (allFlags[ arrIndex ] & LineTableEditorAttribute.AllocateDockingPane( 1679252 ));
				}

            //Add phantom points at the end of the point list to facilitate contour building
            Array.Copy( pdfStoreGraph, LineTableEditorAttribute.AllocateDockingPane( 1679260 ), k, nPoints, LineTableEditorAttribute.AllocateDockingPane( 1679264 ) );
			// Counting the appended points lets the X shift below cover them as well.
			nPoints += LineTableEditorAttribute.AllocateDockingPane( 1679268 );
            // When the chosen extra point's X passes the fixed comparison, that X is subtracted
            // from every point, the extra points included, so all positions become relative to it.
            if (( pdfStoreGraph[LineTableEditorAttribute.AllocateDockingPane( 1679272 )].AllocateDockingPane == LineTableEditorAttribute.BuildAssembly( 1679276 ) ? 0x1 : 0x0 ) == LineTableEditorAttribute.AllocateDockingPane( 1679284 ))
            {
                double xMax = pdfStoreGraph[LineTableEditorAttribute.AllocateDockingPane( 1679288 )].AllocateDockingPane;
                for (arrIndex = LineTableEditorAttribute.AllocateDockingPane( 1679292 ); arrIndex < nPoints; arrIndex += LineTableEditorAttribute.AllocateDockingPane( 1679296 ))
                    k[arrIndex].AllocateDockingPane = k[arrIndex].AllocateDockingPane - xMax;
            }

			// For a component reached through ViewTreeNode, the transform is applied to the
			// absolute points before the path is built; a plain record passes null and keeps its
			// points as read.
			if( categoryAvailable != null )
				categoryAvailable.EnableVector( k );

			// A failure while building or appending this record is discarded, so the output simply
			// lacks this record's path.
			try
                {
				PartitionType a_pdf = this.TestPciture (indexes, k, allFlags );
				outputAvailable.OrderStream( a_pdf );
                }
			catch
                {}
            }

		/// <summary>
		/// To read the compound glyph info from index table
		/// </summary>
		private void ViewTreeNode ( Stream showContext, uint[] messageID, PartitionType temporaryPath )
            {
			RegistryInvoker fields = null;
			ushort flags = ( ushort ) LineTableEditorAttribute.AllocateDockingPane( 1679300 );
			List< RegistryInvoker > rec = new List< RegistryInvoker >();

			// The stream is positioned just after the count SplitIcon read, so these four values
			// come next in the record; reading them moves to the first component record.
			short height = Vector.ShowToolbox( showContext, this.temporaryPath );
			short width = Vector.ShowToolbox( showContext, this.temporaryPath );
			short orientation = Vector.ShowToolbox( showContext, this.temporaryPath );
			short paperType = Vector.ShowToolbox( showContext, this.temporaryPath );

			// Reads component records until one's flags fail the continuation test; as a do loop
			// it always reads at least one record, even when the first one already ends the list.
			do
                {
				fields = new RegistryInvoker();
				rec.Add(fields);
				// firstNames is the index of the record this component draws; it is later passed
				// to ExitPciture as the offsets index.
				flags = Vector.AllocateSymbol( showContext, this.temporaryPath );
				fields.activeUri = flags;
				fields.firstNames = Vector.AllocateSymbol( showContext, this.temporaryPath );
				// Scales start at fixed defaults and change only in the flag-selected branches
				// below.
				fields.categoryAvailable = LineTableEditorAttribute.BuildAssembly( 1679304 );
                fields.lastSyncObject = LineTableEditorAttribute.BuildAssembly( 1679312 );
                // A flag bit chooses the width of the two arguments: two signed 16-bit values, or
                // two single bytes cast to sbyte, where in an unchecked context a byte of 200
                // becomes -56.
                if ((flags & LineTableEditorAttribute.AllocateDockingPane( 1679320 )) == LineTableEditorAttribute.AllocateDockingPane( 1679324 ))
                {
                    fields.sessionToken = Vector.ShowToolbox(showContext, this.temporaryPath);
                    fields.outputAvailable = Vector.ShowToolbox(showContext, this.temporaryPath);
                }
                else
                {
                    fields.sessionToken = (sbyte)Vector.ConnectPage(showContext);
                    fields.outputAvailable = (sbyte)Vector.ConnectPage(showContext);
                }
				// The scale forms are tested in this order and only the first match is read: one
				// value used for both diagonal entries, two separate values, or four values
				// forming the matrix; a flags value equal to the fixed constant also takes the
				// four-value form.
				if( ( flags & LineTableEditorAttribute.AllocateDockingPane( 1679328 ) ) == LineTableEditorAttribute.AllocateDockingPane( 1679332 ) )
                {
					fields.categoryAvailable = Vector.ListImage( showContext, this.temporaryPath );
					fields.lastSyncObject = fields.categoryAvailable;
                }
                else if ((flags & LineTableEditorAttribute.AllocateDockingPane( 1679336 )) == LineTableEditorAttribute.AllocateDockingPane( 1679340 ))
				{
					fields.categoryAvailable = Vector.ListImage( showContext, this.temporaryPath );
					fields.lastSyncObject = Vector.ListImage( showContext, this.temporaryPath );
                }
                else if ((flags & LineTableEditorAttribute.AllocateDockingPane( 1679344 )) == LineTableEditorAttribute.AllocateDockingPane( 1679348 ) || flags == LineTableEditorAttribute.AllocateDockingPane( 1679352 ))
				{
					fields.categoryAvailable = Vector.ListImage( showContext, this.temporaryPath ); //2x2 transform matrix - [0][0]
					fields.userDataSet = Vector.ListImage( showContext, this.temporaryPath ); //[0][1]
					fields.parentColor = Vector.ListImage( showContext, this.temporaryPath ); //[1][0]
					fields.lastSyncObject = Vector.ListImage( showContext, this.temporaryPath ); //[1][1]
                }
            }
			while( ( flags & LineTableEditorAttribute.AllocateDockingPane( 1679360 ) ) > LineTableEditorAttribute.AllocateDockingPane( 1679364 ) );

			// Every record is read before any ExitPciture call because ExitPciture seeks the
			// stream elsewhere, which would lose the position in the record list.
			for( int i = LineTableEditorAttribute.AllocateDockingPane( 1679416 ); i < rec.Count; i += LineTableEditorAttribute.AllocateDockingPane( 1679464 ) )
            {
				fields = rec[ i ];
				double firstValues = LineTableEditorAttribute.BuildAssembly( 1679368 );
				double yRatio = LineTableEditorAttribute.BuildAssembly( 1679376 );
				double xRatio = LineTableEditorAttribute.BuildAssembly( 1679384 );
				double yAspectRatio = LineTableEditorAttribute.BuildAssembly( 1679392 );
				double pointVal = LineTableEditorAttribute.BuildAssembly( 1679400 );
				double otherVal = LineTableEditorAttribute.BuildAssembly( 1679408 );
				// Each test below assigns the values it covers; a later matching test overwrites
				// what an earlier one set, so the last test, which takes all six values, wins
				// whenever it matches.
				if( ( fields.activeUri & LineTableEditorAttribute.AllocateDockingPane( 1679420 ) ) == LineTableEditorAttribute.AllocateDockingPane( 1679424 ) )
                {
					pointVal = fields.sessionToken;
					otherVal = fields.outputAvailable;
                }
				if( ( fields.activeUri & LineTableEditorAttribute.AllocateDockingPane( 1679428 ) ) == LineTableEditorAttribute.AllocateDockingPane( 1679432 ) || ( fields.activeUri & LineTableEditorAttribute.AllocateDockingPane( 1679436 ) ) == LineTableEditorAttribute.AllocateDockingPane( 1679440 ) )
                {
					firstValues = fields.categoryAvailable;
					yAspectRatio = fields.lastSyncObject;
                }
				if( ( fields.activeUri & LineTableEditorAttribute.AllocateDockingPane( 1679448 ) ) == LineTableEditorAttribute.AllocateDockingPane( 1679452 ) || fields.activeUri == LineTableEditorAttribute.AllocateDockingPane( 1679456 ) )
                {
					pointVal = fields.sessionToken;
					otherVal = fields.outputAvailable;

					firstValues = fields.categoryAvailable; //2X2 transform matrix component [0][0]
					yRatio = fields.userDataSet; //[0][1]
					xRatio = fields.parentColor; //[1][0]
					yAspectRatio = fields.lastSyncObject; //[1][1]
                }
				// The four matrix values come first and the two offsets last, and every component
				// is appended to the same output path through ExitPciture.
				MenuItemCollection transformParams = new MenuItemCollection( firstValues, yRatio, xRatio, yAspectRatio, pointVal, otherVal );
				this.ExitPciture( showContext, messageID, fields.firstNames, temporaryPath, transformParams );
                }
			}

		/// <summary>
		/// Turns decoded points into a path contour by contour: dialog holds each contour's last
		/// point index, showContext the points and messageID their flags. Each contour opens with
		/// BuildSymbol; Reduce adds one-point pieces, FreeOutline two-point pieces and
		/// EnableNetwork three-point pieces, and TestRegistry is called once at the end. Null is
		/// returned as soon as a flag value or point sequence fails a check.
		/// </summary>
		private PartitionType TestPciture ( ushort[] dialog, XmlFileLoader[] showContext, byte[] messageID )
            {
			PartitionType temporaryPath = new PartitionType();

			double centerX, centerY, endX, endY, nextX, nextY;

			int startIndex = LineTableEditorAttribute.AllocateDockingPane( 1679468 );
			int stopIndex;
			byte onCurve;
			bool isDone;

			for( int i = LineTableEditorAttribute.AllocateDockingPane( 1679472 ); i < dialog.Length; i += LineTableEditorAttribute.AllocateDockingPane( 1680120 ) )
            {
				isDone = LineTableEditorAttribute.AllocateDockingPane( 1679476 ) != 0;
				stopIndex = dialog[ i ];
				// center starts as the contour's first point and end as its last; center is both
				// where the contour opens and where it closes.
				centerX = showContext[ startIndex ].AllocateDockingPane;
				centerY = showContext[ startIndex ].DisconnectFile;

				endX = showContext[ stopIndex ].AllocateDockingPane;
				endY = showContext[ stopIndex ].DisconnectFile;

				nextX = centerX;
				nextY = centerY;

				// The first point's type decides how the contour opens: one value rejects the
				// whole record, another means the opening point has to be taken from elsewhere.
				onCurve = ( byte ) (messageID[ startIndex ] & LineTableEditorAttribute.AllocateDockingPane( 1679480 ));
				if( onCurve == LineTableEditorAttribute.AllocateDockingPane( 1679484 ) )
                    {
					return null;
                    }
                if( onCurve == LineTableEditorAttribute.AllocateDockingPane( 1679488 ) )
                    {

					// If the last point passes the test, the contour opens there and stopIndex is
					// pulled back so that point is not visited twice; otherwise the opening point
					// is built from the first and last points and used as both center and end.
					if( ( messageID[ stopIndex ] & LineTableEditorAttribute.AllocateDockingPane( 1679492 ) ) == LineTableEditorAttribute.AllocateDockingPane( 1679496 ) )
                        {
						centerX = endX;
						centerY = endY;
						stopIndex -= LineTableEditorAttribute.AllocateDockingPane( 1679500 );
						}
                    else
                        {
						centerX = ( centerX + endX ) / LineTableEditorAttribute.BuildAssembly( 1679504 );
						centerY = ( centerY + endY ) / LineTableEditorAttribute.BuildAssembly( 1679512 );
						endX = centerX;
						endY = centerY;
						}

					// Stepping startIndex back compensates for the advance at the top of the loop
					// below.
					startIndex -= LineTableEditorAttribute.AllocateDockingPane( 1679520 );

					}

				// Every coordinate handed to the path is multiplied by one fixed factor and
				// divided by another; the same pattern repeats in each path call below, so a scale
				// change must be made in all of them.
				temporaryPath.BuildSymbol( centerX * LineTableEditorAttribute.BuildAssembly( 1679524 ) / LineTableEditorAttribute.BuildAssembly( 1679532 ), centerY * LineTableEditorAttribute.BuildAssembly( 1679540 ) / LineTableEditorAttribute.BuildAssembly( 1679548 ) );

				while( startIndex < stopIndex )
                    {
					startIndex += LineTableEditorAttribute.AllocateDockingPane( 1679556 );
					// The loop advances before reading, so the point at the current startIndex,
					// already handled, is not read again.
					onCurve = ( byte ) (messageID[ startIndex ] & LineTableEditorAttribute.AllocateDockingPane( 1679560 ));
					if( onCurve == LineTableEditorAttribute.AllocateDockingPane( 1679564 ) )
                        {
						temporaryPath.Reduce( showContext[ startIndex ].AllocateDockingPane * LineTableEditorAttribute.BuildAssembly( 1679568 ) / LineTableEditorAttribute.BuildAssembly( 1679576 ), showContext[ startIndex ].DisconnectFile * LineTableEditorAttribute.BuildAssembly( 1679584 ) / LineTableEditorAttribute.BuildAssembly( 1679592 ) );
						continue;
						}
                    // A run of points of this type is consumed one at a time: each further point
                    // of the same type produces a piece ending at midX/midY, built from it and the
                    // pending point, and the run ends at a point of the accepted closing type or
                    // at the contour end.
                    if( onCurve == LineTableEditorAttribute.AllocateDockingPane( 1679600 ) )
                        {
						bool nextIsOnCurve = LineTableEditorAttribute.AllocateDockingPane( 1679604 ) != 0;
						nextX = showContext[ startIndex ].AllocateDockingPane;
						nextY = showContext[ startIndex ].DisconnectFile;

						while( startIndex < stopIndex )
                            {
							startIndex += LineTableEditorAttribute.AllocateDockingPane( 1679608 );
							onCurve = ( byte ) (messageID[ startIndex ] & LineTableEditorAttribute.AllocateDockingPane( 1679612 ));

							double cntrlX = showContext[ startIndex ].AllocateDockingPane;
							double cntrlY = showContext[ startIndex ].DisconnectFile;

							if( onCurve == LineTableEditorAttribute.AllocateDockingPane( 1679616 ) )
                                {
								temporaryPath.FreeOutline( nextX * LineTableEditorAttribute.BuildAssembly( 1679620 ) / LineTableEditorAttribute.BuildAssembly( 1679628 ), nextY * LineTableEditorAttribute.BuildAssembly( 1679636 ) / LineTableEditorAttribute.BuildAssembly( 1679644 ), cntrlX * LineTableEditorAttribute.BuildAssembly( 1679652 ) / LineTableEditorAttribute.BuildAssembly( 1679660 ), cntrlY * LineTableEditorAttribute.BuildAssembly( 1679668 ) / LineTableEditorAttribute.BuildAssembly( 1679676 ) );
								nextIsOnCurve = LineTableEditorAttribute.AllocateDockingPane( 1679684 ) != 0;
								break;
								}
                            // Any other flag value above the fixed limit rejects the record.
                            if( onCurve > LineTableEditorAttribute.AllocateDockingPane( 1679688 ) )
                                {
								return null;
								}

							double midX = ( nextX + cntrlX ) / LineTableEditorAttribute.BuildAssembly( 1679692 );
							double midY = ( nextY + cntrlY ) / LineTableEditorAttribute.BuildAssembly( 1679700 );
							temporaryPath.FreeOutline( nextX * LineTableEditorAttribute.BuildAssembly( 1679708 ) / LineTableEditorAttribute.BuildAssembly( 1679716 ), nextY * LineTableEditorAttribute.BuildAssembly( 1679724 ) / LineTableEditorAttribute.BuildAssembly( 1679732 ), midX * LineTableEditorAttribute.BuildAssembly( 1679740 ) / LineTableEditorAttribute.BuildAssembly( 1679748 ), midY * LineTableEditorAttribute.BuildAssembly( 1679756 ) / LineTableEditorAttribute.BuildAssembly( 1679764 ) );

							nextX = cntrlX;
							nextY = cntrlY;
							}
						// When the run reached the contour end without a closing point, the last
						// piece goes back to center and the contour finishes here.
						if( nextIsOnCurve )
							continue;

						temporaryPath.FreeOutline( nextX * LineTableEditorAttribute.BuildAssembly( 1679772 ) / LineTableEditorAttribute.BuildAssembly( 1679780 ), nextY * LineTableEditorAttribute.BuildAssembly( 1679788 ) / LineTableEditorAttribute.BuildAssembly( 1679796 ), centerX * LineTableEditorAttribute.BuildAssembly( 1679804 ) / LineTableEditorAttribute.BuildAssembly( 1679812 ), centerY * LineTableEditorAttribute.BuildAssembly( 1679820 ) / LineTableEditorAttribute.BuildAssembly( 1679828 ) );
						isDone = LineTableEditorAttribute.AllocateDockingPane( 1679836 ) != 0;
						break;
						}

					// The third point type needs a following point within the contour whose flag
					// passes the check; otherwise the record is rejected.
					if( startIndex + LineTableEditorAttribute.AllocateDockingPane( 1679840 ) > stopIndex || ( ( messageID[ startIndex + LineTableEditorAttribute.AllocateDockingPane( 1679844 ) ] & LineTableEditorAttribute.AllocateDockingPane( 1679848 ) ) == LineTableEditorAttribute.AllocateDockingPane( 1679852 ) ? 0x1 : 0x0 ) == LineTableEditorAttribute.AllocateDockingPane( 1679856 ) )
                        {
						return null;
                        }

					startIndex += LineTableEditorAttribute.AllocateDockingPane( 1679864 );
					double firstX = showContext[ startIndex - LineTableEditorAttribute.AllocateDockingPane( 1679868 ) ].AllocateDockingPane;
					double firstY = showContext[ startIndex - LineTableEditorAttribute.AllocateDockingPane( 1679872 ) ].DisconnectFile;
					double secondX = showContext[ startIndex - LineTableEditorAttribute.AllocateDockingPane( 1679876 ) ].AllocateDockingPane;
					double secondY = showContext[ startIndex - LineTableEditorAttribute.AllocateDockingPane( 1679880 ) ].DisconnectFile;
					// If the advance stays within the contour the final point comes from the point
					// list; otherwise center serves as the endpoint and the contour ends.
					if( ( startIndex > stopIndex ? 0x1 : 0x0 ) == LineTableEditorAttribute.AllocateDockingPane( 1679884 ) )
                        {
						double lastX = showContext[ startIndex ].AllocateDockingPane;
						double lastY = showContext[ startIndex ].DisconnectFile;
						temporaryPath.EnableNetwork( firstX * LineTableEditorAttribute.BuildAssembly( 1679888 ) / LineTableEditorAttribute.BuildAssembly( 1679896 ), firstY * LineTableEditorAttribute.BuildAssembly( 1679904 ) / LineTableEditorAttribute.BuildAssembly( 1679912 ), secondX * LineTableEditorAttribute.BuildAssembly( 1679920 ) / LineTableEditorAttribute.BuildAssembly( 1679928 ), secondY * LineTableEditorAttribute.BuildAssembly( 1679936 ) / LineTableEditorAttribute.BuildAssembly( 1679944 ), lastX * LineTableEditorAttribute.BuildAssembly( 1679952 ) / LineTableEditorAttribute.BuildAssembly( 1679960 ), lastY * LineTableEditorAttribute.BuildAssembly( 1679968 ) / LineTableEditorAttribute.BuildAssembly( 1679976 ) );
                        }
                    else
                        {
						temporaryPath.EnableNetwork( firstX * LineTableEditorAttribute.BuildAssembly( 1679984 ) / LineTableEditorAttribute.BuildAssembly( 1679992 ), firstY * LineTableEditorAttribute.BuildAssembly( 1680000 ) / LineTableEditorAttribute.BuildAssembly( 1680008 ), secondX * LineTableEditorAttribute.BuildAssembly( 1680016 ) / LineTableEditorAttribute.BuildAssembly( 1680024 ), secondY * LineTableEditorAttribute.BuildAssembly( 1680032 ) / LineTableEditorAttribute.BuildAssembly( 1680040 ), centerX * LineTableEditorAttribute.BuildAssembly( 1680048 ) / LineTableEditorAttribute.BuildAssembly( 1680056 ), centerY * LineTableEditorAttribute.BuildAssembly( 1680064 ) / LineTableEditorAttribute.BuildAssembly( 1680072 ) );
						isDone = LineTableEditorAttribute.AllocateDockingPane( 1680080 ) != 0;
						break;
                        }
                    }

				// isDone is reset for each contour and reassigned by the branches that finish a
				// contour early; its value decides whether a final Reduce back to center is added.
				if( isDone )
					temporaryPath.Reduce( centerX * LineTableEditorAttribute.BuildAssembly( 1680084 ) / LineTableEditorAttribute.BuildAssembly( 1680092 ), centerY * LineTableEditorAttribute.BuildAssembly( 1680100 ) / LineTableEditorAttribute.BuildAssembly( 1680108 ) );

				// The next contour starts just after this contour's last index, taken from dialog
				// rather than from startIndex, so early exits from the inner loops do not shift
				// later contours.
				startIndex = dialog[ i ] + LineTableEditorAttribute.AllocateDockingPane( 1680116 );
				}

			temporaryPath.TestRegistry();
			return temporaryPath;
			}

		internal PcitureLayout InsertIcon ()
			{
			// Hands the live containerCollection to PluginTable.CopyCondition, so the result
			// reflects every entry stored so far.
			return PluginTable.CopyCondition( this.containerCollection );
			}

		internal XmlFile ResolveMethod ( bool showContext, bool messageID )
            {
			// With the first flag set, EditComponent generates a new name part on each call;
			// otherwise a fixed string is used, so repeated calls give the same name.
			string guid = showContext ? this.EditComponent() : ToolboxStream.ListImage( 5137 );

			string printer = ToolboxStream.ListImage( 25720 );
			// The second name part comes from a LineEditor under a fixed tag and falls back to a
			// fixed string, the same pattern as EnableActivity.
			if( this.EditIcon( LineTableEditorAttribute.AllocateDockingPane( 1680124 ) ) is LineEditor printerConf )
				printer = printerConf.Detach();

			// The second flag selects IncreaseAssistant's deeper tree over UncheckOptions; both
			// give every node the same concatenated name string.
			XmlFile landscapeNode = messageID ? this.IncreaseAssistant( guid, printer ) : this.UncheckOptions( guid, printer );
			// showContext is recorded only after the tree is built, so ShowContext still reads the
			// previous value while the tree is being built.
			this.showContext = showContext;
			return landscapeNode;
			}

		internal string EditComponent ()
		{
			// A new GUID's bytes are folded into a seed: each byte is multiplied by a power-of-two
			// weight from a shift whose amount depends on the byte position.
			byte[] btGuid = Guid.NewGuid().ToByteArray();
			int    seed   = LineTableEditorAttribute.AllocateDockingPane( 1680128 );
			// In the shift amount, - binds tighter than &, so the position is subtracted first and
			// the mask then limits the shift; a shift of 8 would weight a byte of 3 as 768.
			for(int cntr = LineTableEditorAttribute.AllocateDockingPane( 1680132 ); cntr < btGuid.Length; cntr += LineTableEditorAttribute.AllocateDockingPane( 1680148 ) )
				seed += btGuid[ cntr ] *
				        ( LineTableEditorAttribute.AllocateDockingPane( 1680136 ) << ( LineTableEditorAttribute.AllocateDockingPane( 1680140 ) - cntr & LineTableEditorAttribute.AllocateDockingPane( 1680144 ) ) );

			// Random yields the same sequence for the same seed, so the seed, built from the GUID
			// bytes and Environment.TickCount, is what makes the characters vary between calls.
			Random rnd = new Random( Environment.TickCount + seed );

			// Each character is a random offset below a fixed bound added to a fixed base, so
			// every character falls in a fixed range of code units.
			char   val1 = ( char )( rnd.Next( LineTableEditorAttribute.AllocateDockingPane( 1680152 ) ) + LineTableEditorAttribute.AllocateDockingPane( 1680156 ) );
			char   val2 = ( char )( rnd.Next( LineTableEditorAttribute.AllocateDockingPane( 1680160 ) ) + LineTableEditorAttribute.AllocateDockingPane( 1680164 ) );
			char   val3 = ( char )( rnd.Next( LineTableEditorAttribute.AllocateDockingPane( 1680168 ) ) + LineTableEditorAttribute.AllocateDockingPane( 1680172 ) );
			char   val4 = ( char )( rnd.Next( LineTableEditorAttribute.AllocateDockingPane( 1680176 ) ) + LineTableEditorAttribute.AllocateDockingPane( 1680180 ) );
			char   val5 = ( char )( rnd.Next( LineTableEditorAttribute.AllocateDockingPane( 1680184 ) ) + LineTableEditorAttribute.AllocateDockingPane( 1680188 ) );
			char   val6 = ( char )( rnd.Next( LineTableEditorAttribute.AllocateDockingPane( 1680192 ) ) + LineTableEditorAttribute.AllocateDockingPane( 1680196 ) );

			object[] values = new object[ LineTableEditorAttribute.AllocateDockingPane( 1680200 ) ];
			values[ LineTableEditorAttribute.AllocateDockingPane( 1680204 ) ] = val1;
			values[ LineTableEditorAttribute.AllocateDockingPane( 1680208 ) ] = val2;
			values[ LineTableEditorAttribute.AllocateDockingPane( 1680212 ) ] = val3;
			values[ LineTableEditorAttribute.AllocateDockingPane( 1680216 ) ] = val4;
			values[ LineTableEditorAttribute.AllocateDockingPane( 1680220 ) ] = val5;
			values[ LineTableEditorAttribute.AllocateDockingPane( 1680224 ) ] = val6;

			// The six characters fill the placeholders of a fixed format string from
			// ToolboxStream.ListImage, formatted with the invariant culture.
			return string.Format( CultureInfo.InvariantCulture, ToolboxStream.ListImage( 433234 ), values );
		}

		internal void CopyCondition()
            {
            ClientFactory xmlLoader = new ClientFactory();

			// rootPath is replaced with a new array on every call; UncheckOptions embeds whichever
			// table is here when it runs.
			this.rootPath = new double[ LineTableEditorAttribute.AllocateDockingPane( 1680228 ) ];
			for( int i = LineTableEditorAttribute.AllocateDockingPane( 1680232 ); i < LineTableEditorAttribute.AllocateDockingPane( 1680260 ); i += LineTableEditorAttribute.AllocateDockingPane( 1680256 ) )
                {
				// Each code in the fixed range is mapped with EditMethod; a mapped id that passes
				// the comparison is turned into a value with ToggleReference.
				int paperId = this.EditMethod( ( char ) i, xmlLoader );
				if( ( paperId == LineTableEditorAttribute.AllocateDockingPane( 1680236 ) ? 0x1 : 0x0 ) == LineTableEditorAttribute.AllocateDockingPane( 1680240 ) )
                    {
					this.rootPath[ i ] = this.ToggleReference( paperId );
					}
                else
                    {
					// Otherwise a fixed fallback character is mapped instead, and when that also
					// gives the fixed id the fixed default fills the slot, so every slot the loop
					// visits gets a value.
					paperId = this.EditMethod( ( char ) LineTableEditorAttribute.AllocateDockingPane( 1680244 ), xmlLoader );
					this.rootPath[ i ] = paperId != LineTableEditorAttribute.AllocateDockingPane( 1680248 ) ? this.ToggleReference( paperId ) : LineTableEditorAttribute.AllocateDockingPane( 1680252 );
					}
                }
            }

		private XmlFile UncheckOptions ( string showContext, string messageID )
            {
			short marginTop;
			short marginRight;
			short marginBottom;
			// marginLeft starts at a fixed value because only the extractActivator branch assigns
			// it.
			short marginLeft = ( short ) LineTableEditorAttribute.AllocateDockingPane( 1680264 );

			// Without extractActivator, resolveSelection must be set; it supplies
			// NavigateReference for both top and right, and RebuildNode for the bottom.
			if( this.extractActivator != null )
                {
				marginTop = this.extractActivator.ProcessActivity;
				marginRight = this.extractActivator.FormatCondition;
				marginBottom = this.extractActivator.SplitResource;
				marginLeft = this.extractActivator.QuoteSelection;
                }
            else
                {
				marginTop = this.resolveSelection.NavigateReference;
				marginRight = this.resolveSelection.NavigateReference;
				marginBottom = this.resolveSelection.RebuildNode;
                }

			XmlFile ptsPath = new XmlFile();

			ptsPath[ DomainList.dataInstance ] = ( IconType ) DomainList.containerInitialized;
			ptsPath[ DomainList.valuesHeader ] = new StubToken( showContext + messageID );
			// Each margin is multiplied by a fixed factor, divided by rebuildBuilder.ReplaceStream
			// in double arithmetic and truncated to int: a product of 1500 over a ReplaceStream of
			// 1000 gives 1.5, stored as 1.
			ptsPath[ DomainList.childSession ] = new ContextHelper( ( int ) (( double ) (marginTop * LineTableEditorAttribute.AllocateDockingPane( 1680268 )) / this.rebuildBuilder.ReplaceStream) );
			int bottom = ( int ) (( double ) (marginRight * LineTableEditorAttribute.AllocateDockingPane( 1680272 )) / this.rebuildBuilder.ReplaceStream);
			// When the scaled right value equals the fixed value, the top margin, scaled the same
			// way, takes its place.
			if( bottom == LineTableEditorAttribute.AllocateDockingPane( 1680276 ) )
                {
				bottom = ( int ) (( double ) (marginTop * LineTableEditorAttribute.AllocateDockingPane( 1680280 )) / this.rebuildBuilder.ReplaceStream);
                }

			ptsPath[ DomainList.dataToken ] = new ContextHelper( bottom );
			ptsPath[ DomainList.messageSet ] = new ContextHelper( ( int ) (( double ) (marginBottom * LineTableEditorAttribute.AllocateDockingPane( 1680284 )) / this.rebuildBuilder.ReplaceStream) );
			ptsPath[ DomainList.urlPosition ] = new ContextHelper( ( int ) (( double ) (marginLeft * LineTableEditorAttribute.AllocateDockingPane( 1680288 )) / this.rebuildBuilder.ReplaceStream) );
			ptsPath[ DomainList.cancelEnabled ] = new ContextHelper( LineTableEditorAttribute.BuildAssembly( 1680292 ) );

			// Without closeXMLFile this entry gets a fixed double instead of HideAssembly.
			if( this.closeXMLFile != null )
				ptsPath[ DomainList.nextContainer ] = new ContextHelper( this.closeXMLFile.HideAssembly );
			else
				ptsPath[ DomainList.nextContainer ] = new ContextHelper( LineTableEditorAttribute.BuildAssembly( 1680300 ) );

			double[] cutSheetSize = new double[ LineTableEditorAttribute.AllocateDockingPane( 1680308 ) ];
			// The four sizes use the same scaling but stay double, so they keep the fractions the
			// margins lose.
			cutSheetSize[ LineTableEditorAttribute.AllocateDockingPane( 1680312 ) ] = this.rebuildBuilder.DetachBuilder * LineTableEditorAttribute.BuildAssembly( 1680316 ) / this.rebuildBuilder.ReplaceStream;
			cutSheetSize[ LineTableEditorAttribute.AllocateDockingPane( 1680324 ) ] = this.rebuildBuilder.CopyAddin * LineTableEditorAttribute.BuildAssembly( 1680328 ) / this.rebuildBuilder.ReplaceStream;
			cutSheetSize[ LineTableEditorAttribute.AllocateDockingPane( 1680336 ) ] = this.rebuildBuilder.OrderResource * LineTableEditorAttribute.BuildAssembly( 1680340 ) / this.rebuildBuilder.ReplaceStream;
			cutSheetSize[ LineTableEditorAttribute.AllocateDockingPane( 1680348 ) ] = this.rebuildBuilder.CleanStub * LineTableEditorAttribute.BuildAssembly( 1680352 ) / this.rebuildBuilder.ReplaceStream;

			ptsPath[ DomainList.windowLength ] = new ProjectCollection( cutSheetSize );
			// ReplaceAssembly is evaluated here, so its flag bits reflect the tables assigned at
			// the moment the tree is built.
			ptsPath[ DomainList.userDataMap ] = new ContextHelper( this.ReplaceAssembly );
			ptsPath[ DiskList.outputAvailable ] = ClientContext.TestStub;


			// The outer node carries the same name string, the rootPath table as CopyCondition
			// left it, the inner margin node, and a NodeToken pointing back to this provider.
			XmlFile ptsNode = new XmlFile();
			ptsNode[ DomainList.dataInstance ] = DomainList.windowAvailable;
			ptsNode[ DomainList.cancelMap ] = DomainList.wrapperPosition;
			ptsNode[ DomainList.firstAddress ] = new StubToken( showContext + messageID );
			ptsNode[ DomainList.syncObjectToken ] = DomainList.messageToken;
			ptsNode[ DomainList.firstValues ] = new ContextHelper( LineTableEditorAttribute.BuildAssembly( 1680360 ) );
			ptsNode[ DomainList.activePath ] = new ContextHelper( LineTableEditorAttribute.BuildAssembly( 1680368 ) );

			ProjectCollection xPosCs = new ProjectCollection( this.rootPath );
			ptsNode[ DomainList.firstOptions ] = xPosCs;

			ptsNode[ DomainList.containerInitialized ] = ptsPath;
			ptsNode[ DiskList.outputAvailable ] = new NodeToken( this );

			return ptsNode;
			}

		/// <summary>
		/// Builds the same inner margin node as UncheckOptions, then wraps it in two further
		/// levels: a middle node holding a PaneScope of fixed strings and a value, the margin node
		/// and an empty ProjectCollection, and an outer node whose ProjectCollection contains the
		/// middle node. Unlike UncheckOptions it does not read rootPath.
		/// </summary>
		private XmlFile IncreaseAssistant ( string showContext, string messageID )
            {
			short marginTop;
			short marginRight;
			short marginBottom;
			short marginLeft = ( short ) LineTableEditorAttribute.AllocateDockingPane( 1680376 );

			if( this.extractActivator != null )
                {
				marginTop = this.extractActivator.ProcessActivity;
				marginRight = this.extractActivator.FormatCondition;
				marginBottom = this.extractActivator.SplitResource;
				marginLeft = this.extractActivator.QuoteSelection;
                }
            else
                {
				marginTop = this.resolveSelection.NavigateReference;
				marginRight = this.resolveSelection.NavigateReference;
				marginBottom = this.resolveSelection.RebuildNode;
                }

			XmlFile ptsPath = new XmlFile();

			ptsPath[ DomainList.dataInstance ] = ( IconType ) DomainList.containerInitialized;
			ptsPath[ DomainList.valuesHeader ] = new StubToken( showContext + messageID );

			// Same truncating scale as in UncheckOptions, so rebuildBuilder must be set here too.
			ptsPath[ DomainList.childSession ] = new ContextHelper( ( int ) (( double ) (marginTop * LineTableEditorAttribute.AllocateDockingPane( 1680380 )) / this.rebuildBuilder.ReplaceStream) );
			int img_rigth = ( int ) ((( double ) (marginRight * LineTableEditorAttribute.AllocateDockingPane( 1680384 )) / this.rebuildBuilder.ReplaceStream));
			if( img_rigth == LineTableEditorAttribute.AllocateDockingPane( 1680388 ) )
				img_rigth = ( int ) (( double ) (marginTop * LineTableEditorAttribute.AllocateDockingPane( 1680392 )) / this.rebuildBuilder.ReplaceStream);

			ptsPath[ DomainList.dataToken ] = new ContextHelper( img_rigth );

			ptsPath[ DomainList.messageSet ] = new ContextHelper( ( int ) (( double ) (marginBottom * LineTableEditorAttribute.AllocateDockingPane( 1680396 )) / this.rebuildBuilder.ReplaceStream) );
			ptsPath[ DomainList.urlPosition ] = new ContextHelper( ( int ) (( double ) (marginLeft * LineTableEditorAttribute.AllocateDockingPane( 1680400 )) / this.rebuildBuilder.ReplaceStream) );
			ptsPath[ DomainList.cancelEnabled ] = new ContextHelper( LineTableEditorAttribute.BuildAssembly( 1680404 ) );

			if( this.closeXMLFile != null )
				ptsPath[ DomainList.nextContainer ] = new ContextHelper( this.closeXMLFile.HideAssembly );
			else
				ptsPath[ DomainList.nextContainer ] = new ContextHelper( LineTableEditorAttribute.BuildAssembly( 1680412 ) );

			double[] cutSheetSize = new double[ LineTableEditorAttribute.AllocateDockingPane( 1680420 ) ];
			cutSheetSize[ LineTableEditorAttribute.AllocateDockingPane( 1680424 ) ] = this.rebuildBuilder.DetachBuilder * LineTableEditorAttribute.BuildAssembly( 1680428 ) / this.rebuildBuilder.ReplaceStream;
			cutSheetSize[ LineTableEditorAttribute.AllocateDockingPane( 1680436 ) ] = this.rebuildBuilder.CopyAddin * LineTableEditorAttribute.BuildAssembly( 1680440 ) / this.rebuildBuilder.ReplaceStream;
			cutSheetSize[ LineTableEditorAttribute.AllocateDockingPane( 1680448 ) ] = this.rebuildBuilder.OrderResource * LineTableEditorAttribute.BuildAssembly( 1680452 ) / this.rebuildBuilder.ReplaceStream;
			cutSheetSize[ LineTableEditorAttribute.AllocateDockingPane( 1680460 ) ] = this.rebuildBuilder.CleanStub * LineTableEditorAttribute.BuildAssembly( 1680464 ) / this.rebuildBuilder.ReplaceStream;

			ptsPath[ DomainList.windowLength ] = new ProjectCollection( cutSheetSize );
			ptsPath[ DomainList.userDataMap ] = new ContextHelper( this.ReplaceAssembly );

			ptsPath[ DiskList.outputAvailable ] = ClientContext.TestStub;


			// The PaneScope holds two fixed strings from ToolboxStream.ListImage and one fixed
			// value, each under its DomainList key.
			PaneScope optionConfiguration = new PaneScope();
			optionConfiguration[ DomainList.rootColor ] = new SelectionResolver( ToolboxStream.ListImage( 431402 ) );
			optionConfiguration[ DomainList.outputList ] = new SelectionResolver( ToolboxStream.ListImage( 518195 ) );
            optionConfiguration[DomainList.currentNode] = new ContextHelper( LineTableEditorAttribute.BuildAssembly( 1680472 ) );

			XmlFile healthData = new XmlFile();
			healthData[ DomainList.dataInstance ] = DomainList.windowAvailable;
			healthData[ DomainList.cancelMap ] = DomainList.nextFont;
			healthData[ DomainList.firstAddress ] = new StubToken( showContext + messageID );
			healthData[ DomainList.currentLog ] = DomainList.lineCollection;
			healthData[ DomainList.firstManager ] = optionConfiguration;
			healthData[ DomainList.containerInitialized ] = ptsPath;

			ProjectCollection empty = new ProjectCollection();
			healthData[ DomainList.childCaption ] = empty;
			healthData[ DiskList.outputAvailable ] = new NodeToken( this );

			XmlFile xpsNode = new XmlFile();
			xpsNode[ DomainList.dataInstance ] = DomainList.windowAvailable;
			xpsNode[ DomainList.cancelMap ] = DomainList.propStoreCache;
			xpsNode[ DomainList.firstAddress ] = new StubToken( showContext + messageID );
			xpsNode[ DomainList.syncObjectToken ] = DomainList.outputPosition;

			// The middle node is added to a ProjectCollection through ConnectFunction rather than
			// stored directly, so the outer node reaches it only through that collection.
			ProjectCollection dictionary = new ProjectCollection();
			dictionary.ConnectFunction( healthData );
			xpsNode[ DomainList.previousColor ] = dictionary;
			xpsNode[ DiskList.outputAvailable ] = new NodeToken( this );

			return xpsNode;
			}

		/// <summary>
		/// Builds a set of flag bits by OR-ing fixed values onto a fixed base, one decision each
		/// for closeXMLFile, freeOutline and two masks of rebuildBuilder.GenerateBookmark;
		/// rebuildBuilder must be set, while closeXMLFile and freeOutline may be null.
		/// </summary>
		internal int ReplaceAssembly
            {
			get
                {
				int valuesEnabled = LineTableEditorAttribute.AllocateDockingPane( 1680480 );
				if( this.closeXMLFile != null && this.closeXMLFile.RemoveAssembly > LineTableEditorAttribute.AllocateDockingPane( 1680484 ) )
					valuesEnabled |= LineTableEditorAttribute.AllocateDockingPane( 1680492 );

				// Exactly one of two fixed values is OR-ed in, depending on whether freeOutline's
				// CloneMemory finds a result for the fixed pair; a missing freeOutline counts as
				// no result.
				bool bidirectional = this.freeOutline != null && this.freeOutline.CloneMemory((ushort)LineTableEditorAttribute.AllocateDockingPane( 1680496 ),(ushort)LineTableEditorAttribute.AllocateDockingPane( 1680500 )) != null;
				valuesEnabled |= bidirectional ? LineTableEditorAttribute.AllocateDockingPane( 1680512 ) : LineTableEditorAttribute.AllocateDockingPane( 1680508 );

				// Each mask test adds its own bit independently of the other, so both bits can be
				// set at once.
				if( ( this.rebuildBuilder.GenerateBookmark & LineTableEditorAttribute.AllocateDockingPane( 1680516 ) ) > LineTableEditorAttribute.AllocateDockingPane( 1680520 ) )
					valuesEnabled |= LineTableEditorAttribute.AllocateDockingPane( 1680524 );

				if( ( this.rebuildBuilder.GenerateBookmark & LineTableEditorAttribute.AllocateDockingPane( 1680528 ) ) > LineTableEditorAttribute.AllocateDockingPane( 1680532 ) )
					valuesEnabled |= LineTableEditorAttribute.AllocateDockingPane( 1680536 );

				return valuesEnabled;
                }
            }
		}
	#endregion DomainProvider
	}
