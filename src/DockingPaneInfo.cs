using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    public partial class DockingPaneInfo
    {
        /// <summary>
        /// Base for colour spaces: name strings, a kind value, and a byte buffer reused by
        /// conversions.
        /// </summary>
        protected string outputAvailable;
        protected string categoryAvailable;
        protected string userDataSet;
        protected DomainSet parentColor;
        private IconType lastSyncObject;
        protected byte[] sessionToken;

        internal DockingPaneInfo(IconType activeUri)
        {
            lastSyncObject = activeUri;
            parentColor = (DomainSet) LineTableEditorAttribute.AllocateDockingPane(1356110);
            // Joins a fixed prefix to a new Guid in upper case, so each instance gets its own
            // default name.
            userDataSet = ToolboxStream.ListImage(395866) + Guid.NewGuid().ToString(ToolboxStream.ListImage(375680)).ToUpper();
            outputAvailable = ToolboxStream.ListImage(395875);
            categoryAvailable = ToolboxStream.ListImage(53470);
            // Scratch buffer for EnableVector; OptionsQueue reads three of its bytes after each
            // conversion.
            sessionToken = new byte[LineTableEditorAttribute.AllocateDockingPane(1356114)];
        }

        internal string TestRegistry
        {
            get
            {
                return outputAvailable;
            }
        }

        internal string ReduceVector
        {
            get
            {
                return categoryAvailable;
            }
        }

        internal IconType OrderEditor
        {
            get
            {
                return lastSyncObject;
            }
            set
            {
                lastSyncObject = value;
            }
        }

        public IconType EnableActivity
        {
            get
            {
                return lastSyncObject;
            }
        }

        public virtual string DeleteConfig
        {
            get
            {
                return userDataSet;
            }
            set
            {
                userDataSet = value;
            }
        }

        public DomainSet ReduceMenuItem
        {
            get
            {
                return parentColor;
            }
        }

        /// <summary>
        /// Component count; PartitionStack.ResolveSelection sizes its arrays by it.
        /// </summary>
        public virtual int InsertActivator
        {
            get
            {
                return LineTableEditorAttribute.AllocateDockingPane(1355990);
            }
        }

        internal virtual DomainSet ShowContext
        {
            get
            {
                return (DomainSet) LineTableEditorAttribute.AllocateDockingPane(1355994);
            }
        }

        /// <summary>
        /// Writes into the shared sessionToken and then reads it back, so two concurrent calls on
        /// one instance can mix results.
        /// </summary>
        internal virtual OptionsQueue EnableVector(double[] activeUri)
        {
            EnableVector(activeUri, LineTableEditorAttribute.AllocateDockingPane(1355998), sessionToken, LineTableEditorAttribute.AllocateDockingPane(1356002));
            OptionsQueue a = new OptionsQueue(sessionToken[LineTableEditorAttribute.AllocateDockingPane(1356006)], sessionToken[LineTableEditorAttribute.AllocateDockingPane(1356010)], sessionToken[LineTableEditorAttribute.AllocateDockingPane(1356014)]);
            return a;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void EnableVector(double[] activeUri, int firstNames, byte[] sessionToken, int outputAvailable)
        {
            EnableVector(activeUri, firstNames, sessionToken, outputAvailable, LineTableEditorAttribute.AllocateDockingPane(1356018));
        }

        /// <summary>
        /// Empty here; subclasses override it to do the conversion.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void EnableVector(double[] activeUri, int firstNames, byte[] sessionToken, int outputAvailable, int categoryAvailable)
        {
        }

        internal virtual void EnableNetwork(double[] activeUri, int firstNames, double[] sessionToken, int outputAvailable)
        {
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void ExitMemory()
        {
        }

        internal virtual PartitionStack SplitDrive(double[] activeUri)
        {
            return null;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static DockingPaneInfo ReplaceOptions(IconType activeUri)
        {
            return ReplaceOptions(activeUri, LineTableEditorAttribute.AllocateDockingPane(1356022));
        }

    }
}
