/*
 * Writes a name, one byte and a numeric operand, then the base output. It can also record a value
 * taken from a PluginTable in a nested PaneScope registry reached through ExtractReference.
 * TestPciture writes nothing at all unless firstFont is set. managerCount changes only in the
 * DisconnectForm setter. The internal constructor assigns nameAvailable directly, so managerCount
 * stays false after it.
 */
using System;
using System.IO;
using GARSALIX.Components.PDF4NET.Graphics.Operators;

namespace IXVAVIK.Applications.PDFXplorer
{
	public class FunctionConverter : DriveList
	{
		#region Members

		private StubToken firstFont;
		private double timerCount;
		private bool managerCount;
		private PluginTable nameAvailable;

		#endregion
		#region Ctor

		/// <summary>
		/// constructor
		/// </summary>
		public FunctionConverter() : base((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1675410)){}

		/// <summary>
		/// constructor
		/// </summary>
		public  FunctionConverter(StubToken name, double value) : base((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1675414)) {firstFont = name; timerCount = value;}  
		
		/// <summary>
		/// constructor
		/// </summary>
		internal FunctionConverter(StubToken name, double value, PluginTable font) : this(name, value) {nameAvailable = font;}

		#endregion

		#region Properties

        public StubToken QuoteMenu 
		{
			get{return(firstFont);}
		    set
            {
                // The setter refuses null, but the constructors accept it; a null firstFont makes
                // TestPciture skip everything.
                if (value == null)
                    throw new ArgumentNullException(ToolboxStream.ListImage(447935));
                firstFont = value;
		    }

        }
		
		
        public double LoadControl 
		{
			get{return(timerCount);}
			set{timerCount = value;}
		}	
		
		
        public PluginTable DisconnectForm 
		{
			get{return(nameAvailable);}
            set
            {
                // This runs before nameAvailable is overwritten. It compares the new reference
                // with the previous one, turns the result into 1 or 0, and matches that against
                // the AllocateDockingPane result.
                managerCount = (value == nameAvailable ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1675390);
                nameAvailable = value;
            }

        }
		
		
		#endregion

		#region Write
		
		internal override void TestPciture(Stream output)
		{
            if (firstFont != null)
            {
                IconFactory.ListImage(output, firstFont.ExitPciture);
                output.WriteByte((byte)LineTableEditorAttribute.AllocateDockingPane(1675394));
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1675398)];
                values[LineTableEditorAttribute.AllocateDockingPane(1675402)] = timerCount;
                IconFactory.AllocateDockingPane(output, values);

                base.TestPciture(output);

                // Because && binds tighter than ?:, when managerCount is true and nameAvailable is
                // non-null the test is ExtractReference != null. Otherwise the test is whether the
                // byte from AllocateDockingPane is non-zero.
                if (managerCount && (nameAvailable != null) ? (ExtractReference != null) : ((byte)LineTableEditorAttribute.AllocateDockingPane(1675406) != 0))
                {
                    // Get-or-create: the outer PaneScope under parentSyncObject and the inner one
                    // under windowAvailable are created and stored only when missing. Repeated
                    // writes reuse them, and the entry for firstFont is overwritten, not
                    // duplicated.
                    PaneScope queue = ExtractReference.SelectServer[DomainList.parentSyncObject] as PaneScope;
                    if (queue == null)
                    {
                        queue = new PaneScope();
                        ExtractReference.SelectServer[DomainList.parentSyncObject] = queue;
                    }

                    PaneScope batchBuilds = queue[DomainList.windowAvailable] as PaneScope;
                    if (batchBuilds == null)
                    {
                        batchBuilds = new PaneScope();
                        queue[DomainList.windowAvailable] = batchBuilds;
                    }
                    batchBuilds[firstFont] = (IconType)nameAvailable.BatchBuildToolbox;
                }
            }
		}
		
		#endregion
	}
}
