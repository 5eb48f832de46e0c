namespace IXVAVIK.Applications.PDFXplorer
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// A run of records being worked on, with one position entry per record. A cursor
    /// (FreeSolution) walks the records; while an output pass is open, the records before the
    /// cursor are written to an output side and become the run again when the pass is synced.
    /// DeleteIcon is the group a record belongs to, EnablePage holds its flag bits, DisablePage its
    /// value and InsertActivator the segment it lies in.
    /// </summary>
    internal class ActivityList
    {
        #region Fields
        /// <summary>
        /// Budget of nested calls; StreamType lowers it on every nested call.
        /// </summary>
        internal int firstNames;
        /// <summary>
        /// Bits recording what has happened to the run so far.
        /// </summary>
        internal int nodeToken;
        /// <summary>
        /// Bits chosen by whoever fills the run.
        /// </summary>
        internal int activeFilter;

        private DeploymentInvoker[] sessionToken = new DeploymentInvoker[0];
        private WindowTable[] outputAvailable = new WindowTable[0];
        private DeploymentInvoker[] categoryAvailable;
        private int lastSyncObject;
        private int userDataSet;
        private int parentColor;
        private bool urlAvailable;
        private bool childContainer;
        private bool addressHandle;
        private int namesAvailable;
        private int fontCollection;
        private SegmentProperties messageID;
        #endregion

        internal ActivityList()
        {
            this.categoryAvailable = this.sessionToken;
        }

        #region Properties
        /// <summary>
        /// The records; only the first RebuildBuilder entries belong to the run.
        /// </summary>
        internal DeploymentInvoker[] FreeOutline
        {
            get { return this.sessionToken; }
        }

        /// <summary>
        /// The position entries, one per record.
        /// </summary>
        internal WindowTable[] CloseXmlFile
        {
            get { return this.outputAvailable; }
        }

        /// <summary>
        /// The output side; the same array as FreeOutline unless the output had to move out.
        /// </summary>
        internal DeploymentInvoker[] OutputRecords
        {
            get { return this.categoryAvailable; }
        }

        internal int RebuildBuilder
        {
            get { return this.lastSyncObject; }
        }

        /// <summary>
        /// The cursor.
        /// </summary>
        internal int FreeSolution
        {
            get { return this.userDataSet; }
            set { this.userDataSet = value; }
        }

        /// <summary>
        /// Number of records already written to the output side.
        /// </summary>
        internal int ResolveSelection
        {
            get { return this.parentColor; }
        }

        /// <summary>
        /// Records before the cursor: those written out while an output pass is open, otherwise
        /// the cursor itself.
        /// </summary>
        internal int DisposeProject
        {
            get { return this.urlAvailable ? this.parentColor : this.userDataSet; }
        }

        /// <summary>
        /// Records from the cursor to the end of the run.
        /// </summary>
        internal int ListPciture
        {
            get { return this.lastSyncObject - this.userDataSet; }
        }

        /// <summary>
        /// True once the position entries have been cleared for use.
        /// </summary>
        internal bool TestRegistry
        {
            get { return this.addressHandle; }
        }

        /// <summary>
        /// Set when a nested call could not be made.
        /// </summary>
        internal bool ExitMemory
        {
            get { return this.childContainer; }
            set { this.childContainer = value; }
        }

        /// <summary>
        /// How groups are kept together; DisablePage in OutlineStack tests it.
        /// </summary>
        internal int ReplaceOptions
        {
            get { return this.fontCollection; }
        }

        /// <summary>
        /// The properties of the run; firstNames is its direction.
        /// </summary>
        internal SegmentProperties ReduceVector
        {
            get { return this.messageID; }
        }
        #endregion

        #region Cursor
        internal DeploymentInvoker UncheckTextFile()
        {
            return this.sessionToken[this.userDataSet];
        }

        internal WindowTable ViewContext()
        {
            return this.outputAvailable[this.userDataSet];
        }

        /// <summary>
        /// The next serial number; 0 is skipped, so callers can use 0 as "none".
        /// </summary>
        internal int Resolve()
        {
            if (++this.namesAvailable == 0)
                ++this.namesAvailable;
            return this.namesAvailable;
        }

        /// <summary>
        /// Returns the end of the segment starting at activeUri: the first record whose
        /// InsertActivator differs.
        /// </summary>
        internal int EditStream(int activeUri)
        {
            if (activeUri >= this.lastSyncObject)
                return this.lastSyncObject;
            int segment = this.sessionToken[activeUri].InsertActivator;
            while (++activeUri < this.lastSyncObject && segment == this.sessionToken[activeUri].InsertActivator)
            {
            }
            return activeUri;
        }

        private int GroupEnd(int activeUri, DeploymentInvoker.PageInvoker firstNames)
        {
            while (++activeUri < this.lastSyncObject && firstNames.ConnectPage(this.sessionToken[activeUri - 1], this.sessionToken[activeUri]))
            {
            }
            return activeUri;
        }

        /// <summary>
        /// Splits the run into groups of neighbours that firstNames pairs up. Each group has its
        /// groups merged when sessionToken is set, and is marked as one unbreakable piece
        /// otherwise.
        /// </summary>
        internal void HideQueue(DeploymentInvoker.PageInvoker activeUri, bool firstNames)
        {
            for (int start = 0, end = this.lastSyncObject != 0 ? this.GroupEnd(0, activeUri) : 0; start < this.lastSyncObject; start = end, end = this.GroupEnd(start, activeUri))
            {
                if (firstNames)
                    this.RemoveBookmark(start, end);
                else
                    this.ExitPciture(start, end);
            }
        }
        #endregion

        #region Output pass
        /// <summary>
        /// Opens an output pass; the position entries are no longer valid.
        /// </summary>
        internal void EnableTemplate()
        {
            this.urlAvailable = true;
            this.addressHandle = false;
            this.parentColor = 0;
            this.categoryAvailable = this.sessionToken;
        }

        /// <summary>
        /// Closes the position entries for use: ends any output pass and zeroes every entry.
        /// </summary>
        internal void BatchBuildToolbox()
        {
            this.urlAvailable = false;
            this.addressHandle = true;
            this.parentColor = 0;
            this.categoryAvailable = this.sessionToken;
            for (int i = 0; i < this.lastSyncObject; i++)
                this.outputAvailable[i] = new WindowTable();
        }

        /// <summary>
        /// Copies what is left to the output side and makes the output the run again. The cursor
        /// goes back to 0.
        /// </summary>
        internal bool DisableEmulator()
        {
            this.NextRecords(this.lastSyncObject - this.userDataSet);
            this.sessionToken = this.categoryAvailable;
            this.lastSyncObject = this.parentColor;
            this.urlAvailable = false;
            this.parentColor = 0;
            this.categoryAvailable = this.sessionToken;
            this.userDataSet = 0;
            return true;
        }

        /// <summary>
        /// Makes room for more records; the arrays only ever grow.
        /// </summary>
        private void Ensure(int activeUri)
        {
            if (activeUri <= this.sessionToken.Length)
                return;
            int size = Math.Max(activeUri, this.sessionToken.Length * 2);
            bool shared = this.categoryAvailable == this.sessionToken;
            Array.Resize(ref this.sessionToken, size);
            Array.Resize(ref this.outputAvailable, size);
            if (shared)
                this.categoryAvailable = this.sessionToken;
            else
                Array.Resize(ref this.categoryAvailable, size);
        }

        /// <summary>
        /// Before activeUri records are consumed and firstNames written: the output gets its own
        /// array when writing in place would overrun records not yet read.
        /// </summary>
        private void MakeRoomFor(int activeUri, int firstNames)
        {
            this.Ensure(this.parentColor + firstNames);
            if (this.categoryAvailable == this.sessionToken && this.parentColor + firstNames > this.userDataSet + activeUri)
            {
                this.categoryAvailable = new DeploymentInvoker[this.sessionToken.Length];
                Array.Copy(this.sessionToken, this.categoryAvailable, this.parentColor);
            }
        }

        private void NextRecords(int activeUri)
        {
            if (this.urlAvailable)
            {
                if (this.categoryAvailable != this.sessionToken || this.parentColor != this.userDataSet)
                {
                    this.MakeRoomFor(activeUri, activeUri);
                    Array.Copy(this.sessionToken, this.userDataSet, this.categoryAvailable, this.parentColor, activeUri);
                }
                this.parentColor += activeUri;
            }
            this.userDataSet += activeUri;
        }

        /// <summary>
        /// Moves the current record to the output and steps past it.
        /// </summary>
        internal bool PrintServer()
        {
            this.NextRecords(1);
            return true;
        }

        /// <summary>
        /// Steps past the current record without writing it.
        /// </summary>
        internal void UnregisterActivity()
        {
            this.userDataSet++;
        }

        /// <summary>
        /// Writes a copy of activeUri to the output without consuming anything.
        /// </summary>
        internal bool RebuildCondition(DeploymentInvoker activeUri)
        {
            this.MakeRoomFor(0, 1);
            this.categoryAvailable[this.parentColor] = new DeploymentInvoker(activeUri);
            this.parentColor++;
            return true;
        }

        /// <summary>
        /// Writes the current record with its value replaced and steps past it.
        /// </summary>
        internal bool EditStub(int activeUri)
        {
            if (this.categoryAvailable != this.sessionToken || this.parentColor != this.userDataSet)
                this.MakeRoomFor(1, 1);
            DeploymentInvoker record = new DeploymentInvoker(this.sessionToken[this.userDataSet]);
            record.DisablePage = activeUri;
            this.categoryAvailable[this.parentColor] = record;
            this.userDataSet++;
            this.parentColor++;
            return true;
        }

        /// <summary>
        /// Writes a copy of the current record (or of the last one written, at the end of the run)
        /// with its value replaced; the cursor stays.
        /// </summary>
        internal bool LoadDirectory(int activeUri)
        {
            this.MakeRoomFor(0, 1);
            DeploymentInvoker source = this.userDataSet < this.lastSyncObject ? this.sessionToken[this.userDataSet] : this.categoryAvailable[this.parentColor != 0 ? this.parentColor - 1 : 0];
            DeploymentInvoker record = new DeploymentInvoker(source);
            record.DisablePage = activeUri;
            this.categoryAvailable[this.parentColor] = record;
            this.parentColor++;
            return true;
        }

        /// <summary>
        /// Drops the current record. Its group is handed on to a neighbour unless another record
        /// still carries it.
        /// </summary>
        internal void ResolvePane()
        {
            DeploymentInvoker current = this.sessionToken[this.userDataSet];
            int group = current.DeleteIcon;
            if ((this.userDataSet + 1 < this.lastSyncObject && group == this.sessionToken[this.userDataSet + 1].DeleteIcon) ||
                (this.parentColor != 0 && group == this.categoryAvailable[this.parentColor - 1].DeleteIcon))
            {
            }
            else if (this.parentColor != 0)
            {
                // Merges backward: the records already written that share the last group take the
                // dropped record's group when it is lower.
                if (group < this.categoryAvailable[this.parentColor - 1].DeleteIcon)
                {
                    int old = this.categoryAvailable[this.parentColor - 1].DeleteIcon;
                    for (int i = this.parentColor; i != 0 && this.categoryAvailable[i - 1].DeleteIcon == old; i--)
                        this.categoryAvailable[i - 1].ConnectFunction(group, current.EnablePage);
                }
            }
            else if (this.userDataSet + 1 < this.lastSyncObject)
            {
                this.RemoveBookmark(this.userDataSet, this.userDataSet + 2);
            }
            this.userDataSet++;
        }

        /// <summary>
        /// Puts the cursor at position activeUri counted over output and input together, moving
        /// records between the two sides as needed.
        /// </summary>
        internal bool UnregisterPane(int activeUri)
        {
            if (!this.urlAvailable)
            {
                this.userDataSet = activeUri;
                return true;
            }
            if (this.parentColor < activeUri)
            {
                int count = activeUri - this.parentColor;
                this.MakeRoomFor(count, count);
                Array.Copy(this.sessionToken, this.userDataSet, this.categoryAvailable, this.parentColor, count);
                this.userDataSet += count;
                this.parentColor += count;
            }
            else if (this.parentColor > activeUri)
            {
                // Rewinding: the input may need room before the cursor first.
                int count = this.parentColor - activeUri;
                if (this.userDataSet < count)
                    this.ShiftForward(count - this.userDataSet);
                this.userDataSet -= count;
                this.parentColor -= count;
                Array.Copy(this.categoryAvailable, this.parentColor, this.sessionToken, this.userDataSet, count);
            }
            return true;
        }

        private void ShiftForward(int activeUri)
        {
            this.Ensure(this.lastSyncObject + activeUri);
            Array.Copy(this.sessionToken, this.userDataSet, this.sessionToken, this.userDataSet + activeUri, this.lastSyncObject - this.userDataSet);
            for (int i = this.lastSyncObject; i < this.userDataSet + activeUri; i++)
                this.sessionToken[i] = new DeploymentInvoker();
            this.lastSyncObject += activeUri;
            this.userDataSet += activeUri;
        }
        #endregion

        #region Groups
        /// <summary>
        /// Gives every record in [activeUri, firstNames) the lowest group among them, widening the
        /// range to whole groups first.
        /// </summary>
        internal void RemoveBookmark(int activeUri, int firstNames)
        {
            if (firstNames - activeUri < 2)
                return;
            int group = this.sessionToken[activeUri].DeleteIcon;
            for (int i = activeUri + 1; i < firstNames; i++)
                group = Math.Min(group, this.sessionToken[i].DeleteIcon);
            if (group != this.sessionToken[firstNames - 1].DeleteIcon)
                while (firstNames < this.lastSyncObject && this.sessionToken[firstNames - 1].DeleteIcon == this.sessionToken[firstNames].DeleteIcon)
                    firstNames++;
            if (group != this.sessionToken[activeUri].DeleteIcon)
                while (this.userDataSet < activeUri && this.sessionToken[activeUri - 1].DeleteIcon == this.sessionToken[activeUri].DeleteIcon)
                    activeUri--;
            // At the cursor the group continues on the output side.
            if (this.userDataSet == activeUri && this.sessionToken[activeUri].DeleteIcon != group)
                for (int i = this.parentColor; i != 0 && this.categoryAvailable[i - 1].DeleteIcon == this.sessionToken[activeUri].DeleteIcon; i--)
                    this.categoryAvailable[i - 1].ConnectFunction(group);
            for (int i = activeUri; i < firstNames; i++)
                this.sessionToken[i].ConnectFunction(group);
        }

        /// <summary>
        /// Reverses the records in [activeUri, firstNames), and their positions when those are in
        /// use.
        /// </summary>
        internal void IncreaseAssistant(int activeUri, int firstNames)
        {
            if (firstNames - activeUri < 2)
                return;
            Array.Reverse(this.sessionToken, activeUri, firstNames - activeUri);
            if (this.addressHandle)
                Array.Reverse(this.outputAvailable, activeUri, firstNames - activeUri);
        }

        /// <summary>
        /// Stable insertion sort of [activeUri, firstNames); every record that moves has its
        /// groups merged with the ones it passes.
        /// </summary>
        internal void ListResource(int activeUri, int firstNames, IComparer<DeploymentInvoker> sessionToken)
        {
            for (int i = activeUri + 1; i < firstNames; i++)
            {
                int j = i;
                while (j > activeUri && sessionToken.Compare(this.sessionToken[j - 1], this.sessionToken[i]) > 0)
                    j--;
                if (i == j)
                    continue;
                this.RemoveBookmark(j, i + 1);
                DeploymentInvoker moved = this.sessionToken[i];
                Array.Copy(this.sessionToken, j, this.sessionToken, j + 1, i - j);
                this.sessionToken[j] = moved;
            }
        }
        #endregion

        #region Break marks
        // The two mark bits are the first two of ProjectSerializer: activeUri marks a place where
        // the run must not be broken, firstNames one where it must not be joined.

        /// <summary>
        /// Marks [activeUri, firstNames) as one piece that must not be broken or joined inside.
        /// </summary>
        internal void ExitPciture(int activeUri, int firstNames)
        {
            this.SetMarks(ProjectSerializer.activeUri | ProjectSerializer.firstNames, activeUri, firstNames, true, false);
        }

        /// <summary>
        /// Marks every record of [activeUri, firstNames) as not to be joined.
        /// </summary>
        internal void InsertIcon(int activeUri, int firstNames)
        {
            this.SetMarks(ProjectSerializer.firstNames, activeUri, firstNames, false, false);
        }

        /// <summary>
        /// Like ExitPciture, with activeUri counted on the output side.
        /// </summary>
        internal void ViewTreeNode(int activeUri, int firstNames)
        {
            this.SetMarks(ProjectSerializer.activeUri | ProjectSerializer.firstNames, activeUri, firstNames, true, true);
        }

        /// <summary>
        /// Like InsertIcon, with activeUri counted on the output side.
        /// </summary>
        internal void ResolveMethod(int activeUri, int firstNames)
        {
            this.SetMarks(ProjectSerializer.firstNames, activeUri, firstNames, false, true);
        }

        private void SetMarks(int activeUri, int firstNames, int sessionToken, bool outputAvailable, bool categoryAvailable)
        {
            sessionToken = Math.Min(sessionToken, this.lastSyncObject);
            if (outputAvailable && !categoryAvailable && sessionToken - firstNames < 2)
                return;
            if (!categoryAvailable || !this.urlAvailable)
            {
                if (!outputAvailable)
                {
                    for (int i = firstNames; i < sessionToken; i++)
                        this.sessionToken[i].EnablePage |= activeUri;
                }
                else
                {
                    int group = FindMinGroup(this.sessionToken, firstNames, sessionToken, int.MaxValue);
                    MarkInterior(this.sessionToken, firstNames, sessionToken, group, activeUri);
                }
            }
            else
            {
                if (!outputAvailable)
                {
                    for (int i = firstNames; i < this.parentColor; i++)
                        this.categoryAvailable[i].EnablePage |= activeUri;
                    for (int i = this.userDataSet; i < sessionToken; i++)
                        this.sessionToken[i].EnablePage |= activeUri;
                }
                else
                {
                    int group = FindMinGroup(this.sessionToken, this.userDataSet, sessionToken, int.MaxValue);
                    group = FindMinGroup(this.categoryAvailable, firstNames, this.parentColor, group);
                    MarkInterior(this.categoryAvailable, firstNames, this.parentColor, group, activeUri);
                    MarkInterior(this.sessionToken, this.userDataSet, sessionToken, group, activeUri);
                }
            }
        }

        private static int FindMinGroup(DeploymentInvoker[] activeUri, int firstNames, int sessionToken, int outputAvailable)
        {
            if (firstNames == sessionToken)
                return outputAvailable;
            return Math.Min(outputAvailable, Math.Min(activeUri[firstNames].DeleteIcon, activeUri[sessionToken - 1].DeleteIcon));
        }

        /// <summary>
        /// Marks the records of [firstNames, sessionToken) that are not in group outputAvailable.
        /// When the group sits at one end, only the records from the other end up to it are
        /// marked.
        /// </summary>
        private static void MarkInterior(DeploymentInvoker[] activeUri, int firstNames, int sessionToken, int outputAvailable, int categoryAvailable)
        {
            if (firstNames == sessionToken)
                return;
            int first = activeUri[firstNames].DeleteIcon;
            int last = activeUri[sessionToken - 1].DeleteIcon;
            if (outputAvailable != first && outputAvailable != last)
            {
                for (int i = firstNames; i < sessionToken; i++)
                    if (outputAvailable != activeUri[i].DeleteIcon)
                        activeUri[i].EnablePage |= categoryAvailable;
                return;
            }
            if (outputAvailable == first)
            {
                for (int i = sessionToken; firstNames < i && activeUri[i - 1].DeleteIcon != first; i--)
                    activeUri[i - 1].EnablePage |= categoryAvailable;
            }
            else
            {
                for (int i = firstNames; i < sessionToken && activeUri[i].DeleteIcon != last; i++)
                    activeUri[i].EnablePage |= categoryAvailable;
            }
        }
        #endregion
    }
}
