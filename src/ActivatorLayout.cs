/*
 * Wraps an AddinTable in a TemplateConverter so two of its values can be read and written through
 * this object. Each write stores the value on the table and then calls the base EditMethod with an
 * Addin code and a null argument, even when the value has not changed.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    public class ActivatorLayout : TemplateConverter
    {
        private AddinTable queryDisposed;
        public ActivatorLayout(AddinTable target) : base(target)
        {
            this.queryDisposed = target;
            // The inherited urlAvailable flag is set from a looked-up integer, and any nonzero
            // result makes it true.
            this.urlAvailable = LineTableEditorAttribute.AllocateDockingPane(80682) != 0;
        }

        public PartitionStack EditStream
        {
            get
            {
                return this.queryDisposed.RegisterEditor;
            }
            set
            {
                this.queryDisposed.RegisterEditor = value;
                base.EditMethod((Addin)LineTableEditorAttribute.AllocateDockingPane(80674), (object)null);
            }
        }
        public ContextSet Resolve
        {
            get
            {
                return this.queryDisposed.DisableActivity;
            }
            set
            {
                this.queryDisposed.DisableActivity = value;
                base.EditMethod((Addin)LineTableEditorAttribute.AllocateDockingPane(80678), (object)null);
            }
        }
    }
}
