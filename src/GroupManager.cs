/*
 * Abstract base for the stream decoders, holding the shared GroupOptions in userDataSet and a flag
 * in lastSyncObject. OrderStream picks a concrete subclass from the kind reported by
 * options.ReduceMenuItem; for one kind it looks through a NetworkCollection to its ExitNetwork
 * kind and may remap the kind again from RegisterToolbar. FormatTreeNode splits a flat index into
 * column and row using DeleteConfig and passes them to ShowToolbox.
 */
using System;
using System.ComponentModel;

namespace IXVAVIK.Applications.PDFXplorer
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public abstract class GroupManager
    {
        protected bool lastSyncObject;

        protected GroupOptions userDataSet;

        protected GroupManager(GroupOptions options)
        {
            this.userDataSet = options;
            // The flag starts from a table value, but OrderStream overwrites it right after
            // construction.
            this.lastSyncObject = LineTableEditorAttribute.AllocateDockingPane(115948) != 0;
        }

        internal bool AttachToolbar
        {
            get
            {
                return this.lastSyncObject;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public GroupOptions CloseReference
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

        /// <summary>
        /// The base versions throw, so each subclass must override whichever entry points get
        /// called; ActionStack and DomainType override both.
        /// </summary>
        internal virtual void ShowToolbox(int activeUri, int firstNames, byte[] sessionToken, int outputAvailable)
        {
            throw new NotImplementedException();
        }

        internal virtual void PublishTreeNode(int activeUri, int firstNames, int sessionToken, byte[] outputAvailable, int categoryAvailable)
        {
            throw new NotImplementedException();
        }

        internal void FormatTreeNode(int index, byte[] firstNames, int sessionToken)
        {
            // With DeleteConfig 10, index 23 gives column 3 and row 2; a DeleteConfig of zero
            // throws DivideByZeroException.
            int xNumber = index % userDataSet.DeleteConfig;
            int yNumber = index / userDataSet.DeleteConfig;
            ShowToolbox(xNumber, yNumber, firstNames, sessionToken);
        }

        internal static GroupManager OrderStream(GroupOptions options, bool firstNames)
        {
            GroupManager converter = null;
            // When options.ReduceMenuItem is null this table default decides the subclass.
            IXVAVIK.Applications.PDFXplorer.DomainSet kind = (IXVAVIK.Applications.PDFXplorer.DomainSet)LineTableEditorAttribute.AllocateDockingPane(115916);

            if (options.ReduceMenuItem != null)
            {
                kind = options.ReduceMenuItem.ReduceMenuItem;
                NetworkCollection webDiv = null;
                if ((int)kind == LineTableEditorAttribute.AllocateDockingPane(115920))
                {
                    // If ReduceMenuItem is not a NetworkCollection, webDiv is null and the next
                    // line throws NullReferenceException.
                    webDiv = options.ReduceMenuItem as NetworkCollection;
                    kind = webDiv.ExitNetwork.ReduceMenuItem;
                    if ((int)kind == LineTableEditorAttribute.AllocateDockingPane(115924))
                    {
                        int cacheConfig = (int)webDiv.RegisterToolbar;
                        // Only offsets 0, 2 and 3 remap the kind; any other RegisterToolbar value
                        // keeps the ExitNetwork kind.
                        switch (cacheConfig - LineTableEditorAttribute.AllocateDockingPane(115928))
                        {
                            case 0:
                                kind = (IXVAVIK.Applications.PDFXplorer.DomainSet)LineTableEditorAttribute.AllocateDockingPane(115932);
                                break;
                            case 2:
                                kind = (IXVAVIK.Applications.PDFXplorer.DomainSet)LineTableEditorAttribute.AllocateDockingPane(115936);
                                break;
                            case 3:
                                kind = (IXVAVIK.Applications.PDFXplorer.DomainSet)LineTableEditorAttribute.AllocateDockingPane(115940);
                                break;
                        }
                    }
                }
            }

            // Offsets 0, 4 and 5 map to ActionStack, 1 to ViewTree, 2 and 3 to OptionsAttribute
            // (which also gets the flag), 7 to ProjectType, 8 to DomainType and 9 to
            // WindowService; 6 and anything else throw NotImplementedException.
            switch ((int)kind - LineTableEditorAttribute.AllocateDockingPane(115944))
            {
                case 0:
                case 4:
                    converter = new ActionStack(options);
                    break;
                case 1:
                    converter = new ViewTree(options);
                    break;
                case 2:
                case 3:
                    converter = new OptionsAttribute(options, firstNames);
                    break;
                case 7:
                    converter = new ProjectType(options);
                    break;
                case 8:
                    converter = new DomainType(options);
                    break;
                case 9:
                    converter = new WindowService(options);
                    break;
                case 5:
                    converter = new ActionStack(options);
                    break;
                case 6:
                default:
                    throw new System.NotImplementedException(ToolboxStream.ListImage(375138));
            }

            // Setting the flag here overrides the value the constructor assigned.
            converter.lastSyncObject = firstNames;
            return converter;
        }
    }

}
