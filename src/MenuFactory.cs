/*
 * Sets default entries in the LoadClient dictionary and draws a border into a ResourceHelper
 * target. ResolvePane paints the UnregisterXmlFile content over the target's full DisableFunction
 * by ExitNetwork area. DisableBookmark paints OpenTreeNode inset by half of the DisposeStub width
 * and returns that width as all four insets. Both methods pick CopyIcon or EnablePage on the
 * target's HideQueue by comparing OpenPciture with a fixed value.
 */
using System;

namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// Represents the metadata for a node.
	/// </summary>
	public class MenuFactory		: MemoryStream
	{
		/// <summary>
		/// Initializes a new <see cref="MenuFactory"/> class.  
		/// </summary>
		public MenuFactory()
		{
			// Initialize settings
			this.LoadClient[DomainList.dataInstance] =  DomainList.variableInitialized;
			this.LoadClient[DomainList.cancelMap] =  DomainList.categoryPosition;
			this.LoadClient[DomainList.previousLog] =  DomainList.timerPosition;
			this.LoadClient[DomainList.timerList] =  DomainList.lineEnabled;
			this.LoadClient[DomainList.lineList] =  new ProjectCollection(new Double[] {0, 0});
			this.LoadClient[DomainList.variableAvailable] =  new ContextHelper(1);

			// This builds a two-level structure: LoadClient[dataHandle] holds database, and
			// database's wrapperInstance entry holds handler. OutlineType reads and writes this
			// same dataHandle entry.
			PaneScope handler = new PaneScope();
			handler[DomainList.timerDisposed] =  DialogLayout.SortTextFile;

			PaneScope database = new PaneScope();
			database[DomainList.wrapperInstance] =  handler;
			this.LoadClient[DomainList.dataHandle] =  database;

			// Initialize the variables
			this.ChangePage = new BookmarkEditor(FileLoader.OpenStub, 1);
			this.OpenFile = new OptionsQueue(0,0,0);
			this.ClearRegistry = new ResourceHelper(1.0, 1.0);
			this.SortTextFile = new ResourceHelper(1.0, 1.0);
		}
		
		/// <summary>
		/// Initializes a new <see cref="MenuFactory"/> class.
		/// </summary>
		internal MenuFactory(PaneScope itemSymbol, Boolean accountForResponsePrefix) : base(itemSymbol, accountForResponsePrefix) {}

		/// <param name="itemSymbol">The target <see cref="ResourceHelper"/>.</param>
		internal override void ResolvePane(ResourceHelper itemSymbol)
		{
			// Nothing is drawn when UnregisterXmlFile is null. Otherwise the content is wrapped in
			// a ViewStream and placed at fixed offsets, sized to the target's full DisableFunction
			// and ExitNetwork.
			PartitionStack indexList = this.UnregisterXmlFile;
			if (indexList != null)
			{
				ViewStream aspectToken = new ViewStream(indexList);

				if ((Int32)this.OpenPciture == LineTableEditorAttribute.AllocateDockingPane(42945))
					itemSymbol.HideQueue.CopyIcon(aspectToken, LineTableEditorAttribute.BuildAssembly(42949), LineTableEditorAttribute.BuildAssembly(42957), itemSymbol.DisableFunction, itemSymbol.ExitNetwork);
				else
					itemSymbol.HideQueue.EnablePage(aspectToken, LineTableEditorAttribute.BuildAssembly(42965), LineTableEditorAttribute.BuildAssembly(42973), itemSymbol.DisableFunction, itemSymbol.ExitNetwork);
			}
		}
		
		/// <summary>
		/// Draws the border into the specified <see cref="ResourceHelper"/> and returns its insets.
		/// </summary>
		/// <returns>
		/// The left, top, right and bottom insets.
		/// </returns>
		internal override Double[] DisableBookmark(ResourceHelper itemSymbol, Boolean accountForResponsePrefix)
		{
			PartitionStack context = this.OpenTreeNode;
			Double mask = this.DisposeStub;
			// A zero DisposeStub falls back to a fixed width, but only when there is content to
			// draw.
			if ((mask == 0) && (context != null))
				mask = LineTableEditorAttribute.BuildAssembly(42993);
				
			// If the width is still zero or there is no content, an empty OptionsQueue(0, 0, 0)
			// becomes the content and the width stays zero.
			if ((mask == 0) || (context == null))
				context = new OptionsQueue(0, 0, 0);

			Double left = 0;
			Double offset = 0;
			Double outputRecord = 0;
			Double batchRecord = 0;
			if (context != null)
			{
				// The stroke is centred on the edge. With mask 2 on a 100 by 50 target, it is
				// placed at 1,1 with size 98 by 48, and all four insets are 2. With mask 0, the
				// insets are all zero.
				ProcessTree tmp = new ProcessTree(context, mask);
				if ((Int32)this.OpenPciture == LineTableEditorAttribute.AllocateDockingPane(43057))
					itemSymbol.HideQueue.CopyIcon(tmp, (Double)(mask / 2), (Double)(mask / 2), itemSymbol.DisableFunction - mask, itemSymbol.ExitNetwork - mask);
				else
					itemSymbol.HideQueue.EnablePage(tmp, (Double)(mask / 2), (Double)(mask / 2), itemSymbol.DisableFunction - mask, itemSymbol.ExitNetwork - mask);
				batchRecord = outputRecord = offset = left = mask;
			}
			return new Double[] {left, offset, outputRecord, batchRecord};
		}
	}
}
