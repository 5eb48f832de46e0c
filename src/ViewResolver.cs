/*
 * Wraps a byte array as an IconType value. ToString builds a text form from each byte. ViewContext
 * writes the bytes to the context's output after passing them through the context's CloseReference
 * with the object number. TogglePackage makes a new instance over the same array.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    using System;
    using System.Text;

    public class ViewResolver : IconType
    {
        private byte[] outputAvailable;

        public ViewResolver()
        {
            lineSet = (FunctionEditor)LineTableEditorAttribute.AllocateDockingPane(1891571);
        }

        public ViewResolver(byte[] data) : this()
        {
            outputAvailable = data;
        }

        /// <summary>
        /// Obtain or set the <see cref="Byte"/> array containing the binary data for the current <see cref="ViewResolver"/> object.
        /// </summary>
        public byte[] ExitPciture
        {
            /// <summary>
            /// Gets the <see cref="byte"/> array containing the binary data for the current <see cref="ViewResolver"/> object.
            /// </summary>
            get
            {
                return outputAvailable;
            }

            /// <summary>
            /// Sets the <see cref="byte"/> array containing the binary data for the current <see cref="ViewResolver"/> object.
            /// </summary>
            set
            {
                // The array reference is stored as given, so later changes to the caller's array
                // show through this object.
                outputAvailable = value;
            }
        }

        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            // A null array gives just the two fixed strings with nothing between them.
            if (outputAvailable != null)
            {
                for (int i = LineTableEditorAttribute.AllocateDockingPane(1891523); i < outputAvailable.Length; i += LineTableEditorAttribute.AllocateDockingPane(1891527))
                {
                    builder.AppendFormat(ToolboxStream.ListImage(432246), outputAvailable[i]);
                }
            }

            return ToolboxStream.ListImage(4837) + builder.ToString() + ToolboxStream.ListImage(4821);
        }

        internal override void ViewContext(BuilderFactory context, long objectNumber)
        {
            string digits = ToolboxStream.ListImage(521403);
            int digit = LineTableEditorAttribute.AllocateDockingPane(1891531);
            // The bytes written are whatever CloseXmlFile returns for this object number, not
            // outputAvailable itself, and a null result leaves only the opening and closing bytes.
            byte[] data = context.CloseReference.CloseXmlFile(outputAvailable, (int)objectNumber, LineTableEditorAttribute.AllocateDockingPane(1891535));
            context.AttachToolbar.WriteByte((byte)LineTableEditorAttribute.AllocateDockingPane(1891539));
            if (data != null)
            {
                for (int i = LineTableEditorAttribute.AllocateDockingPane(1891543); i < data.Length; i += LineTableEditorAttribute.AllocateDockingPane(1891559))
                {
                    // Each byte becomes two characters. A shift and a mask pick the first index
                    // into digits, and a second mask picks the next, so every index these can
                    // produce must fall within the length of digits.
                    digit = data[i] >> LineTableEditorAttribute.AllocateDockingPane(1891547) & LineTableEditorAttribute.AllocateDockingPane(1891551);
                    context.AttachToolbar.WriteByte((byte)digits[digit]);
                    digit = data[i] & LineTableEditorAttribute.AllocateDockingPane(1891555);
                    context.AttachToolbar.WriteByte((byte)digits[digit]);
                }
            }

            context.AttachToolbar.WriteByte((byte)LineTableEditorAttribute.AllocateDockingPane(1891563));
        }

        protected internal override bool UnregisterActivity(IconType other)
        {
            // Returns the same constant whatever other is, so neither the type of other nor any
            // array contents play a part in the result.
            return LineTableEditorAttribute.AllocateDockingPane(1891567) != 0;
        }

        internal override IconType TogglePackage()
        {
            // The copy gets the same array reference, so changing bytes through either object
            // shows in both.
            return new ViewResolver(outputAvailable);
        }
    }
}
