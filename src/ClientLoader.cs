/*
 * Represents a content-stream operator with two optional operands: a name and a value object. The
 * constructors fix the operator kind passed to DriveList, and the properties reject null and
 * certain value kinds. TestPciture serializes the name and then the value through one shared
 * BuilderFactory, each followed by one byte, and then defers to the base class.
 */
using System;
using System.IO;
using GARSALIX.Components.PDF4NET.Graphics.Operators;
namespace IXVAVIK.Applications.PDFXplorer
{
    public class ClientLoader : DriveList
    {
        private StubToken nameOperand;
        private IconType valueOperand;
        public ClientLoader()
            : base((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1673830))
        {
        }
        /// <summary>
        /// Unlike the setters, this constructor checks neither argument, so a null or otherwise
        /// rejected operand can be stored here.
        /// </summary>
        public ClientLoader(StubToken name, IconType operand)
            : base((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1673834))
        {
            nameOperand = name;
            valueOperand = operand;
        }
        public StubToken HideQueue
        {
            get
            {
                return nameOperand;
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException(ToolboxStream.ListImage(370241));
                }
                nameOperand = value;
            }
        }
        public IconType ResolveDeployment
        {
            get
            {
                return valueOperand;
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException(ToolboxStream.ListImage(447483));
                }
                // After the null check, the value's GenerateLine kind decides the result. If it
                // equals the first constant, a looked-up constant alone is the outcome; otherwise
                // the outcome is whether the test "kind equals the second constant" matches a
                // third constant. Any nonzero outcome throws and leaves valueOperand unchanged.
                if (((int)value.GenerateLine == LineTableEditorAttribute.AllocateDockingPane(1673790) ? LineTableEditorAttribute.AllocateDockingPane(1673802) : (((int)value.GenerateLine == LineTableEditorAttribute.AllocateDockingPane(1673794) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1673798) ? 1 : 0)) != 0)
                {
                    throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(447483), ToolboxStream.ListImage(447504));
                }
                valueOperand = value;
            }
        }
        internal override void TestPciture(Stream output)
        {
            // One writer over output is created on each call and reused for both operands.
            BuilderFactory bodyWriter = new BuilderFactory(LineTableEditorAttribute.AllocateDockingPane(1673806), output, new MemoryList(), (LineTableEditorAttribute.AllocateDockingPane(1673810) != 0));
            if (nameOperand != null)
            {
                nameOperand.ViewContext(bodyWriter, LineTableEditorAttribute.AllocateDockingPane(1673814));
                output.WriteByte((byte)LineTableEditorAttribute.AllocateDockingPane(1673818));
            }
            if (valueOperand != null)
            {
                valueOperand.ViewContext(bodyWriter, LineTableEditorAttribute.AllocateDockingPane(1673822));
                output.WriteByte((byte)LineTableEditorAttribute.AllocateDockingPane(1673826));
            }
            base.TestPciture(output);
        }
    }
}
