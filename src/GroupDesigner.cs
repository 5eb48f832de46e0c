/*
 * Numbered objects for a writer driven by BuilderFactory. PublishTreeNode identifies the current
 * pass, and each object compares it with the pass it last handled so that it acts once per pass.
 * GroupDesigner wraps another IconType and takes an object number from a running counter. When
 * written, it records its offset in FormatTreeNode, writes the number and marker bytes, and
 * delegates the body to the wrapped object. LineDictionary writes stream content through its
 * cancelToken callback and stores the measured length in a ContextHelper, and ProcessHelper holds
 * a non-empty name.
 */
namespace IXVAVIK.Applications.PDFXplorer {
    using System;
    using System.IO;
    using System.ComponentModel;
    using System.Globalization;
    
    internal class GroupDesigner : IconType, MemoryType/*!*/ {
        private IconType/*!*/ propStoreHandle;
        private Int64 objectNumber;
        private Int64 urlAvailable;
        /// <summary>
        /// These three fields hold the last pass in which this object was numbered, written and
        /// seen. Each starts at 0, so a factory whose PublishTreeNode is 0 counts as already
        /// handled for all three.
        /// </summary>
        private Int32 numberedPass;
        private Int32 writtenPass;
        private Int32 seenPass;
        internal GroupDesigner(IconType value) : base() {
            lineSet = FunctionEditor.cloudCaption;
            propStoreHandle = value;
        }
        internal IconType ReplacePlugin {
            get { return propStoreHandle; }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Int64 SelectServer {
            get { return JoinTreeNode; }
            // The setter ignores its value, so the number changes only through JoinTreeNode,
            // SaveDevice or SortFile.
            set { }
        }
        internal Int64 JoinTreeNode {
            get { return objectNumber; }
            set { objectNumber = value; }
        }
        internal Int64 AllocateMemory {
            get { return urlAvailable; }
            set { urlAvailable = value; }
        }
        /// <summary>
        /// Assigns a number only on the first call of a pass and advances the counter by 8.
        /// Example: counter 40 in a new pass sets the number to 40 and returns 48, and a second
        /// call in that pass with 48 returns 48 unchanged.
        /// </summary>
        internal Int64 SaveDevice(BuilderFactory factory, Int64 counter) {
            if (factory.PublishTreeNode != numberedPass) {
                numberedPass = factory.PublishTreeNode;
                objectNumber = counter;
                counter += 8;
            }
            return counter;
        }
        /// <summary>
        /// Marks this object as seen in the current pass and returns whether it already was. The
        /// first call in a pass returns false and later calls return true.
        /// </summary>
        public Boolean DisposeProject(Object activeUri) {
            BuilderFactory/*!*/ bs = activeUri as BuilderFactory;
            Boolean t = seenPass == bs.PublishTreeNode;
            seenPass = bs.PublishTreeNode;
            return t;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Int64 ListPciture(Object activeUri, Int64 firstNames) {
            return SaveDevice(activeUri as BuilderFactory, firstNames);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Int64 SortFile(Object activeUri, Int64 firstNames) {
            numberedPass = (activeUri as BuilderFactory).PublishTreeNode;
            objectNumber = firstNames;
            return (firstNames += 8);
        }
        /// <summary>
        /// Writes at most once per pass. The firstNames argument is ignored in favour of the
        /// assigned objectNumber.
        /// </summary>
        internal override void ViewContext(BuilderFactory context, Int64 firstNames) {
            if (context.PublishTreeNode != writtenPass) {
                writtenPass = context.PublishTreeNode;
                // The offset is recorded before any byte is written, so it points at the start of
                // this object's output.
                context.FormatTreeNode[objectNumber] = context.AttachToolbar.Position;
                Stream/*!*/ y = context.AttachToolbar;
                IconFactory.DisconnectFile(y, new Int64[1] {
                    objectNumber
                });
                context.AttachToolbar.Write(IconType.uriInstance, 0, IconType.categoryInstance);
                ReplacePlugin.ViewContext(context, objectNumber);
                context.AttachToolbar.Write(IconType.uriDisposed, 0, IconType.activeColor);
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void RegisterToolbar(Object activeUri, Int64 firstNames) {
            ViewContext(activeUri as BuilderFactory, firstNames);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenConnection(Object activeUri, Int64 firstNames) {
            ViewContext(activeUri as BuilderFactory, firstNames);
        }
    }
    internal class LineDictionary : PcitureLayout {
        protected Stream lastKeywords;
        private Boolean captionCount;
        internal PluginConverter cancelToken;
        /// <summary>
        /// Stores a GroupDesigner around a fresh ContextHelper under DomainList.rootMessage.
        /// OpenConnection later sets that helper to the length of the written content.
        /// </summary>
        internal LineDictionary(Stream stream, Boolean ownsStream) : base() {
            lastKeywords = stream;
            captionCount = ownsStream;
            ContextHelper a = new ContextHelper();
            GroupDesigner b = new GroupDesigner(a);
            this[DomainList.rootMessage] = b;
        }
        internal Boolean DetachOptions {
            get { return captionCount; }
            set { captionCount = value; }
        }
        public override String ToString() {
            return String.Format(CultureInfo.InvariantCulture, "{0} PCI={1}\r\n{2}", JoinTreeNode, AllocateMemory, base.ToString());
        }
        internal override void ViewContext(BuilderFactory context, Int64 objectNumber) {
            // Writes only when EditStub is set or the context's BuildSymbol is off, and only once
            // per pass as tracked by generatorMap.
            if ((EditStub || !context.BuildSymbol) && context.PublishTreeNode != generatorMap) {
                OpenConnection(context, objectNumber);
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenConnection(Object activeUri, Int64 firstNames) {
            BuilderFactory/*!*/ bs = activeUri as BuilderFactory;
            generatorMap = bs.PublishTreeNode;
            bs.FormatTreeNode[JoinTreeNode] = bs.AttachToolbar.Position;
            Stream/*!*/ bw = bs.AttachToolbar;
            IconFactory.DisconnectFile(bw, new Int64[1] {
                JoinTreeNode,
            });
            bs.AttachToolbar.Write(IconType.uriInstance, 0, IconType.categoryInstance);
            UncheckOptions(bs, JoinTreeNode);
            bs.AttachToolbar.Write(IconType.childValues, 0, IconType.childLog);
            // u and bb bracket the bytes written by cancelToken. When cancelToken is null they are
            // equal and the stored length is 0.
            Int64 u = bs.AttachToolbar.Position;
            if (cancelToken != null) {
                cancelToken(lastKeywords, bs, JoinTreeNode);
            }
            Int64 bb = bs.AttachToolbar.Position;
            bs.AttachToolbar.Write(IconType.firstMessage, 0, IconType.previousOptions);
            bs.AttachToolbar.Write(IconType.uriDisposed, 0, IconType.activeColor);
            GroupDesigner m = this[DomainList.rootMessage] as GroupDesigner;
            ContextHelper x = m.ReplacePlugin as ContextHelper;
            // Example: u at 1000 and bb at 1350 store 350, which excludes the marker bytes written
            // before u and after bb.
            x.ExitPciture = bb - u;
            if (captionCount) {
                lastKeywords.Dispose();
            }
        }
    }
    internal class ProcessHelper : IconType {
        private String name;
        internal ProcessHelper() {
            lineSet = FunctionEditor.keywordEntry;
        }
        internal ProcessHelper(String name) : this() {
            ExitPciture = name;
        }
        internal String ExitPciture {
            get {
                return name;
            }
            set {
                // An empty name is rejected like null, both with ArgumentNullException. The
                // default constructor leaves the name null, so ToString returns null until a name
                // is set.
                if (value == null || value.Length == 0) {
                    throw new ArgumentNullException("value");
                }
                name = value;
            }
        }
        public override String ToString() {
            return name;
        }
        internal override void ViewContext(BuilderFactory context, Int64 objectNumber) {
            IconFactory.ListImage(context.AttachToolbar, ToString());
        }
        protected internal override Boolean UnregisterActivity(IconType other) {
            ProcessHelper a = other as ProcessHelper;
            if (a == null) {
                return false;
            }
            return a.ExitPciture == ExitPciture;
        }
    }
}
