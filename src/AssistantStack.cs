/*
 * Holds two groups of state with no code linking them here. AssistantStack keeps eight ActivitySet
 * values. Each has a plain get/set property over its own field, and the constructor gives each a
 * starting value from LineTableEditorAttribute.AllocateDockingPane. PcitureToken owns two
 * string-keyed dictionaries, one of DeviceContext and one of Stream, which are created empty on
 * construction and exposed only through getters.
 */
using System.Collections.Generic;

namespace IXVAVIK.Applications.PDFXplorer
{
    #region Enums
    #endregion

    #region Classes

    public class AssistantStack
    {
        #region Variables

        /// <summary>
        /// The field names do not match the properties that expose them. For example, activeUri
        /// backs PublishTreeNode and parentColor backs Reduce, so search by the property name
        /// before renaming either side.
        /// </summary>
        private ActivitySet activeUri;
        private ActivitySet firstNames;
        private ActivitySet sessionToken;
        private ActivitySet outputAvailable;
        private ActivitySet categoryAvailable;
        private ActivitySet lastSyncObject;
        private ActivitySet userDataSet;
        private ActivitySet parentColor;
        #endregion

        #region Code
        public ActivitySet PublishTreeNode
        {
            get { return activeUri; }
            set { activeUri = value; }
        }

        public ActivitySet AttachToolbar
        {
            get { return firstNames; }
            set { firstNames = value; }
        }

        public ActivitySet CloseReference
        {
            get { return sessionToken; }
            set { sessionToken = value; }
        }

        public ActivitySet FormatTreeNode
        {
            get { return outputAvailable; }
            set { outputAvailable = value; }
        }

        public ActivitySet OrderStream
        {
            get { return categoryAvailable; }
            set { categoryAvailable = value; }
        }

        public ActivitySet BuildSymbol
        {
            get { return lastSyncObject; }
            set { lastSyncObject = value; }
        }

        public ActivitySet DisablePage
        {
            get { return userDataSet; }
            set { userDataSet = value; }
        }

        public ActivitySet Reduce
        {
            get { return parentColor; }
            set { parentColor = value; }
        }
        #endregion

        /// <summary>
        /// Each field is seeded from its own lookup key, and the keys rise in steps of four in
        /// field order. The integer result is converted to ActivitySet, and the properties may
        /// replace any of these values afterwards.
        /// </summary>
        public AssistantStack()
        {
            activeUri = (ActivitySet)LineTableEditorAttribute.AllocateDockingPane(86054);
            firstNames = (ActivitySet)LineTableEditorAttribute.AllocateDockingPane(86058);
            sessionToken = (ActivitySet)LineTableEditorAttribute.AllocateDockingPane(86062);
            outputAvailable = (ActivitySet)LineTableEditorAttribute.AllocateDockingPane(86066);
            categoryAvailable = (ActivitySet)LineTableEditorAttribute.AllocateDockingPane(86070);
            lastSyncObject = (ActivitySet)LineTableEditorAttribute.AllocateDockingPane(86074);
            userDataSet = (ActivitySet)LineTableEditorAttribute.AllocateDockingPane(86078);
            parentColor = (ActivitySet)LineTableEditorAttribute.AllocateDockingPane(86082);
        }
    }
    public class PcitureToken
    {
        #region Variables
        private Dictionary<string, DeviceContext> contexts;
        private Dictionary<string, System.IO.Stream> streams;

        #endregion

        #region Code
        /// <summary>
        /// Neither dictionary property has a setter, so callers cannot swap the collections. They
        /// can still add and remove entries, and every holder of the reference sees those changes.
        /// </summary>
        internal Dictionary<string, DeviceContext> AllocateDockingPane { get { return contexts; } }
        public Dictionary<string, System.IO.Stream> DisconnectFile { get { return streams; } }

        #endregion
        public PcitureToken()
        {
            streams = new Dictionary<string, System.IO.Stream>();
            contexts = new Dictionary<string, DeviceContext>();
        }
    }

    #endregion
}
