namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Walks the records of a StreamType's run forward (EnablePage) or backward on the output side
    /// (DeleteIcon) from ShowToolbox, passing over records the step must ignore and testing the
    /// others with the matcher set by AttachToolbar against the values set by CloseReference.
    /// </summary>
    internal class SelectionList
    {
        /// <summary>
        /// What Reduce says about one record: activeUri it matches, firstNames it does not, and
        /// sessionToken it is passed over.
        /// </summary>
        internal enum SymbolHelper
        {
            activeUri,
            firstNames,
            sessionToken
        }

        private StreamType activeUri;
        private int firstNames;
        private int sessionToken;
        private int outputAvailable;
        private int categoryAvailable;
        private int lastSyncObject;
        private bool userDataSet;
        private bool parentColor;
        private bool urlAvailable;
        private WindowAttribute.TemplateProvider childContainer;
        private object addressHandle;
        private int[] namesAvailable;
        private int fontCollection;

        /// <summary>
        /// The current position.
        /// </summary>
        internal int ShowToolbox
        {
            get { return this.firstNames; }
        }

        /// <summary>
        /// Takes the step's settings. With firstNames set the walk serves a context match: every
        /// record's flags qualify and joiners are passed over.
        /// </summary>
        internal void AllocateSymbol(StreamType activeUri, bool firstNames)
        {
            this.activeUri = activeUri;
            this.sessionToken = activeUri.InsertActivator.RebuildBuilder;
            this.namesAvailable = null;
            this.childContainer = null;
            this.addressHandle = null;
            this.categoryAvailable = activeUri.RebuildBuilder;
            this.userDataSet = firstNames && activeUri.ResolveSelection;
            this.parentColor = firstNames || activeUri.ExtractActivator;
            this.outputAvailable = firstNames ? -1 : activeUri.FreeOutline;
            this.urlAvailable = activeUri.CloseXmlFile;
            this.lastSyncObject = 0;
        }

        /// <summary>
        /// Starts a walk at activeUri. A walk starting at the run's cursor keeps to the cursor's
        /// segment when the step asks for that.
        /// </summary>
        internal void FormatTreeNode(int activeUri)
        {
            ActivityList list = this.activeUri.InsertActivator;
            this.firstNames = activeUri;
            this.sessionToken = list.RebuildBuilder;
            this.lastSyncObject = this.urlAvailable && activeUri == list.FreeSolution && activeUri < list.RebuildBuilder ? list.UncheckTextFile().InsertActivator : 0;
        }

        /// <summary>
        /// Moves the position only; the end and the segment stay as they are.
        /// </summary>
        internal void OrderStream(int activeUri)
        {
            this.firstNames = activeUri;
        }

        internal void PublishTreeNode(int activeUri)
        {
            this.categoryAvailable = activeUri;
        }

        internal void AttachToolbar(WindowAttribute.TemplateProvider activeUri, object firstNames)
        {
            this.childContainer = activeUri;
            this.addressHandle = firstNames;
        }

        /// <summary>
        /// The values the matcher is given, one per matched record, starting at firstNames.
        /// </summary>
        internal void CloseReference(int[] activeUri, int firstNames)
        {
            this.namesAvailable = activeUri;
            this.fontCollection = firstNames;
        }

        /// <summary>
        /// Steps forward to the next record that is not passed over. On a mismatch
        /// activeUri[0] is the end of the range read, so the caller can mark it.
        /// </summary>
        internal bool EnablePage(int[] activeUri)
        {
            DeploymentInvoker[] records = this.activeUri.InsertActivator.FreeOutline;
            int stop = this.sessionToken - 1;
            while (this.firstNames < stop)
            {
                this.firstNames++;
                switch (this.Reduce(records[this.firstNames]))
                {
                    case SymbolHelper.activeUri:
                        this.fontCollection++;
                        return true;
                    case SymbolHelper.firstNames:
                        activeUri[0] = this.firstNames + 1;
                        return false;
                }
            }
            activeUri[0] = this.sessionToken;
            return false;
        }

        /// <summary>
        /// Steps backward over the output side. On a mismatch activeUri[0] is the start of the
        /// range read.
        /// </summary>
        internal bool DeleteIcon(int[] activeUri)
        {
            DeploymentInvoker[] records = this.activeUri.InsertActivator.OutputRecords;
            while (this.firstNames > 0)
            {
                this.firstNames--;
                switch (this.Reduce(records[this.firstNames]))
                {
                    case SymbolHelper.activeUri:
                        this.fontCollection++;
                        return true;
                    case SymbolHelper.firstNames:
                        activeUri[0] = System.Math.Max(1, this.firstNames) - 1;
                        return false;
                }
            }
            activeUri[0] = 0;
            return false;
        }

        /// <summary>
        /// A record the step's flags exclude is passed over. An ignorable record is passed over
        /// unless the matcher accepts it, and a joiner counts as ignorable only when joiners are
        /// to be ignored.
        /// </summary>
        internal SymbolHelper Reduce(DeploymentInvoker activeUri)
        {
            if (!this.activeUri.EditIcon(activeUri, this.categoryAvailable))
                return SymbolHelper.sessionToken;
            bool maybeSkip = activeUri.RebuildCondition() &&
                (this.userDataSet || !activeUri.ListPciture()) &&
                (this.parentColor || !activeUri.SortFile());

            int match;
            if ((activeUri.EnablePage & this.outputAvailable) == 0 ||
                (this.lastSyncObject != 0 && this.lastSyncObject != activeUri.InsertActivator))
                match = 0;
            else if (this.childContainer != null)
            {
                int value = this.namesAvailable != null && this.fontCollection < this.namesAvailable.Length ? this.namesAvailable[this.fontCollection] : 0;
                match = this.childContainer.AllocateDockingPane(activeUri, value, this.addressHandle) ? 1 : 0;
            }
            else
                match = 2;

            if (match == 1 || (match == 2 && !maybeSkip))
                return SymbolHelper.activeUri;
            if (!maybeSkip)
                return SymbolHelper.firstNames;
            return SymbolHelper.sessionToken;
        }
    }
}
