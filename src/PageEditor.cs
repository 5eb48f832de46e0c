/*
 * Maps one input component to three packed byte values through a static uint table, and keeps its
 * settings in PaneScope entries inside a ProjectCollection rather than in fields. The public
 * constructor builds that collection, registers a PaneScope, and only then assigns RebuildBuilder
 * and ExtractActivator, whose accessors look the PaneScope up on every use. EnableVector and
 * EnableNetwork compute the same clamped index into windowUri; one writes three bytes and the
 * other a single scaled double. SplitDrive turns a value array into a LineType tied back to this
 * editor.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;

	public class PageEditor : DockingPaneInfo
	{
		/// <summary>
		/// Shared lookup table, filled once by the static constructor; instances read it and none
		/// of the shown code writes it afterwards.
		/// </summary>
		private	static uint[]					windowUri;
		/// <summary>
		/// Wraps a caller-supplied collection as it is, so no PaneScope is registered and no
		/// defaults are written; the accessors below then depend on that collection already holding
		/// a PaneScope entry.
		/// </summary>
		internal PageEditor(ProjectCollection array)	: base(array)
		{
			parentColor	= (DomainSet) (LineTableEditorAttribute.AllocateDockingPane(1353486));
		}
		
		public PageEditor() : base(new ProjectCollection())
		{// Beginning of operation
			// Both entries are connected before the property assignments below because those
			// setters look up a PaneScope in FreeOutline and would dereference null without it.
			FreeOutline.ConnectFunction(DomainList.firstWindow);
			FreeOutline.ConnectFunction(new PaneScope());
			
			// The default array is filled from stored data by AllocateSymbol and goes through the
			// RebuildBuilder setter, so it passes the same null and length check as any caller
			// value.
			double[] partnerUri	= new double[LineTableEditorAttribute.AllocateDockingPane(1353490)];
			LineTableEditorAttribute.AllocateSymbol(partnerUri, 1353494);
			RebuildBuilder		= partnerUri;
			ExtractActivator	= LineTableEditorAttribute.BuildAssembly(1353519);
			parentColor		= (DomainSet) (LineTableEditorAttribute.AllocateDockingPane(1353527));
		}// End of operation for method PageEditor
		
		static PageEditor()
		{// Beginning of operation
			// Runs once, before the type is first used, so windowUri is filled before any
			// EnableVector or EnableNetwork call indexes it.
			uint[] seqToken = new uint[LineTableEditorAttribute.AllocateDockingPane(1353531)];
			LineTableEditorAttribute.AllocateSymbol(seqToken, 1353535);
			windowUri	= seqToken;
		}// End of operation for method PageEditor
		
		internal ProjectCollection FreeOutline
		{
			get
			{
				// Returns null when OrderEditor is not a ProjectCollection, and each accessor
				// below then throws NullReferenceException on the indexer.
				return OrderEditor as ProjectCollection;
			}
		}// End of property FreeOutline
		
		public double[] RebuildBuilder
		{
			get
			{
				double[] values;
				
				values = null;
				// A missing entry under idCollection yields null instead of an exception;
				// otherwise the array comes from SplitIcon on the stored collection.
				PaneScope fromBase	= FreeOutline[LineTableEditorAttribute.AllocateDockingPane(1353286)] as PaneScope;
				var firstCaption = fromBase[DomainList.idCollection] as ProjectCollection;
				if (firstCaption != null)
				{// Beginning of block
					values = firstCaption.SplitIcon();
				}// End of block
				return values;
			}
			set
			{
				// Throws ArgumentOutOfRangeException when the null flag or the length test rejects
				// the array; an accepted array is wrapped in a new ProjectCollection that replaces
				// the previous entry.
				if (value == null	?	LineTableEditorAttribute.AllocateDockingPane(1353298) != 0
					: (value.Length == LineTableEditorAttribute.AllocateDockingPane(1353290)) == (LineTableEditorAttribute.AllocateDockingPane(1353294) != 0))
				{// Beginning of block
					throw new System.ArgumentOutOfRangeException(ToolboxStream.ListImage(395027),
						ToolboxStream.ListImage(395048));
				}// End of block
				
				PaneScope fromBase	= FreeOutline[LineTableEditorAttribute.AllocateDockingPane(1353302)] as PaneScope;
				fromBase[DomainList.idCollection]	= new ProjectCollection(value);
			}
		}// End of property RebuildBuilder
		
		public double[] ResolveSelection
		{
			get
			{
				double[] values;
				
				values = null;
				PaneScope lastOutline	= FreeOutline[LineTableEditorAttribute.AllocateDockingPane(1353306)] as PaneScope;
				var partitionToolbox = lastOutline[DomainList.nextCaption] as ProjectCollection;
				if (partitionToolbox != null)
				{// Beginning of block
					values = partitionToolbox.SplitIcon();
				}// End of block
				return values;
			}
			set
			{
				// Same check as RebuildBuilder, but a null that passes it is stored as null, which
				// clears the entry so the getter returns null.
				if (value == null	?	LineTableEditorAttribute.AllocateDockingPane(1353318) != 0
					: (value.Length == LineTableEditorAttribute.AllocateDockingPane(1353310)) == (LineTableEditorAttribute.AllocateDockingPane(1353314) != 0))
				{// Beginning of block
					throw new System.ArgumentOutOfRangeException(ToolboxStream.ListImage(395125),
						ToolboxStream.ListImage(395146));
				}// End of block
				
				PaneScope lastOutline	= FreeOutline[LineTableEditorAttribute.AllocateDockingPane(1353322)] as PaneScope;
				if (value != null)
				{// Beginning of block
					lastOutline[DomainList.nextCaption]	= new ProjectCollection(value);
				}
				else
				{// Beginning of block
					lastOutline[DomainList.nextCaption]	= null;
				}// End of block
			}
		}// End of property ResolveSelection
		
		public double ExtractActivator
		{
			get
			{
				PaneScope valueSequence	= FreeOutline[LineTableEditorAttribute.AllocateDockingPane(1353326)] as PaneScope;
				// The getter looks up by a string key and falls back to a fixed default, while the
				// setter writes a ContextHelper under DomainList.valuesInstance.
				return valueSequence.ResolvePane(ToolboxStream.ListImage(395223),
					LineTableEditorAttribute.BuildAssembly(1353330));
			}
			set
			{
				PaneScope valueSequence	= FreeOutline[LineTableEditorAttribute.AllocateDockingPane(1353338)] as PaneScope;
				valueSequence[DomainList.valuesInstance]	= new ContextHelper(value);
			}
		}// End of property ExtractActivator
		
		public override int InsertActivator
		{
			get { return LineTableEditorAttribute.AllocateDockingPane(1353342); }
		}// End of property InsertActivator
		
		internal override DomainSet ShowContext
		{
			get { return (DomainSet) (LineTableEditorAttribute.AllocateDockingPane(1353346)); }
		}// End of property ShowContext
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void EnableVector(double[] input, int inputOffset, byte[] output, int outputOffset,
			int cacheIndex)
		{// Beginning of operation
			// The index comes from one input element that is scaled, shifted and truncated toward
			// zero by the int cast; e.g. with a scale of 4 and a shift of 0.5, an input of 0.6
			// gives 2.9 and so index 2.
			int idx				= (int) (input[LineTableEditorAttribute.AllocateDockingPane(1353350)] * LineTableEditorAttribute.BuildAssembly(1353354) + LineTableEditorAttribute.BuildAssembly(1353362));
			
			// Clamping against the upper bound and then the lower one makes an out-of-range input
			// pick an end entry of the table instead of throwing.
			if (idx > LineTableEditorAttribute.AllocateDockingPane(1353370))
			{// Beginning of block
				idx	= LineTableEditorAttribute.AllocateDockingPane(1353374);
			}// End of block
			
			if (idx < LineTableEditorAttribute.AllocateDockingPane(1353378))
			{// Beginning of block
				idx	= LineTableEditorAttribute.AllocateDockingPane(1353382);
			}// End of block
			
			// Three byte fields are taken from the same table entry by shifting and masking and
			// written to consecutive positions starting at outputOffset, so output needs room for
			// all three.
			output[outputOffset]						= (byte) ((int) (windowUri[idx] >> LineTableEditorAttribute.AllocateDockingPane(1353386)) & LineTableEditorAttribute.AllocateDockingPane(1353390));
			output[outputOffset + LineTableEditorAttribute.AllocateDockingPane(1353394)]
				= (byte) ((int) (windowUri[idx] >> LineTableEditorAttribute.AllocateDockingPane(1353398)) & LineTableEditorAttribute.AllocateDockingPane(1353402));
			output[outputOffset + LineTableEditorAttribute.AllocateDockingPane(1353406)]
				= (byte) ((int) (windowUri[idx]) & LineTableEditorAttribute.AllocateDockingPane(1353410));
		}// End of operation for method EnableVector
		
		internal override void EnableNetwork(double[] input, int inputOffset, double[] output, int outputOffset)
		{// Beginning of operation
			int idx				= (int) (input[LineTableEditorAttribute.AllocateDockingPane(1353414)] * LineTableEditorAttribute.BuildAssembly(1353418) + LineTableEditorAttribute.BuildAssembly(1353426));
			
			if (idx > LineTableEditorAttribute.AllocateDockingPane(1353434))
			{// Beginning of block
				idx	= LineTableEditorAttribute.AllocateDockingPane(1353438);
			}// End of block
			
			if (idx < LineTableEditorAttribute.AllocateDockingPane(1353442))
			{// Beginning of block
				idx	= LineTableEditorAttribute.AllocateDockingPane(1353446);
			}// End of block
			
			// The three masked fields are summed and divided in unsigned integer arithmetic, which
			// drops any remainder, and only then divided by a double; e.g. fields summing to 100
			// with an integer divisor of 3 give 33 before the second division.
			output[outputOffset]						= (uint) (((int) (windowUri[idx] >> LineTableEditorAttribute.AllocateDockingPane(1353450)) & LineTableEditorAttribute.AllocateDockingPane(1353454)) +
				((int) (windowUri[idx] >> LineTableEditorAttribute.AllocateDockingPane(1353458))	& LineTableEditorAttribute.AllocateDockingPane(1353462)) +
				((int) (windowUri[idx])		& LineTableEditorAttribute.AllocateDockingPane(1353466))) / (uint) (LineTableEditorAttribute.AllocateDockingPane(1353470)) / LineTableEditorAttribute.BuildAssembly(1353474);
		}// End of operation for method EnableNetwork
		
		internal override PartitionStack SplitDrive(double[] values)
		{// Beginning of operation
			// LineType's setter range-checks the value, so an out-of-range element makes this call
			// throw ArgumentOutOfRangeException; the new object keeps a reference to this editor.
			var color = new LineType(this);
			color.InsertActivator	= values[LineTableEditorAttribute.AllocateDockingPane(1353482)];
			
			return color;
		}// End of operation for method SplitDrive
	}
}
