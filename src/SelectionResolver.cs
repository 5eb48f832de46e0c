/*
 * Holds a text value together with optional raw bytes and writes them as a delimited byte string
 * in which certain byte values are escaped. Raw bytes take priority over the text when writing,
 * and assigning ExitPciture discards them. ViewContext passes the bytes through
 * context.CloseReference.CloseXmlFile with the object number, then UnregisterXmlFile writes an
 * opening byte, the escaped content and a closing byte. Equality looks at the text only, and
 * TogglePackage produces an independent copy.
 */
using System.ComponentModel;

namespace IXVAVIK.Applications.PDFXplorer
{
    public class SelectionResolver : IconType
    {
        public SelectionResolver()
        {
            // Every constructor chains here, so each instance carries the same lineSet kind.
            base.lineSet = FunctionEditor.serverConnection;
        }

        public SelectionResolver(string text) : this()
        {
            this.text = text;
        }

        /// <summary>
        /// Leaves text null, so ToString returns null and equality compares null text.
        /// </summary>
        internal SelectionResolver(byte[] bytes) : this()
        {
            this.colorCount = bytes;
        }

        public string ExitPciture
        {
            get
            {
                return this.text;
            }
            set
            {
                // Clearing the bytes makes the next write use the new text instead of stale bytes;
                // ShowServer runs after both fields are updated.
                this.text = value;
                this.colorCount = null;
                this.ShowServer();
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public byte[] OpenStream
        {
            get
            {
                return this.colorCount;
            }
            // Leaves the text alone, so text and bytes can disagree; the bytes win when writing.
            internal set
            {
                this.colorCount = value;
            }
        }

        public override string ToString()
        {
            return this.text;
        }

        internal override void ViewContext(BuilderFactory context, long objectNumber)
        {
            // Falls back to ConfigOptions.DisconnectFile on the text when no raw bytes are held; a
            // null result skips CloseXmlFile and writes only the delimiters.
            byte[] bytes = this.colorCount ?? ConfigOptions.DisconnectFile(this.text);
            if (bytes != null)
            {
                bytes = context.CloseReference.CloseXmlFile(bytes, (int)objectNumber, LineTableEditorAttribute.AllocateDockingPane(1892455));
            }
            this.UnregisterXmlFile(context.AttachToolbar, bytes);
        }

        /// <summary>
        /// The output stream must be non-null; null content still produces the opening and closing
        /// bytes.
        /// </summary>
        internal void UnregisterXmlFile(global::System.IO.Stream output, byte[] content)
        {
            output.WriteByte((byte)LineTableEditorAttribute.AllocateDockingPane(1892459));
            if (content != null)
            {
                for (int i = LineTableEditorAttribute.AllocateDockingPane(1892463); i < content.Length; i += LineTableEditorAttribute.AllocateDockingPane(1892563))
                {
                    // Each of eight specific byte values is replaced by a two-byte sequence, and
                    // every other byte is copied unchanged.
                    if (content[i] == LineTableEditorAttribute.AllocateDockingPane(1892467))
                    {
                        output.WriteByte((byte)LineTableEditorAttribute.AllocateDockingPane(1892471));
                        output.WriteByte((byte)LineTableEditorAttribute.AllocateDockingPane(1892475));
                    }
                    else if (content[i] == LineTableEditorAttribute.AllocateDockingPane(1892479))
                    {
                        output.WriteByte((byte)LineTableEditorAttribute.AllocateDockingPane(1892483));
                        output.WriteByte((byte)LineTableEditorAttribute.AllocateDockingPane(1892487));
                    }
                    else if (content[i] == LineTableEditorAttribute.AllocateDockingPane(1892491))
                    {
                        output.WriteByte((byte)LineTableEditorAttribute.AllocateDockingPane(1892495));
                        output.WriteByte((byte)LineTableEditorAttribute.AllocateDockingPane(1892499));
                    }
                    else if (content[i] == LineTableEditorAttribute.AllocateDockingPane(1892503))
                    {
                        output.WriteByte((byte)LineTableEditorAttribute.AllocateDockingPane(1892507));
                        output.WriteByte((byte)LineTableEditorAttribute.AllocateDockingPane(1892511));
                    }
                    else if (content[i] == LineTableEditorAttribute.AllocateDockingPane(1892515))
                    {
                        output.WriteByte((byte)LineTableEditorAttribute.AllocateDockingPane(1892519));
                        output.WriteByte((byte)LineTableEditorAttribute.AllocateDockingPane(1892523));
                    }
                    else if (content[i] == LineTableEditorAttribute.AllocateDockingPane(1892527))
                    {
                        output.WriteByte((byte)LineTableEditorAttribute.AllocateDockingPane(1892531));
                        output.WriteByte((byte)LineTableEditorAttribute.AllocateDockingPane(1892535));
                    }
                    else if (content[i] == LineTableEditorAttribute.AllocateDockingPane(1892539))
                    {
                        output.WriteByte((byte)LineTableEditorAttribute.AllocateDockingPane(1892543));
                        output.WriteByte((byte)LineTableEditorAttribute.AllocateDockingPane(1892547));
                    }
                    else if (content[i] == LineTableEditorAttribute.AllocateDockingPane(1892551))
                    {
                        output.WriteByte((byte)LineTableEditorAttribute.AllocateDockingPane(1892555));
                        output.WriteByte((byte)LineTableEditorAttribute.AllocateDockingPane(1892559));
                    }
                    else
                    {
                        output.WriteByte(content[i]);
                    }
                }
            }
            output.WriteByte((byte)LineTableEditorAttribute.AllocateDockingPane(1892567));
        }

        protected internal override bool UnregisterActivity(IconType other)
        {
            SelectionResolver selectionResolver = other as SelectionResolver;
            if (selectionResolver == null)
            {
                // Objects of another type give a fixed result.
                return LineTableEditorAttribute.AllocateDockingPane(1892571) != 0;
            }
            // Raw bytes are ignored here, so two instances with the same text but different bytes
            // compare equal, and two bytes-only instances (null text) also compare equal.
            return selectionResolver.ExitPciture == this.ExitPciture;
        }

        /// <summary>
        /// The copy takes the string and a copy of any raw bytes.
        /// </summary>
        internal override IconType TogglePackage()
        {
            // The string constructor bypasses the ExitPciture setter, so ShowServer is not called
            // and the bytes assigned next are not cleared.
            SelectionResolver copy = new SelectionResolver(this.text);
            copy.colorCount = this.colorCount == null ? null : (byte[])this.colorCount.Clone();
            return copy;
        }

        private string text;

        private byte[] colorCount;
    }
}
