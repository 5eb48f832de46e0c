namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// This is a boolean PDF object with two shared instances created in the static constructor.
    /// </summary>
    public class FormOptions : IconType
    {
        private static FormOptions categoryAvailable;
        private static FormOptions lastSyncObject;
        private bool boolValue;

        public FormOptions()
        {
            lineSet = (FunctionEditor)LineTableEditorAttribute.AllocateDockingPane(1891587);
        }

        public FormOptions(bool value) : this()
        {
            boolValue = value;
        }

        static FormOptions()
        {
            // These objects are created eagerly, so the lazy checks in the properties only matter
            // if a field is later reset to null.
            categoryAvailable = new FormOptions(LineTableEditorAttribute.AllocateDockingPane(1891591) != 0);
            lastSyncObject = new FormOptions(LineTableEditorAttribute.AllocateDockingPane(1891595) != 0);
        }

        /// <summary>
        /// Obtains the first shared <see cref="FormOptions"/> object, creating it when it is missing.
        /// </summary>
        public static FormOptions ViewTreeNode
        {
            get
            {
                // The check and creation are not locked, so concurrent first use could create two
                // instances.
                if (categoryAvailable == null)
                {
                    categoryAvailable = new FormOptions(LineTableEditorAttribute.AllocateDockingPane(1891575) != 0);
                }

                return categoryAvailable;
            }
        }

        /// <summary>
        /// Obtains the second shared <see cref="FormOptions"/> object, creating it when it is missing.
        /// </summary>
        public static FormOptions TestPciture
        {
            get
            {
                if (lastSyncObject == null)
                {
                    lastSyncObject = new FormOptions(LineTableEditorAttribute.AllocateDockingPane(1891579) != 0);
                }

                return lastSyncObject;
            }
        }

        /// <summary>
        /// Obtain or set the primitive <see cref="bool"/> value for the current <see cref="FormOptions"/> instance.
        /// </summary>
        public bool ExitPciture
        {
            /// <summary>
            /// Gets the primitive <see cref="bool"/> value for the current <see cref="FormOptions"/> instance.
            /// </summary>
            get
            {
                return boolValue;
            }

            /// <summary>
            /// Sets the primitive <see cref="bool"/> value for the current <see cref="FormOptions"/> instance.
            /// </summary>
            set
            {
                boolValue = value;
                // Changing the value also calls ShowServer. This also affects the shared
                // instances, whose value is visible to every user of them.
                ShowServer();
            }
        }

        /// <summary>
        /// Returns a human readable <see langword="string"/> representation of the primitive boolean value for the current <see cref="FormOptions"/> instance.
        /// </summary>
        /// <returns>A <see langword="string"/> value.</returns>
        public override string ToString()
        {
            return boolValue ? ToolboxStream.ListImage(14704) : ToolboxStream.ListImage(14693);
        }

        /// <summary>
        /// Writes the PDF representation of the current <see cref="FormOptions"/> object to the output stream of the specified context.
        /// </summary>
        /// <param name="context">A <see cref="BuilderFactory"/> holding the PDF document data stream to output the object to.</param>
        /// <param name="objectNumber">The number of the object being written.</param>
        internal override void ViewContext(BuilderFactory context, long objectNumber)
        {
            // This writes the same text as ToString.
            IconFactory.ListImage(context.AttachToolbar, boolValue ? ToolboxStream.ListImage(14704) : ToolboxStream.ListImage(14693));
        }

        protected internal override bool UnregisterActivity(IconType other)
        {
            FormOptions value = other as FormOptions;
            if (value == null)
            {
                // Values of another type never match.
                return LineTableEditorAttribute.AllocateDockingPane(1891583) != 0;
            }

            return value.ExitPciture == ExitPciture;
        }

        internal override IconType TogglePackage()
        {
            // A fresh instance is returned, never a shared one, so changing the copy leaves the
            // shared objects untouched.
            return new FormOptions(boolValue);
        }
    }
}
