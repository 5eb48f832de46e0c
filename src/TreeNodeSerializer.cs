using System;
using System.ComponentModel;

namespace IXVAVIK.Applications.PDFXplorer
{
	#region TreeNodeSerializer Class

	/// <summary>
	/// Base of all stages; the native dictionary it wraps is the only storage for its values.
	/// </summary>
	public abstract class TreeNodeSerializer
	{

		private PaneScope activeUri;

		internal TreeNodeSerializer( PaneScope activeUri )
		{
			this.activeUri = activeUri;
		}

		#region Construction

		/// <summary>
		/// Initializes a new instance of the TreeNodeSerializer class.
		/// </summary>
		public TreeNodeSerializer()
		{
			// A stage created in code gets its own empty dictionary; the internal constructor
			// adopts an existing one instead.
			activeUri = new XmlFile();
		}

		#endregion


		[EditorBrowsable( EditorBrowsableState.Never )]
		internal PaneScope FormatTreeNode
		{
			get { return activeUri; }
			set { activeUri = value; }
		}

		internal int OrderStream
		{
			// The domain holds a min/max pair for each input, so the input count is half its
			// length.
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
				double[] activeUri = null;
				ProjectCollection firstNames = FormatTreeNode[DomainList.addressAvailable] as ProjectCollection;
				if ( firstNames != null ) activeUri = firstNames.SplitIcon();
				return activeUri;
			}
			set
			{
				// The domain is required, so null is rejected rather than clearing the key.
				if ( value == null ) throw new ArgumentNullException( ToolboxStream.ListImage(50137) );
				FormatTreeNode[DomainList.addressAvailable] = new ProjectCollection( value );
			}
		}

		public double[] DisablePage
		{
			get
			{
				double[] activeUri = null;

				ProjectCollection firstNames = FormatTreeNode[DomainList.reason] as ProjectCollection;
				if ( firstNames != null ) activeUri = firstNames.SplitIcon();

				return activeUri;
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
		
		/// <summary>
		/// Chooses the subclass from the stage-type number; an unlisted type gives null, so callers
		/// must allow for it.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never )]
		public static TreeNodeSerializer Reduce( PaneScope activeUri )
		{
			TreeNodeSerializer buildPrefix = null;

			int firstNames = activeUri.PrintQueue( ToolboxStream.ListImage(50150), LineTableEditorAttribute.AllocateDockingPane(35081) );
			switch ( firstNames )
			{
				case 0: buildPrefix = new Database( activeUri ); break;
				case 2: buildPrefix = new FormTree( activeUri ); break;
				case 3: buildPrefix = new ProjectManager( activeUri ); break;
				case 4: buildPrefix = new GroupEditor( activeUri ); break;
			}
			return buildPrefix;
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
			// The base stage computes nothing; subclasses supply the evaluation.
			return null;
		}

		#endregion
	}

	#endregion
}
