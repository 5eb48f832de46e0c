/*
 * Models a content-stream operator with one optional name operand. It keeps the name and, when
 * serializing, writes it and one further byte before the base DriveList writes its part.
 */
using System;
using System.IO;
using GARSALIX.Components.PDF4NET.Graphics.Operators;
namespace IXVAVIK.Applications.PDFXplorer
{
    public class BuilderContext : DriveList
    {
        private StubToken name;
        public BuilderContext()
            : base((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1673782))
        {
        }
        /// <summary>
        /// Stores name without the null check that the HideQueue setter applies, so a null passed
        /// here is kept and TestPciture later skips it.
        /// </summary>
        public BuilderContext(StubToken name)
            : base((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1673786))
        {
            this.name = name;
        }
        public StubToken HideQueue
        {
            get
            {
                return name;
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException(ToolboxStream.ListImage(370241));
                }
                name = value;
            }
        }
        internal override void TestPciture(Stream output)
        {
            if (name != null)
            {
                // The operand is written first so that it comes before anything base.TestPciture
                // emits.
                IconFactory.ListImage(output, name.ExitPciture);
                output.WriteByte((byte)LineTableEditorAttribute.AllocateDockingPane(1673778));
            }
            base.TestPciture(output);
        }
    }
}
