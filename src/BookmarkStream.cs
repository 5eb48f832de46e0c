/*
 * Settings object that keeps its state in the CloseReference dictionary: the public constructor
 * tags it with captionCache under activeUrl, and the properties read by ListImage keys with
 * defaults and write under rootOptions and previousLog.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    public class BookmarkStream : FunctionSettings
    {
        public BookmarkStream() : base((ContextFactory)LineTableEditorAttribute.AllocateDockingPane(68893))
        {
            CloseReference[DomainList.activeUrl] = (IconType)DomainList.captionCache;
        }
        internal BookmarkStream(PaneScope node, System.Collections.Generic.Dictionary<PaneScope, FunctionSettings> registry) : base((ContextFactory)LineTableEditorAttribute.AllocateDockingPane(68897), node, registry)
        {
        }
        public string OpenDockingPane
        {
            get { return CloseReference.RebuildXmlFile(ToolboxStream.ListImage(48437), ""); }
            set { CloseReference[DomainList.rootOptions] = new SelectionResolver(value); }
        }
        public bool CopyIcon
        {
            // A missing entry falls back to the looked-up constant, which reads as true when it is
            // nonzero.
            get { return CloseReference.DeleteRegistry(ToolboxStream.ListImage(49027), LineTableEditorAttribute.AllocateDockingPane(68889) != 0); }
            set { CloseReference[DomainList.previousLog] = new FormOptions(value); }
        }
    }
}
