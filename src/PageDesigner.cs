namespace IXVAVIK.Applications.PDFXplorer
{
    public class PageDesigner : FunctionSettings
    {
        PaneQueue lastSyncObject = null;

        public PageDesigner()
            : base((ContextFactory)LineTableEditorAttribute.AllocateDockingPane(68877))
        {
            CloseReference[DomainList.activeUrl] = (IconType)DomainList.currentUrl;
        }
        internal PageDesigner(PaneScope activeUri, System.Collections.Generic.Dictionary<PaneScope, FunctionSettings> firstNames)
            : base((ContextFactory)LineTableEditorAttribute.AllocateDockingPane(68881), activeUri, firstNames)
        {
            // An array whose first entry is a number becomes an ActivatorHelper, and any other
            // array becomes PartitionSettings.
            ProjectCollection dictionary = activeUri[DomainList.outputMap] as ProjectCollection;
            if (dictionary != null) {
                if (dictionary[LineTableEditorAttribute.AllocateDockingPane(68885)] is ContextHelper) lastSyncObject = new ActivatorHelper(dictionary);
                else lastSyncObject = new PartitionSettings(dictionary);
            }
            else {
                // A name in the slot becomes a CommandEventArgs that only carries that name.
                SelectionResolver service = activeUri[DomainList.outputMap] as SelectionResolver;
                if (service != null) {
                    lastSyncObject = new CommandEventArgs();
                    (lastSyncObject as CommandEventArgs).CloseReference = service;
                }
            }
        }
        public PaneQueue DeleteIcon
        {
            get { return lastSyncObject; }
            set
            {
                // A CommandEventArgs is stored by its name reference, other panes by their backing
                // array, and null removes the entry.
                if ((ReferenceEquals(lastSyncObject, value) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(68873)) {
                    lastSyncObject = value;
                    if (lastSyncObject == null) CloseReference[DomainList.outputMap] = null;
                    else {
                        CommandEventArgs a = lastSyncObject as CommandEventArgs;
                        if (a != null) CloseReference[DomainList.outputMap] = a.CloseReference;
                        else CloseReference[DomainList.outputMap] = lastSyncObject.ShowToolbox;
                    }
                }
            }
        }
    }
}
