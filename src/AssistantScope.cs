/*
 * Holds the decoding state that MenuContext keeps between calls: a table of AspectSettings
 * entries, a scratch byte buffer, and integer and flag values exposed as read-write properties.
 * MenuContext uses OrderStream as the current code width, BuildSymbol as the next free code and
 * DisablePage as the previous code. It uses FormatTreeNode as an offset that moves the point where
 * the code width grows.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    internal class AssistantScope
    {
        private bool activeUri;
        private int firstNames;
        private int sessionToken;
        private int outputAvailable;
        private int categoryAvailable;
        private int lastSyncObject;
        private AspectSettings[] userDataSet;
        private byte[] parentColor;
        private int urlAvailable;
        private int childContainer;

        internal AssistantScope()
        {
            // Every table slot gets its own AspectSettings object here, so callers can set fields
            // on any entry directly; the array itself is never replaced, since it is assigned only
            // here and EnablePage has no setter.
            this.userDataSet = new AspectSettings[LineTableEditorAttribute.AllocateDockingPane(1877257)];
            for (int i = LineTableEditorAttribute.AllocateDockingPane(1877261); i < this.userDataSet.Length; i += LineTableEditorAttribute.AllocateDockingPane(1877265))
            {
                this.userDataSet[i] = new AspectSettings();
            }
            // Shared scratch buffer for writing one table entry; MenuContext.WriteEntry uses a
            // temporary larger array when an entry is longer than this.
            this.parentColor = new byte[LineTableEditorAttribute.AllocateDockingPane(1877269)];
        }

        internal bool CloseReference
        {
            get { return this.activeUri; }
            set { this.activeUri = value; }
        }

        internal int FormatTreeNode
        {
            get { return this.firstNames; }
            set { this.firstNames = value; }
        }

        internal int OrderStream
        {
            get { return this.sessionToken; }
            set { this.sessionToken = value; }
        }

        internal int BuildSymbol
        {
            get { return this.outputAvailable; }
            set { this.outputAvailable = value; }
        }

        internal int DisablePage
        {
            get { return this.categoryAvailable; }
            set { this.categoryAvailable = value; }
        }

        internal int Reduce
        {
            get { return this.lastSyncObject; }
            set { this.lastSyncObject = value; }
        }

        internal AspectSettings[] EnablePage
        {
            get { return this.userDataSet; }
        }

        internal byte[] DeleteIcon
        {
            get { return this.parentColor; }
        }

        internal int OpenDockingPane
        {
            get { return this.urlAvailable; }
            set { this.urlAvailable = value; }
        }

        internal int CopyIcon
        {
            get { return this.childContainer; }
            set { this.childContainer = value; }
        }
    }
}
