/*
 * Settings object that holds one PaneQueue under outputMap in CloseReference. The internal
 * constructor rebuilds the pane from that entry: a ProjectCollection becomes an ActivatorHelper or
 * a PartitionSettings, and a SelectionResolver becomes a CommandEventArgs that references it.
 * DeleteIcon writes the pane's backing object back under the same key.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    public class PageDesigner : FunctionSettings
    {
        PaneQueue pane = null;

        public PageDesigner()
            : base((ContextFactory)LineTableEditorAttribute.AllocateDockingPane(68877))
        {
            CloseReference[DomainList.activeUrl] = (IconType)DomainList.currentUrl;
        }
        internal PageDesigner(PaneScope node, System.Collections.Generic.Dictionary<PaneScope, FunctionSettings> map)
            : base((ContextFactory)LineTableEditorAttribute.AllocateDockingPane(68881), node, map)
        {
            ProjectCollection dictionary = node[DomainList.outputMap] as ProjectCollection;
            if (dictionary != null) {
                // The type found in one looked-up slot picks the subclass, and either one is given
                // the stored array as ShowToolbox.
                if (dictionary[LineTableEditorAttribute.AllocateDockingPane(68885)] is ContextHelper) pane = new ActivatorHelper(dictionary);
                else pane = new PartitionSettings(dictionary);
            }
            else {
                SelectionResolver service = node[DomainList.outputMap] as SelectionResolver;
                if (service != null) {
                    pane = new CommandEventArgs();
                    (pane as CommandEventArgs).CloseReference = service;
                }
            }
        }
        public PaneQueue DeleteIcon
        {
            get { return pane; }
            set
            {
                // Runs only when the reference comparison passes the looked-up test; a
                // CommandEventArgs is written as its CloseReference, any other pane as its
                // ShowToolbox, and a null pane stores null.
                if ((ReferenceEquals(pane, value) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(68873)) {
                    pane = value;
                    if (pane == null) CloseReference[DomainList.outputMap] = null;
                    else {
                        CommandEventArgs a = pane as CommandEventArgs;
                        if (a != null) CloseReference[DomainList.outputMap] = a.CloseReference;
                        else CloseReference[DomainList.outputMap] = pane.ShowToolbox;
                    }
                }
            }
        }
    }
}
