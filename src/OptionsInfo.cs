/*
 * Models an operator with one optional StubToken operand. When the token is set, its ExitPciture
 * goes to IconFactory.ListImage and one extra byte follows, both ahead of the operator string that
 * the base emits.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    using System;
    using System.IO;
    using GARSALIX.Components.PDF4NET.Graphics.Operators;

    public class OptionsInfo : DriveList
    {
        private StubToken userData;

        public OptionsInfo()
            : base((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674262))
        {
        }

        /// <param name="data">The userData.</param>
        public OptionsInfo(StubToken data)
            : base((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674266))
        {
            this.userData = data;
        }

        /// <summary>
        /// Gets or sets the userData.
        /// </summary>
        public StubToken HideQueue
        {
            get { return userData; }
            set
            {
                // The setter rejects null, yet both constructors can leave the field null.
                // TestPciture handles that case by skipping the operand.
                if (value == null)
                {
                    throw new ArgumentNullException(ToolboxStream.ListImage(370241));
                }

                userData = value;
            }
        }

        internal override void TestPciture(Stream output)
        {
            if (userData != null)
            {
                IconFactory.ListImage(output, userData.ExitPciture);
                output.WriteByte((byte)LineTableEditorAttribute.AllocateDockingPane(1674258));
            }

            base.TestPciture(output);
        }
    }
}
