/*
 * Settings object whose public constructor tags CloseReference with idLength under activeUrl.
 * BuildSymbol and EnablePage cache an object in a field and mirror part of it into CloseReference,
 * storing null there when they are set to null.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    public class MethodQueue : FunctionSettings
    {
        /// <summary>
        /// Both fields are set only by their property setters, so after the internal constructor
        /// they read null even when CloseReference holds entries.
        /// </summary>
        DirectoryOptions outputAvailable = null;
        DriveResolver categoryAvailable = null;

        public MethodQueue() : base((ContextFactory)LineTableEditorAttribute.AllocateDockingPane(68865))
        {
            CloseReference[DomainList.activeUrl] = (IconType)DomainList.idLength;
        }
        internal MethodQueue(PaneScope dictionary, System.Collections.Generic.Dictionary<PaneScope, FunctionSettings> cache) : base((ContextFactory)LineTableEditorAttribute.AllocateDockingPane(68869), dictionary, cache)
        {
        }
        public DirectoryOptions BuildSymbol
        {
            get { return outputAvailable; }
            set
            {
                outputAvailable = value;
                // BuildSymbol and DisablePage share the addressLength entry, so whichever setter
                // runs last decides what is stored, and DisablePage leaves outputAvailable as it
                // was.
                if (value != null) CloseReference[DomainList.addressLength] = value.ShowToolbox;
                else CloseReference[DomainList.addressLength] = null;
            }
        }
        public int DisablePage
        {
            get { return CloseReference.PrintQueue(ToolboxStream.ListImage(48860), LineTableEditorAttribute.AllocateDockingPane(68849)); }
            set
            {
                // The number is stored only when its comparison with a looked-up bound passes the
                // looked-up test; otherwise the entry is set to null.
                if ((value < LineTableEditorAttribute.AllocateDockingPane(68853) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(68857)) CloseReference[DomainList.addressLength] = new ContextHelper(value);
                else CloseReference[DomainList.addressLength] = null;
            }
        }
        public string Reduce
        {
            get { return CloseReference.RebuildXmlFile(ToolboxStream.ListImage(48860), ""); }
        }
        public DriveResolver EnablePage
        {
            get { return categoryAvailable; }
            set
            {
                categoryAvailable = value;
                if (categoryAvailable != null) CloseReference[DomainList.lastId] = categoryAvailable.LoadClient;
                else CloseReference[DomainList.lastId] = null;
            }
        }
    }
}
