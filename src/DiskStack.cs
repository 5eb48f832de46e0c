/*
 * Wraps a new dictionary as a StoreDesigner, tagging it with a type entry and attaching a
 * ContextToken's object, then exposes several entries as typed properties. Integer entries are
 * dropped when set at or below a threshold, and a null string drops its entry.
 */
using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    public class DiskStack : StoreDesigner
    {
        private ContextToken activeUri;

        /// <summary>
        /// Initializes a new instance of the <see cref="DiskStack"/> class.
        /// </summary>
        public DiskStack()
            : base()
        {
            OpenConnection[DomainList.lastLine] = DomainList.keywordsEnabled;
            activeUri = new ContextToken();
            OpenConnection[DomainList.activeFilter] = activeUri.ListImage;
        }

        public int SelectServer
        {
            get { return OpenConnection.PrintQueue(DomainList.valuesEnabled, LineTableEditorAttribute.AllocateDockingPane(34712)); }
            // A value not above the threshold removes the entry, so reading it back yields the
            // getter's default.
            set { OpenConnection[DomainList.valuesEnabled] = value > LineTableEditorAttribute.AllocateDockingPane(34716) ? new ContextHelper(value) : null; }
        }

        public int DisposeProject
        {
            get { return OpenConnection.PrintQueue(DomainList.namesID, LineTableEditorAttribute.AllocateDockingPane(34720)); }
            set { OpenConnection[DomainList.namesID] = value > LineTableEditorAttribute.AllocateDockingPane(34724) ? new ContextHelper(value) : null; }
        }

        public ContextToken ListPciture
        {
            get { return activeUri; }
        }

        public TreeNodeConverter SortFile
        {
            // Reads the stored text (empty when absent) and converts it through
            // PaneLoader.CloseReference, falling back to the given default.
            get { return PaneLoader.CloseReference<TreeNodeConverter>(OpenConnection.RebuildXmlFile(DomainList.generatorMap, String.Empty), (TreeNodeConverter)LineTableEditorAttribute.AllocateDockingPane(34728)); }
            // Writes the enum's text after the ToolboxStream.ListImage prefix as a StubToken.
            set { OpenConnection[DomainList.generatorMap] = new StubToken(String.Concat(ToolboxStream.ListImage(5137), value.ToString())); }
        }

        public string RegisterToolbar
        {
            get { return OpenConnection.RebuildXmlFile(DomainList.nodeToken, String.Empty); }
            set { OpenConnection[DomainList.nodeToken] = value == null ? null : new SelectionResolver(value); }
        }
    }
}
