using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Event data raised when a font resource needs a substitute; the host may supply a new font or
    /// a replacement name.
    /// </summary>
    public class DeviceEditor : EventArgs
    {
        #region Fields
        private GroupOptions resources;
        private StubToken name;
        private bool handled;
        private ImageLayout font;
        private StubToken replacementName;
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceEditor"/> class.
        /// </summary>
        /// <param name="resources">The resource dictionary.</param>
        /// <param name="name">The resource name.</param>
        internal DeviceEditor(GroupOptions resources, StubToken name)
        {
            this.resources = resources;
            this.name = name;
            // The replacement name starts out equal to the original, so leaving it unset keeps the
            // same name.
            this.replacementName = name;
            this.handled = LineTableEditorAttribute.AllocateDockingPane(30864) != 0;
        }

        #region Properties
        /// <summary>
        /// Gets the resource dictionary to which the font belongs.
        /// </summary>
        /// <value>The resource dictionary.</value>
        public GroupOptions BuildAssembly
        {
            get
            {
                return this.resources;
            }
        }

        /// <summary>
        /// Gets the summary of the font.
        /// </summary>
        /// <value>The font summary.</value>
        public StubToken AllocateSymbol
        {
            get
            {
                return this.name;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating need for a font.
        /// </summary>
        /// <value>true if skip should be done; otherwise, false.</value>
        internal bool ShowToolbox
        {
            get { return this.handled; }
            set { this.handled = value; }
        }

        /// <summary>
        /// Gets or sets new font.
        /// </summary>
        /// <value>The font.</value>
        public ImageLayout PublishTreeNode
        {
            get
            {
                return this.font;
            }

            set
            {
                this.font = value;
                // Assigning a font marks the event as handled.
                this.handled = LineTableEditorAttribute.AllocateDockingPane(30856) != 0;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating the font summary to use as replacement
        /// for an unknown font for which no substitution font was supplied.
        /// </summary>
        /// <value>The substitution font summary.</value>
        public StubToken AttachToolbar
        {
            get
            {
                return this.replacementName;
            }
            set
            {
                // A null replacement name is rejected, so the property never holds null.
                if (value == null)
                {
                    throw new ArgumentNullException(ToolboxStream.ListImage(39960));
                }

                this.replacementName = value;
                this.handled = LineTableEditorAttribute.AllocateDockingPane(30860) != 0;
            }
        }
        #endregion
    }
}
