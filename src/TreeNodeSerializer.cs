/*
 * Base for objects whose settings all live in one PaneScope dictionary, with array properties that
 * wrap and unwrap ProjectCollection entries. Reduce picks the derived type for a stored
 * dictionary. Derived classes may override BuildAssembly and AllocateSymbol, whose base forms give
 * a count from DisablePage and return null.
 */
using System;
using System.ComponentModel;

namespace IXVAVIK.Applications.PDFXplorer
{
	#region TreeNodeSerializer Class

	public abstract class TreeNodeSerializer
	{

		private PaneScope dictionary;

		internal TreeNodeSerializer( PaneScope dictionary )
		{
			this.dictionary = dictionary;
		}

		#region Construction

		/// <summary>
		/// Initializes a new instance of the TreeNodeSerializer class.
		/// </summary>
		public TreeNodeSerializer()
		{
			dictionary = new XmlFile();
		}

		#endregion


		/// <summary>
		/// Every property reads and writes this store, so replacing it changes all their values at
		/// once; ViewTable also mirrors it into its array.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never )]
		internal PaneScope FormatTreeNode
		{
			get { return dictionary; }
			set { dictionary = value; }
		}

		/// <summary>
		/// Both counts divide an array length by a fixed stride, or give a default when that array
		/// is absent.
		/// </summary>
		internal int OrderStream
		{
			get { return BuildSymbol != null ? BuildSymbol.Length / LineTableEditorAttribute.AllocateDockingPane(35069) : LineTableEditorAttribute.AllocateDockingPane(35065); }
		}

		internal virtual int BuildAssembly
		{
			get { return DisablePage != null ? DisablePage.Length / LineTableEditorAttribute.AllocateDockingPane(35077) : LineTableEditorAttribute.AllocateDockingPane(35073); }
		}

		public double[] BuildSymbol
		{
			get
			{
				double[] domain = null;
				ProjectCollection collection = FormatTreeNode[DomainList.addressAvailable] as ProjectCollection;
				if ( collection != null ) domain = collection.SplitIcon();
				return domain;
			}
			set
			{
				// BuildSymbol rejects null, while DisablePage accepts it and stores null under its
				// key.
				if ( value == null ) throw new ArgumentNullException( ToolboxStream.ListImage(50137) );
				FormatTreeNode[DomainList.addressAvailable] = new ProjectCollection( value );
			}
		}

		public double[] DisablePage
		{
			get
			{
				double[] range = null;

				ProjectCollection collection = FormatTreeNode[DomainList.reason] as ProjectCollection;
				if ( collection != null ) range = collection.SplitIcon();

				return range;
			}
			set
			{
				if ( value != null )
				{
					FormatTreeNode[DomainList.reason] = new ProjectCollection( value );
				}
				else
				{
					FormatTreeNode[DomainList.reason] = null;
				}
			}
		}

		#region Static Methods
		
		[EditorBrowsable( EditorBrowsableState.Never )]
		public static TreeNodeSerializer Reduce( PaneScope dictionary )
		{
			TreeNodeSerializer stage = null;

			// The type code is read with a default. Codes 0, 2, 3 and 4 choose a subclass, and any
			// other code leaves the result null. The dictionary itself is passed on, so the new
			// object shares it.
			int stageType = dictionary.PrintQueue( ToolboxStream.ListImage(50150), LineTableEditorAttribute.AllocateDockingPane(35081) );
			switch ( stageType )
			{
				case 0: stage = new Database( dictionary ); break;
				case 2: stage = new FormTree( dictionary ); break;
				case 3: stage = new ProjectManager( dictionary ); break;
				case 4: stage = new GroupEditor( dictionary ); break;
			}
			return stage;
		}
		
		#endregion
		
		#region Protected Methods

		internal virtual void ShowToolbox( DockingPaneInfo activeUri )
		{
		}

		#endregion

		#region Virtual 
		
		[EditorBrowsable( EditorBrowsableState.Never )]
		public virtual double[] AllocateSymbol( double[] activeUri )
		{
			return null;
		}

		#endregion
	}

	#endregion
}
