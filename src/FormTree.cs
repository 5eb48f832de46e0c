/*
 * Computes outputs by clamping an input value, raising it to a stored exponent and using the
 * result to interpolate between two endpoint arrays, then clamping each output against stored
 * bounds. All properties read and write entries in the base class's dictionary, so whatever the
 * constructors or setters store is what AllocateSymbol later reads.
 */
using System;
using System.ComponentModel;
using IXVAVIK.Applications;

namespace IXVAVIK.Applications.PDFXplorer
{
	public class FormTree : TreeNodeSerializer
	{
		#region Construction

		internal FormTree( PaneScope dictionary )
			: base( dictionary )
		{
		}

		/// <summary>
		/// Initializes a new instance of the FormTree class.
		/// </summary>
		public FormTree() : base()
		{
			// Each public constructor stores a ContextHelper under nextSyncObject in the
			// dictionary that the base constructor created.
			FormatTreeNode[DomainList.nextSyncObject] = new ContextHelper( LineTableEditorAttribute.BuildAssembly(34944) );
		}

		/// <summary>
		/// this() runs first, so the nextSyncObject entry it stores is replaced at the end of this
		/// body.
		/// </summary>
		internal FormTree( bool activeUri )
			: this()
		{
			double[] symbol = new double[LineTableEditorAttribute.AllocateDockingPane(34952)];
			symbol[LineTableEditorAttribute.AllocateDockingPane(34956)] = LineTableEditorAttribute.BuildAssembly(34960);
			BuildSymbol = symbol;
			double[] coefficients = new double[LineTableEditorAttribute.AllocateDockingPane(34968)];
			LineTableEditorAttribute.AllocateSymbol(coefficients, 34972);
			DisablePage = coefficients;

			CloseReference = LineTableEditorAttribute.BuildAssembly(35037);
			PublishTreeNode = new double[LineTableEditorAttribute.AllocateDockingPane(35045)];
			FormatTreeNode[DomainList.nextSyncObject] = new ContextHelper( LineTableEditorAttribute.BuildAssembly(35049) );
		}

		/// <summary>
		/// Initializes a new instance of the FormTree class.
		/// </summary>
		public FormTree( double[] firstEndpoint, double[] secondEndpoint, int exponent )
		{
			// BuildSymbol is not set here, and AllocateSymbol indexes it, so it must be assigned
			// before that call.
			PublishTreeNode = firstEndpoint;
			AttachToolbar = secondEndpoint;
			CloseReference = exponent;
			FormatTreeNode[DomainList.nextSyncObject] = new ContextHelper( LineTableEditorAttribute.BuildAssembly(35057) );
		}

		#endregion

		#region Properties

		/// <summary>
		/// Returns null when the entry under currentName is missing or is not a ProjectCollection;
		/// assigning null stores null under that key.
		/// </summary>
		public double[] PublishTreeNode
		{
			get
			{
				double[] values = null;
				ProjectCollection array = FormatTreeNode[DomainList.currentName] as ProjectCollection;
				if ( array != null ) values = array.SplitIcon();
				return values;
			}
			set
			{
				if ( value != null )
				{
					FormatTreeNode[DomainList.currentName] = new ProjectCollection( value );
				}
				else
				{
					FormatTreeNode[DomainList.currentName] = null;
				}
			}
		}

		public double[] AttachToolbar
		{
			get
			{
				double[] values = null;
				ProjectCollection array = FormatTreeNode[DomainList.syncObjectList] as ProjectCollection;
				if ( array != null ) values = array.SplitIcon();
				return values;
			}
			set
			{
				if ( value != null )
				{
					FormatTreeNode[DomainList.syncObjectList] = new ProjectCollection( value );
				}
				else
				{
					FormatTreeNode[DomainList.syncObjectList] = null;
				}
			}
		}

		public double CloseReference
		{
			// The getter reads through ResolvePane with a fallback value, while the setter stores
			// a ContextHelper under wrapperInstance.
			get { return FormatTreeNode.ResolvePane( ToolboxStream.ListImage(40825), LineTableEditorAttribute.BuildAssembly(34860)); }
			set { FormatTreeNode[DomainList.wrapperInstance] = new ContextHelper(value); }
		}

		#endregion

		#region TreeNodeSerializer Overrides

		internal override int BuildAssembly
		{
			get
			{
				// When the count derived from DisablePage equals a particular value, the first
				// endpoint's length is used, then the second's, then a default; for example, with
				// PublishTreeNode null and an AttachToolbar of length 3, the count is 3.
				int count = base.BuildAssembly;
				if ( count == LineTableEditorAttribute.AllocateDockingPane(34868) )
				{
					double[] first = PublishTreeNode;
					if ( first != null ) count = first.Length;
					else
					{
						double[] second = AttachToolbar;
						if ( second != null ) count = second.Length;
						else count = LineTableEditorAttribute.AllocateDockingPane(34872);
					}
				}
				return count;
			}
		}

		[EditorBrowsable( EditorBrowsableState.Never )]
		public override double[] AllocateSymbol( double[] activeUri )
		{
			int count = BuildAssembly;
			double[] first = PublishTreeNode;
			// Missing endpoints become zeros of length count, so interpolation still runs with one
			// endpoint set or with neither.
			if ( first == null ) first = new double[count];
			double[] second = AttachToolbar;
			if ( second == null ) second = new double[count];
			double[] range = DisablePage;
			double[] domain = BuildSymbol;
			double exponent = CloseReference;

			// The input taken from activeUri is clamped with BuildSymbol entries, so a value that
			// is too large or too small is replaced by one of those entries.
			double input = activeUri[LineTableEditorAttribute.AllocateDockingPane(34876)] > domain[LineTableEditorAttribute.AllocateDockingPane(34880)] ? domain[LineTableEditorAttribute.AllocateDockingPane(34900)] : activeUri[LineTableEditorAttribute.AllocateDockingPane(34884)] < domain[LineTableEditorAttribute.AllocateDockingPane(34888)] ? domain[LineTableEditorAttribute.AllocateDockingPane(34896)] : activeUri[LineTableEditorAttribute.AllocateDockingPane(34892)];
			double scale = Math.Pow( input, exponent );
			double[] output = new double[count];
			for ( int n = LineTableEditorAttribute.AllocateDockingPane(34904); n < count; n += LineTableEditorAttribute.AllocateDockingPane(34908))
			{
				// With first 0, second 10, input 0.5 and exponent 2, scale is 0.25 and the output
				// is 2.5.
				output[n] = first[n] + scale * ( second[n] - first[n] );
			}

			if ( range != null )
			{
				for ( int n = LineTableEditorAttribute.AllocateDockingPane(34912); n < count; n += LineTableEditorAttribute.AllocateDockingPane(34940))
				{
					// Each output is clamped against DisablePage entries whose positions scale
					// with n, and one bound's index adds an offset.
					output[n] = output[n] > range[LineTableEditorAttribute.AllocateDockingPane(34916) * n + LineTableEditorAttribute.AllocateDockingPane(34920)] ? range[LineTableEditorAttribute.AllocateDockingPane(34932) * n + LineTableEditorAttribute.AllocateDockingPane(34936)] : output[n] < range[LineTableEditorAttribute.AllocateDockingPane(34924) * n] ? range[LineTableEditorAttribute.AllocateDockingPane(34928) * n] : output[n];
				}
			}
			return output;
		}

		#endregion
	}
}
