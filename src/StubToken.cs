/*
 * Text values of the textEntry kind. StubToken validates its text, raises the change event when
 * the text is set, and writes it through PaneLoader.BuildAssembly. ConditionLoader writes the text
 * as is, and EditorList writes nothing.
 */
namespace IXVAVIK.Applications.PDFXplorer {
    using System;
    
    public class StubToken : IconType {
        protected String outputAvailable;
        public StubToken() {
            lineSet = FunctionEditor.textEntry;
        }
        public StubToken(String text) : this() {
            ExitPciture = text;
        }
        public String ExitPciture {
            get {
                return outputAvailable;
            }
            set {
                // Null and empty text throw ArgumentNullException, and text starting with the
                // prefix below throws ArgumentException, both before the field changes. The
                // default constructor leaves the text null.
                if (value == null || value.Length == 0) {
                    throw new ArgumentNullException("value");
                }
                if (value.StartsWith("returnType")) {
                    throw new ArgumentException("<!-- Invalid comment format -->");
                }
                outputAvailable = value;
                ShowServer();
            }
        }
        public override String ToString() {
            return outputAvailable;
        }
        internal override void ViewContext(BuilderFactory context, Int64 objectNumber) {
            IconFactory.ListImage(context.AttachToolbar, PaneLoader.BuildAssembly(outputAvailable, true));
        }
        protected internal override Boolean UnregisterActivity(IconType other) {
            StubToken a = other as StubToken;
            if (a == null) {
                return false;
            }
            return a.ExitPciture == ExitPciture;
        }
        /// <summary>
        /// The copy goes through the validating constructor, so it raises the change event on the
        /// new object, which has no subscribers yet.
        /// </summary>
        internal override IconType TogglePackage() {
            return new StubToken(outputAvailable);
        }
        public override bool Equals(object obj) {
            StubToken m;
            m = obj as StubToken;
            if (m == null) {
                return false;
            }
            else {
                // String.CompareTo is a culture-sensitive comparison, while UnregisterActivity
                // compares with ==, which is ordinal.
                return outputAvailable.CompareTo(m.ExitPciture) == 0;
            }
        }
        public override int GetHashCode() {
            return outputAvailable.GetHashCode();
        }
    }
    internal class ConditionLoader : StubToken {
        public ConditionLoader(string text) : base(text) { }
        /// <summary>
        /// Writes the raw text, without the BuildAssembly step that StubToken applies.
        /// </summary>
        internal override void ViewContext(BuilderFactory context, Int64 objectNumber) {
            IconFactory.ListImage(context.AttachToolbar, outputAvailable);
        }
    }
    internal class EditorList : StubToken {
        internal EditorList(String text) : base(text) { }
        internal override void ViewContext(BuilderFactory context, Int64 objectNumber) { }
    }
}
