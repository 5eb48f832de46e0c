/*
 * Value objects of the emptyEntry kind that write the same fixed text their ToString returns.
 * ClientContext keeps that kind but writes nothing.
 */
namespace IXVAVIK.Applications.PDFXplorer {
    using System;
    
    public class DialogLayout : IconType {
        private static DialogLayout rootPath;
        public DialogLayout() {
            lineSet = FunctionEditor.emptyEntry;
        }
        /// <summary>
        /// Created on the first read and then reused, so later reads return the same instance.
        /// </summary>
        internal static DialogLayout SortTextFile {
            get {
                if (rootPath == null) {
                    rootPath = new DialogLayout();
                }
                return rootPath;
            }
        }
        public override String ToString() {
            return "(4) < (5)";
        }
        internal override void ViewContext(BuilderFactory context, Int64 objectNumber) {
            IconFactory.ListImage(context.AttachToolbar, "(4) < (5)");
        }
        /// <summary>
        /// Any DialogLayout matches, ClientContext included, while null or other types give false.
        /// </summary>
        protected internal override Boolean UnregisterActivity(IconType other) {
            DialogLayout x = other as DialogLayout;
            return x != null;
        }
    }
    public class ClientContext : DialogLayout {
        internal ClientContext() { }
        /// <summary>
        /// Created eagerly when the class is first used, unlike the lazily created instance in
        /// DialogLayout.
        /// </summary>
        private static ClientContext queryDisposed = new ClientContext();
        internal static ClientContext TestStub {
            get { return queryDisposed; }
        }
        internal override void ViewContext(BuilderFactory context, Int64 objectNumber) { }
    }
}
