/*
 * Writes a single SelectionResolver's bytes to a stream as one operator and then appends the
 * DriveList base output. The resolver can be replaced through LoadClient. The optional
 * VectorCollection is set only by the internal constructor and is exposed read-only.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    using System.IO;
    using GARSALIX.Components.PDF4NET.Graphics.Operators;

    public class PluginProvider : DriveList
    {
        #region Private Data Members
        private SelectionResolver lastContainer;
        private VectorCollection lastCaption;
        #endregion
        public PluginProvider()
            : base((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1675674)) { }

        /// <summary>
        /// Chains to the internal constructor with no VectorCollection, so SortActivity returns
        /// null.
        /// </summary>
        public PluginProvider(SelectionResolver reference) : this(reference, null) { }


        internal PluginProvider(SelectionResolver reference, VectorCollection arguments)
            : base((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1675678))
        {
            this.lastContainer = reference;
            this.lastCaption = arguments;
        }
        #region Public Properties
        public SelectionResolver LoadClient
        {
            get
            {
                return this.lastContainer;
            }
            set
            {
                this.lastContainer = value;
            }
        }

        public VectorCollection SortActivity
        {
            get
            {
                return this.lastCaption;
            }
        }
        #endregion
        /// <summary>
        /// Nothing is written when no resolver is set. Otherwise the resolver's OpenStream bytes
        /// are used if present, else bytes derived from ExitPciture, and the base output follows
        /// them.
        /// </summary>
        internal override void TestPciture(Stream output)
        {
            if (this.lastContainer != null)
            {
                byte[] buf = this.lastContainer.OpenStream != null ? this.lastContainer.OpenStream : ConfigOptions.DisconnectFile(this.lastContainer.ExitPciture);
                this.lastContainer.UnregisterXmlFile(output, buf);
                base.TestPciture(output);
            }
        }
    }
}
