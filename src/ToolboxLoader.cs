/*
 * Writes a StubToken's value followed by one fixed byte and the DriveList base output, and lazily
 * builds a BookmarkSet from an optional XmlFile. The token can be set through ShowPath or the
 * constructors, while the XmlFile is only supplied by the internal constructor.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    using System.IO;
    using GARSALIX.Components.PDF4NET.Graphics.Operators;

    public class ToolboxLoader : DriveList
    {
        #region Private Data Members
        private XmlFile lastGenerator;
        private StubToken categorySet;
        private BookmarkSet nextNames;
        #endregion
        /// <summary>
        /// Leaves the token null, so TestPciture writes nothing until ShowPath is set.
        /// </summary>
        public ToolboxLoader()
            : base((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1675342)) { }

        public ToolboxLoader(StubToken name) : this(name, null) { }

        internal ToolboxLoader(StubToken name, XmlFile firstNames)
            : base((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1675346))
        {
            this.categorySet = name;
            this.lastGenerator = firstNames;
        }
        #region Public Properties
        public StubToken ShowPath
        {
            get
            {
                return categorySet;
            }
            // Rejects null, though the constructors still accept a null token.
            set
            {
                if (value == null)
                {
                    throw new System.ArgumentNullException(ToolboxStream.ListImage(447916));
                }

                categorySet = value;
            }
        }

        public BookmarkSet AllocateAspect
        {
            // Built once on first read and cached afterwards; stays null when no XmlFile was
            // supplied.
            get
            {
                if (this.nextNames == null && this.lastGenerator != null)
                {
                    this.nextNames = BookmarkSet.EnableVector(lastGenerator);
                }
                return this.nextNames;
            }
        }
        #endregion
        internal override void TestPciture(Stream output)
        {
            // Without a token nothing is written, including the base output.
            if (this.categorySet != null)
            {
                IconFactory.ListImage(output, this.categorySet.ExitPciture);
                output.WriteByte((byte)LineTableEditorAttribute.AllocateDockingPane(1675338));
                base.TestPciture(output);
            }
        }
    }
}
