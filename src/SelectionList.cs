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

        private StreamType walkStep;
        private int position;
        private int end;
        private int flagMask;
        private int categoryAvailable;
        private int segment;
        private bool userDataSet;
        private bool parentColor;
        private bool keepSegment;
        private WindowAttribute.TemplateProvider currentMatcher;
        private object matcherData;
        private int[] matchValues;
        private int valueIndex;

        /// <summary>
        /// The current position.
        /// </summary>
        internal int ShowToolbox
        {
            get { return this.position; }
        }

        /// <summary>
        /// Takes the step's settings. With contextMatch set the walk serves a context match: every
        /// record's flags qualify and joiners are passed over.
        /// </summary>
        internal void AllocateSymbol(StreamType step, bool contextMatch)
        {
            this.walkStep = step;
            this.end = step.InsertActivator.RebuildBuilder;
            this.matchValues = null;
            this.currentMatcher = null;
            this.matcherData = null;
            this.categoryAvailable = step.RebuildBuilder;
            this.userDataSet = contextMatch && step.ResolveSelection;
            this.parentColor = contextMatch || step.ExtractActivator;
            this.flagMask = contextMatch ? -1 : step.FreeOutline;
            this.keepSegment = step.CloseXmlFile;
            this.segment = 0;
        }

        /// <summary>
        /// Starts a walk at start. A walk starting at the run's cursor keeps to the cursor's
        /// segment when the step asks for that.
        /// </summary>
        internal void FormatTreeNode(int start)
        {
            ActivityList list = this.walkStep.InsertActivator;
            this.position = start;
            this.end = list.RebuildBuilder;
            this.segment = this.keepSegment && start == list.FreeSolution && start < list.RebuildBuilder ? list.UncheckTextFile().InsertActivator : 0;
        }

        /// <summary>
        /// Moves the position only; the end and the segment stay as they are.
        /// </summary>
        internal void OrderStream(int index)
        {
            this.position = index;
        }

        internal void PublishTreeNode(int activeUri)
        {
            this.categoryAvailable = activeUri;
        }

        internal void AttachToolbar(WindowAttribute.TemplateProvider matcher, object data)
        {
            this.currentMatcher = matcher;
            this.matcherData = data;
        }

        /// <summary>
        /// The values the matcher is given, one per matched record, starting at startIndex.
        /// </summary>
        internal void CloseReference(int[] values, int startIndex)
        {
            this.matchValues = values;
            this.valueIndex = startIndex;
        }

        /// <summary>
        /// Steps forward to the next record that is not passed over. On a mismatch
        /// rangeEnd[0] is the end of the range read, so the caller can mark it.
        /// </summary>
        internal bool EnablePage(int[] rangeEnd)
        {
            DeploymentInvoker[] records = this.walkStep.InsertActivator.FreeOutline;
            int stop = this.end - 1;
            while (this.position < stop)
            {
                this.position++;
                switch (this.Reduce(records[this.position]))
                {
                    case SymbolHelper.activeUri:
                        this.valueIndex++;
                        return true;
                    case SymbolHelper.firstNames:
                        rangeEnd[0] = this.position + 1;
                        return false;
                }
            }
            rangeEnd[0] = this.end;
            return false;
        }

        /// <summary>
        /// Steps backward over the output side. On a mismatch rangeStart[0] is the start of the
        /// range read.
        /// </summary>
        internal bool DeleteIcon(int[] rangeStart)
        {
            DeploymentInvoker[] records = this.walkStep.InsertActivator.OutputRecords;
            while (this.position > 0)
            {
                this.position--;
                switch (this.Reduce(records[this.position]))
                {
                    case SymbolHelper.activeUri:
                        this.valueIndex++;
                        return true;
                    case SymbolHelper.firstNames:
                        rangeStart[0] = System.Math.Max(1, this.position) - 1;
                        return false;
                }
            }
            rangeStart[0] = 0;
            return false;
        }

        /// <summary>
        /// A record the step's flags exclude is passed over. An ignorable record is passed over
        /// unless the matcher accepts it, and a joiner counts as ignorable only when joiners are
        /// to be ignored.
        /// </summary>
        internal SymbolHelper Reduce(DeploymentInvoker record)
        {
            if (!this.walkStep.EditIcon(record, this.categoryAvailable))
                return SymbolHelper.sessionToken;
            bool maybeSkip = record.RebuildCondition() &&
                (this.userDataSet || !record.ListPciture()) &&
                (this.parentColor || !record.SortFile());

            int match;
            if ((record.EnablePage & this.flagMask) == 0 ||
                (this.segment != 0 && this.segment != record.InsertActivator))
                match = 0;
            else if (this.currentMatcher != null)
            {
                int value = this.matchValues != null && this.valueIndex < this.matchValues.Length ? this.matchValues[this.valueIndex] : 0;
                match = this.currentMatcher.AllocateDockingPane(record, value, this.matcherData) ? 1 : 0;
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
