/*
 * ListImage reads a DeviceEventArgs from the layout's selection and returns early if its
 * FormatNetwork flag matches a looked-up value. Otherwise, for each flagged entry in the activity
 * list, it recomputes a per-item byte and sets a bit on the list. DeviceEventArgs is a small
 * holder of two flags, an int array and a TemplateInfo.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
	internal class AssistantDesigner:ConnectionLoader
	{
		public AssistantDesigner()
		{}
		
		public bool ListImage(DriveLayout layout, DomainProvider provider, ActivityList activities)
		{
			// A direct cast, so a selection of another type throws InvalidCastException.
			DeviceEventArgs deviceArgs = (DeviceEventArgs) layout.ResolveSelection;
			if ((deviceArgs.FormatNetwork?1:0) == LineTableEditorAttribute.AllocateDockingPane(1546950))
			{
				return (LineTableEditorAttribute.AllocateDockingPane(1546954) != 0);
			}
			// The loop bound is RebuildBuilder, not items.Length, so a larger count indexes past
			// the array.
			int count = activities.RebuildBuilder;
			DeploymentInvoker[] items = activities.FreeOutline;
			for (int index = LineTableEditorAttribute.AllocateDockingPane(1546958); index < count; index += LineTableEditorAttribute.AllocateDockingPane(1546978))
			{
				if (items[index].UncheckTextFile())
				{
					int wrapperState = items[index].SplitDomain();
					// The byte takes one of two looked-up values, chosen by whether SplitDomain's
					// result leaves a remainder.
					items[index].FreeOutline = (byte) (wrapperState % LineTableEditorAttribute.AllocateDockingPane(1546962) != 0?LineTableEditorAttribute.AllocateDockingPane(1546970):LineTableEditorAttribute.AllocateDockingPane(1546966));
					// OR-ing the same bit for every match leaves nodeToken unchanged after the
					// first.
					activities.nodeToken |= LineTableEditorAttribute.AllocateDockingPane(1546974);
				}
			}
			return (LineTableEditorAttribute.AllocateDockingPane(1546982) != 0);
		}
	}
	
	internal class DeviceEventArgs
	{
		private bool activeUri;
		private bool firstNames;
		private TemplateInfo sessionToken;
		private int[] outputAvailable;
		
		internal DeviceEventArgs()
		{
			// Nothing in the class assigns sessionToken after this, so AllocateSymbol always
			// returns null.
			this.outputAvailable = new int[LineTableEditorAttribute.AllocateDockingPane(1546986)];
			this.sessionToken = null;
		}
		internal bool FormatNetwork
		{
			set
			{
				this.activeUri = value;
			}
			get
			{
				return this.activeUri;
			}
		}
		
		internal bool BuildAssembly
		{
			set
			{
				this.firstNames = value;
			}
			get
			{
				return this.firstNames;
			}
		}
		
		internal TemplateInfo AllocateSymbol
		{
			get
			{
				return this.sessionToken;
			}
		}
		
		internal int[] ShowToolbox
		{
			get
			{
				return this.outputAvailable;
			}
		}
	}
}
