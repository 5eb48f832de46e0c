/*
 * Wraps a StoreTree in a TemplateConverter. Reads pass straight through to the tree, and writes
 * are followed by a base EditMethod call that carries an Addin code and a null argument.
 */
using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    public class DomainInvoker : TemplateConverter
    {
        private StoreTree uriInstance;
        public DomainInvoker(StoreTree target) : base(target)
        {
            this.uriInstance = target;
            this.urlAvailable = LineTableEditorAttribute.AllocateDockingPane(80714) != 0;
        }

        public string RegisterToolbar
        {
            get
            {
                return this.uriInstance.DisconnectForm;
            }
            set
            {
                // Strings are compared by value, so assigning the text already held stores nothing
                // and sends no EditMethod notice; the two PartitionStack setters below notify on
                // every write.
                if (value != this.RegisterToolbar)
                {
                    this.uriInstance.DisconnectForm = value;
                    base.EditMethod((Addin)LineTableEditorAttribute.AllocateDockingPane(80686), (object)null);
                }
            }
        }
        public PartitionStack EditStream
        {
            get
            {
                return this.uriInstance.RegisterEditor;
            }
            set
            {
                this.uriInstance.RegisterEditor = value;
                base.EditMethod((Addin)LineTableEditorAttribute.AllocateDockingPane(80690), (object)null);
            }
        }
        public PartitionStack BatchBuildToolbox
        {
            get
            {
                return this.uriInstance.BuildLine;
            }
            set
            {
                this.uriInstance.BuildLine = value;
                base.EditMethod((Addin)LineTableEditorAttribute.AllocateDockingPane(80694), (object)null);
            }
        }
        public XmlFileLoader RemoveBookmark
        {
            get
            {
                return this.uriInstance.UpdateActivity;
            }
            set
            {
                if (value == null)
                {
                    throw new System.ArgumentNullException(ToolboxStream.ListImage(371236));
                }
                // The setter does not write UpdateActivity on the tree. Instead it sets the
                // inherited ExitMemory to a ProcessLayout built from the loader's
                // AllocateDockingPane and DisconnectFile values plus two looked-up numbers, so the
                // getter returns the tree's own UpdateActivity, which is not necessarily the value
                // assigned.
                this.ExitMemory = new ProcessLayout(value.AllocateDockingPane, value.DisconnectFile, LineTableEditorAttribute.BuildAssembly(80698), LineTableEditorAttribute.BuildAssembly(80706));
            }
        }
    }
}
