namespace IXVAVIK.Applications.PDFXplorer {
	using System;
	using System.Collections.Generic;

    /// <summary>
    /// A fragment of text in one font. Subclasses trim, measure, wrap, write and split it.
    /// EnablePage tells the writing direction of the fragment: activeUri left to right, firstNames
    /// right to left, and sessionToken neither (no letter of either kind, such as spaces or digits).
    /// </summary>
    internal abstract class DialogSet
    {
        protected internal string lastSyncObject;
        protected internal PluginTable userDataSet;
        protected internal ConditionCollection outputAvailable;

        internal DialogSet(string text, PluginTable font)
        {
            this.lastSyncObject = text ?? "";
            this.userDataSet = font;
        }

        /// <summary>
        /// The kind of fragment, such as a run of text or a break.
        /// </summary>
        internal ConditionCollection DisablePage
        {
            get { return this.outputAvailable; }
            set { this.outputAvailable = value; }
        }

        internal string DeleteIcon
        {
            get { return this.lastSyncObject; }
        }

        /// <summary>
        /// True for a fragment made only of white space, which can be dropped at a line end or
        /// widened to justify a line.
        /// </summary>
        internal bool Reduce
        {
            get { return this.lastSyncObject.Length != 0 && this.lastSyncObject.Trim().Length == 0; }
        }

        /// <summary>
        /// Right to left when the fragment holds a right-to-left letter, left to right when it
        /// holds another letter, and neither otherwise.
        /// </summary>
        internal TemplateStream EnablePage
        {
            get
            {
                bool letter = false;
                for (int i = 0; i < this.lastSyncObject.Length; i++)
                {
                    if (IsRightToLeft(this.lastSyncObject[i]))
                        return TemplateStream.firstNames;
                    if (char.IsLetter(this.lastSyncObject[i]))
                        letter = true;
                }
                return letter ? TemplateStream.activeUri : TemplateStream.sessionToken;
            }
        }

        /// <summary>
        /// Letters of the scripts written right to left: Hebrew, Arabic, Syriac, Thaana, N'Ko and
        /// the Hebrew and Arabic presentation forms.
        /// </summary>
        private static bool IsRightToLeft(char c)
        {
            return (c >= '\u0590' && c <= '\u08FF') ||
                (c >= '\uFB1D' && c <= '\uFDFF') ||
                (c >= '\uFE70' && c <= '\uFEFF');
        }

        /// <summary>
        /// Makes the fragment for a whole text: a ViewManager when the text holds right-to-left
        /// letters, so callers can put its pieces in right-to-left order, and an ActionList
        /// otherwise.
        /// </summary>
        internal static DialogSet CopyIcon(string activeUri, PluginTable font, DatabaseSettings sessionToken)
        {
            string text = activeUri ?? "";
            for (int i = 0; i < text.Length; i++)
            {
                if (IsRightToLeft(text[i]))
                    return new ViewManager(text, font);
            }
            return new ActionList(text, font);
        }

        internal abstract void ShowToolbox(char[] activeUri);

        internal abstract void PublishTreeNode(char[] activeUri);

        /// <summary>
        /// The width of the fragment.
        /// </summary>
        internal abstract double AttachToolbar(bool activeUri);

        internal abstract PcitureOptions CloseReference(CommandType activeUri);

        internal abstract bool FormatTreeNode(System.IO.Stream activeUri, byte[] firstNames, byte[] sessionToken, double outputAvailable);

        internal abstract List<DialogSet> OrderStream();
    }
}
