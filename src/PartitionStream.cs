using DevExpress.Utils;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Represents the partition stream class
    /// </summary>
    public class PartitionStream : DockingPaneInfo
    {
        /// <summary>
        /// Set only by the ClientLayout constructor; the ProjectCollection constructor leaves it
        /// null, and RebuildCondition then returns null.
        /// </summary>
        private ClientLayout reader;

        /// <summary>
        /// Creates a new partition stream
        /// </summary>
        /// <param name="file">The client layout</param>
        public PartitionStream(ClientLayout file)
            : base(new ProjectCollection())
        {
            this.reader = file;
            // The looked-up integer is cast to DomainSet, so it may hold a value that no named
            // member matches.
            parentColor = (DomainSet)LineTableEditorAttribute.AllocateDockingPane(1400111);
            outputAvailable = ToolboxStream.ListImage(396456);
            categoryAvailable = ToolboxStream.ListImage(396463);
            // Both handlers are connected only on this path; the ProjectCollection constructor
            // does not connect them. They go through LoadDirectory, which relies on the base
            // constructor having already stored the new ProjectCollection.
            LoadDirectory.ConnectFunction(DomainList.logHandle);
            LoadDirectory.ConnectFunction(DomainList.rootUrl);
        }

        /// <summary>
        /// Creates a new partition stream
        /// </summary>
        /// <param name="file">The project collection</param>
        internal PartitionStream(ProjectCollection file)
            : base(file)
        {
            // Sets the same fields as the public constructor, but connects no handlers and leaves
            // reader unset.
            parentColor = (DomainSet)LineTableEditorAttribute.AllocateDockingPane(1400115);
            outputAvailable = ToolboxStream.ListImage(396456);
            categoryAvailable = ToolboxStream.ListImage(396463);
        }

        /// <summary>
        /// Gets the project collection
        /// </summary>
        internal ProjectCollection LoadDirectory
        {
            get
            {
                // The as cast gives null when OrderEditor is not a ProjectCollection, so callers
                // must allow for null.
                return OrderEditor as ProjectCollection;
            }
        }

        /// <summary>
        /// Gets the client layout
        /// </summary>
        public ClientLayout RebuildCondition
        {
            get
            {
                return reader;
            }
        }

        /// <summary>
        /// Creates the partition stack
        /// </summary>
        /// <param name="values">The values</param>
        /// <returns>The result</returns>
        internal override PartitionStack SplitDrive(double[] values)
        {
            // Each call returns a new ToolbarCollection bound to this stream; the values argument
            // is not used.
            return new ToolbarCollection(this);
        }
    }
}
