/*
 * Serializes a collection of mixed entries to a stream as one operator: a leading byte, each entry
 * in index order, a closing byte, then whatever the DriveList base writes. Entries whose
 * GenerateLine matches one code are written as a single number through IconFactory, and entries
 * matching a second code are written as raw bytes through SelectionResolver. Entries matching
 * neither code are skipped. An optional VectorCollection is kept alongside the collection and
 * exposed read-only.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    using System.IO;
    using GARSALIX.Components.PDF4NET.Graphics.Operators;

    public class OptionsLayout : DriveList
    {

        #region Private Data Members
        private ProjectCollection captionAvailable;
        private VectorCollection lastCaption;
        #endregion
        /// <summary>
        /// Passes a different operator type code to the base than the collection-taking
        /// constructors do. The collection stays null, so nothing is written until LoadClient is
        /// set.
        /// </summary>
        public OptionsLayout()
            : base((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1675638)) { }

        public OptionsLayout(ProjectCollection array) : this(array, null) { }

        internal OptionsLayout(ProjectCollection array, VectorCollection firstNames)
            : base((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1675642))
        {
            this.captionAvailable = array;
            this.lastCaption = firstNames;
        }
        #region Public Properties
        public ProjectCollection LoadClient
        {
            get
            {
                return this.captionAvailable;
            }
            set
            {
                this.captionAvailable = value;
            }
        }

        public VectorCollection SortActivity
        {
            get
            {
                return lastCaption;
            }
        }
        #endregion
        /// <summary>
        /// With a null collection the method writes nothing at all, not even the base output.
        /// </summary>
        internal override void TestPciture(Stream output)
        {
            if (this.captionAvailable != null)
            {
                output.WriteByte((byte)LineTableEditorAttribute.AllocateDockingPane(1675606));
                for (int b = 0; b < this.captionAvailable.LoadDirectory; b++)
                {
                    if ((int)this.captionAvailable[b].GenerateLine == LineTableEditorAttribute.AllocateDockingPane(1675614))
                    {
                        double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1675618)];
                        values[LineTableEditorAttribute.AllocateDockingPane(1675622)] = (this.captionAvailable[b] as ContextHelper).ExitPciture;
                        IconFactory.AllocateDockingPane(output, values);
                    }
                    else if ((int)this.captionAvailable[b].GenerateLine == LineTableEditorAttribute.AllocateDockingPane(1675626))
                    {
                        SelectionResolver xcs = this.captionAvailable[b] as SelectionResolver;
                        // Bytes already held in OpenStream take precedence; only when it is null
                        // are they derived from ExitPciture.
                        byte[] buf = xcs.OpenStream != null ? xcs.OpenStream : ConfigOptions.DisconnectFile(xcs.ExitPciture);
                        xcs.UnregisterXmlFile(output, buf);
                    }
                }
                output.WriteByte((byte)LineTableEditorAttribute.AllocateDockingPane(1675634));
                base.TestPciture(output);
            }
        }
    }
}
