/*
 * Writes a name and one byte, then the base DriveList output. It can also record a value from a
 * DockingPaneInfo under that name in a nested PaneScope registry reached through ExtractReference.
 * Nothing is written while name is null. idEnabled changes only in the EnableForm setter. The
 * internal two-argument constructor stores colorSpace directly, so idEnabled stays false and
 * registration then depends on the byte test in TestPciture.
 */
using System;
using System.IO;
using GARSALIX.Components.PDF4NET.Graphics.Operators;

namespace IXVAVIK.Applications.PDFXplorer
{
	public class OutlineLayout : DriveList
	{
		#region Members

		private StubToken name;
		private bool idEnabled;
		private DockingPaneInfo colorSpace;

		#endregion
		#region Ctor

		/// <summary>
		/// constructor
		/// </summary>
		public OutlineLayout() : base((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1675382)){}

		/// <summary>
		/// constructor
		/// </summary>
		public OutlineLayout(StubToken name) : base((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1675386)){this.name = name;}

		/// <summary>
		/// constructor
		/// </summary>
		internal OutlineLayout(StubToken name, DockingPaneInfo colorSpace) : this(name) {this.colorSpace = colorSpace;}
		
		#endregion
		#region Properties
		
		public StubToken DisposeStub 
		{
			get{return(name);}
			set
            {
				// Null is refused here, but the single-argument constructor accepts it;
				// TestPciture then writes nothing.
				if (value == null)
					throw new ArgumentNullException(ToolboxStream.ListImage(447829));
				name = value;
			}
		}
		
		public DockingPaneInfo EnableForm 
		{
			get{return(colorSpace);}
			// idEnabled is computed before colorSpace is replaced. It compares the new reference
			// with the old one, turns the result into 1 or 0, and matches that against the
			// AllocateDockingPane result.
			set{idEnabled = (value == colorSpace ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1675370); colorSpace = value;}
		}
		
		#endregion
		#region Write
		
		internal override void TestPciture(Stream output)
		{
			if (name != null)
			{
				IconFactory.ListImage(output, name.ExitPciture);
				output.WriteByte((byte)LineTableEditorAttribute.AllocateDockingPane(1675374));
				
				base.TestPciture(output);

	            // Because && binds tighter than ?:, this reads as: (idEnabled && colorSpace !=
	            // null) ? ExtractReference != null : the byte from AllocateDockingPane != 0.
	            if (idEnabled && (colorSpace != null) ? (ExtractReference != null) : ((byte)LineTableEditorAttribute.AllocateDockingPane(1675378) != 0)) 
	            {
	                // Both PaneScope levels, under parentSyncObject and then variableList, are
	                // created only if absent. Later writes reuse them, and a repeated name
	                // overwrites its entry.
	                PaneScope queue = ExtractReference.SelectServer[DomainList.parentSyncObject] as PaneScope;
	                if (queue == null)
	                {
	                    queue = new PaneScope();
	                    ExtractReference.SelectServer[DomainList.parentSyncObject] = queue;
	                }

	                PaneScope batchBuilds = queue[DomainList.variableList] as PaneScope;
	                if (batchBuilds == null)
	                {
	                    batchBuilds = new PaneScope();
	                    queue[DomainList.variableList] = batchBuilds;
	                }
	                batchBuilds[name] = colorSpace.OrderEditor;
	            }
			}
		}
		
		#endregion
	}
}
