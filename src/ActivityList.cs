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

        private DeploymentInvoker[] records = new DeploymentInvoker[0];
        private WindowTable[] positions = new WindowTable[0];
        private DeploymentInvoker[] output;
        private int length;
        private int cursor;
        private int outputLength;
        private bool outputOpen;
        private bool nestingFailed;
        private bool positionsReady;
        private int serial;
        private int groupMode;
        private SegmentProperties properties;
        #endregion

        internal ActivityList()
        {
            this.output = this.records;
        }

        #region Properties
        /// <summary>
        /// The records; only the first RebuildBuilder entries belong to the run.
        /// </summary>
        internal DeploymentInvoker[] FreeOutline
        {
            get { return this.records; }
        }

        /// <summary>
        /// The position entries, one per record.
        /// </summary>
        internal WindowTable[] CloseXmlFile
        {
            get { return this.positions; }
        }

        /// <summary>
        /// The output side; the same array as FreeOutline unless the output had to move out.
        /// </summary>
        internal DeploymentInvoker[] OutputRecords
        {
            get { return this.output; }
        }

        internal int RebuildBuilder
        {
            get { return this.length; }
        }

        /// <summary>
        /// The cursor.
        /// </summary>
        internal int FreeSolution
        {
            get { return this.cursor; }
            set { this.cursor = value; }
        }

        /// <summary>
        /// Number of records already written to the output side.
        /// </summary>
        internal int ResolveSelection
        {
            get { return this.outputLength; }
        }

        /// <summary>
        /// Records before the cursor: those written out while an output pass is open, otherwise
        /// the cursor itself.
        /// </summary>
        internal int DisposeProject
        {
            get { return this.outputOpen ? this.outputLength : this.cursor; }
        }

        /// <summary>
        /// Records from the cursor to the end of the run.
        /// </summary>
        internal int ListPciture
        {
            get { return this.length - this.cursor; }
        }

        /// <summary>
        /// True once the position entries have been cleared for use.
        /// </summary>
        internal bool TestRegistry
        {
            get { return this.positionsReady; }
        }

        /// <summary>
        /// Set when a nested call could not be made.
        /// </summary>
        internal bool ExitMemory
        {
            get { return this.nestingFailed; }
            set { this.nestingFailed = value; }
        }

        /// <summary>
        /// How groups are kept together; DisablePage in OutlineStack tests it.
        /// </summary>
        internal int ReplaceOptions
        {
            get { return this.groupMode; }
        }

        /// <summary>
        /// The properties of the run; firstNames is its direction.
        /// </summary>
        internal SegmentProperties ReduceVector
        {
            get { return this.properties; }
        }
        #endregion

        #region Cursor
        internal DeploymentInvoker UncheckTextFile()
        {
            return this.records[this.cursor];
        }

        internal WindowTable ViewContext()
        {
            return this.positions[this.cursor];
        }

        /// <summary>
        /// The next serial number; 0 is skipped, so callers can use 0 as "none".
        /// </summary>
        internal int Resolve()
        {
            if (++this.serial == 0)
                ++this.serial;
            return this.serial;
        }

        /// <summary>
        /// Returns the end of the segment starting at start: the first record whose
        /// InsertActivator differs.
        /// </summary>
        internal int EditStream(int start)
        {
            if (start >= this.length)
                return this.length;
            int segment = this.records[start].InsertActivator;
            while (++start < this.length && segment == this.records[start].InsertActivator)
            {
            }
            return start;
        }

        private int GroupEnd(int start, DeploymentInvoker.PageInvoker predicate)
        {
            while (++start < this.length && predicate.ConnectPage(this.records[start - 1], this.records[start]))
            {
            }
            return start;
        }

        /// <summary>
        /// Splits the run into groups of neighbours that predicate pairs up. Each group has its
        /// groups merged when merge is set, and is marked as one unbreakable piece
        /// otherwise.
        /// </summary>
        internal void HideQueue(DeploymentInvoker.PageInvoker predicate, bool merge)
        {
            for (int start = 0, end = this.length != 0 ? this.GroupEnd(0, predicate) : 0; start < this.length; start = end, end = this.GroupEnd(start, predicate))
            {
                if (merge)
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
            this.outputOpen = true;
            this.positionsReady = false;
            this.outputLength = 0;
            this.output = this.records;
        }

        /// <summary>
        /// Closes the position entries for use: ends any output pass and zeroes every entry.
        /// </summary>
        internal void BatchBuildToolbox()
        {
            this.outputOpen = false;
            this.positionsReady = true;
            this.outputLength = 0;
            this.output = this.records;
            for (int i = 0; i < this.length; i++)
                this.positions[i] = new WindowTable();
        }

        /// <summary>
        /// Copies what is left to the output side and makes the output the run again. The cursor
        /// goes back to 0.
        /// </summary>
        internal bool DisableEmulator()
        {
            this.NextRecords(this.length - this.cursor);
            this.records = this.output;
            this.length = this.outputLength;
            this.outputOpen = false;
            this.outputLength = 0;
            this.output = this.records;
            this.cursor = 0;
            return true;
        }

        /// <summary>
        /// Makes room for more records; the arrays only ever grow.
        /// </summary>
        private void Ensure(int needed)
        {
            if (needed <= this.records.Length)
                return;
            int size = Math.Max(needed, this.records.Length * 2);
            bool shared = this.output == this.records;
            Array.Resize(ref this.records, size);
            Array.Resize(ref this.positions, size);
            if (shared)
                this.output = this.records;
            else
                Array.Resize(ref this.output, size);
        }

        /// <summary>
        /// Before readCount records are consumed and writeCount written: the output gets its own
        /// array when writing in place would overrun records not yet read.
        /// </summary>
        private void MakeRoomFor(int readCount, int writeCount)
        {
            this.Ensure(this.outputLength + writeCount);
            if (this.output == this.records && this.outputLength + writeCount > this.cursor + readCount)
            {
                this.output = new DeploymentInvoker[this.records.Length];
                Array.Copy(this.records, this.output, this.outputLength);
            }
        }

        private void NextRecords(int count)
        {
            if (this.outputOpen)
            {
                if (this.output != this.records || this.outputLength != this.cursor)
                {
                    this.MakeRoomFor(count, count);
                    Array.Copy(this.records, this.cursor, this.output, this.outputLength, count);
                }
                this.outputLength += count;
            }
            this.cursor += count;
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
            this.cursor++;
        }

        /// <summary>
        /// Writes a copy of record to the output without consuming anything.
        /// </summary>
        internal bool RebuildCondition(DeploymentInvoker record)
        {
            this.MakeRoomFor(0, 1);
            this.output[this.outputLength] = new DeploymentInvoker(record);
            this.outputLength++;
            return true;
        }

        /// <summary>
        /// Writes the current record with its value replaced and steps past it.
        /// </summary>
        internal bool EditStub(int value)
        {
            if (this.output != this.records || this.outputLength != this.cursor)
                this.MakeRoomFor(1, 1);
            DeploymentInvoker record = new DeploymentInvoker(this.records[this.cursor]);
            record.DisablePage = value;
            this.output[this.outputLength] = record;
            this.cursor++;
            this.outputLength++;
            return true;
        }

        /// <summary>
        /// Writes a copy of the current record (or of the last one written, at the end of the run)
        /// with its value replaced; the cursor stays.
        /// </summary>
        internal bool LoadDirectory(int value)
        {
            this.MakeRoomFor(0, 1);
            DeploymentInvoker source = this.cursor < this.length ? this.records[this.cursor] : this.output[this.outputLength != 0 ? this.outputLength - 1 : 0];
            DeploymentInvoker record = new DeploymentInvoker(source);
            record.DisablePage = value;
            this.output[this.outputLength] = record;
            this.outputLength++;
            return true;
        }

        /// <summary>
        /// Drops the current record. Its group is handed on to a neighbour unless another record
        /// still carries it.
        /// </summary>
        internal void ResolvePane()
        {
            DeploymentInvoker current = this.records[this.cursor];
            int group = current.DeleteIcon;
            if ((this.cursor + 1 < this.length && group == this.records[this.cursor + 1].DeleteIcon) ||
                (this.outputLength != 0 && group == this.output[this.outputLength - 1].DeleteIcon))
            {
            }
            else if (this.outputLength != 0)
            {
                // Merges backward: the records already written that share the last group take the
                // dropped record's group when it is lower.
                if (group < this.output[this.outputLength - 1].DeleteIcon)
                {
                    int old = this.output[this.outputLength - 1].DeleteIcon;
                    for (int i = this.outputLength; i != 0 && this.output[i - 1].DeleteIcon == old; i--)
                        this.output[i - 1].ConnectFunction(group, current.EnablePage);
                }
            }
            else if (this.cursor + 1 < this.length)
            {
                this.RemoveBookmark(this.cursor, this.cursor + 2);
            }
            this.cursor++;
        }

        /// <summary>
        /// Puts the cursor at position index counted over output and input together, moving
        /// records between the two sides as needed.
        /// </summary>
        internal bool UnregisterPane(int index)
        {
            if (!this.outputOpen)
            {
                this.cursor = index;
                return true;
            }
            if (this.outputLength < index)
            {
                int count = index - this.outputLength;
                this.MakeRoomFor(count, count);
                Array.Copy(this.records, this.cursor, this.output, this.outputLength, count);
                this.cursor += count;
                this.outputLength += count;
            }
            else if (this.outputLength > index)
            {
                // Rewinding: the input may need room before the cursor first.
                int count = this.outputLength - index;
                if (this.cursor < count)
                    this.ShiftForward(count - this.cursor);
                this.cursor -= count;
                this.outputLength -= count;
                Array.Copy(this.output, this.outputLength, this.records, this.cursor, count);
            }
            return true;
        }

        private void ShiftForward(int count)
        {
            this.Ensure(this.length + count);
            Array.Copy(this.records, this.cursor, this.records, this.cursor + count, this.length - this.cursor);
            for (int i = this.length; i < this.cursor + count; i++)
                this.records[i] = new DeploymentInvoker();
            this.length += count;
            this.cursor += count;
        }
        #endregion

        #region Groups
        /// <summary>
        /// Gives every record in [start, end) the lowest group among them, widening the
        /// range to whole groups first.
        /// </summary>
        internal void RemoveBookmark(int start, int end)
        {
            if (end - start < 2)
                return;
            int group = this.records[start].DeleteIcon;
            for (int i = start + 1; i < end; i++)
                group = Math.Min(group, this.records[i].DeleteIcon);
            if (group != this.records[end - 1].DeleteIcon)
                while (end < this.length && this.records[end - 1].DeleteIcon == this.records[end].DeleteIcon)
                    end++;
            if (group != this.records[start].DeleteIcon)
                while (this.cursor < start && this.records[start - 1].DeleteIcon == this.records[start].DeleteIcon)
                    start--;
            // At the cursor the group continues on the output side.
            if (this.cursor == start && this.records[start].DeleteIcon != group)
                for (int i = this.outputLength; i != 0 && this.output[i - 1].DeleteIcon == this.records[start].DeleteIcon; i--)
                    this.output[i - 1].ConnectFunction(group);
            for (int i = start; i < end; i++)
                this.records[i].ConnectFunction(group);
        }

        /// <summary>
        /// Reverses the records in [start, end), and their positions when those are in
        /// use.
        /// </summary>
        internal void IncreaseAssistant(int start, int end)
        {
            if (end - start < 2)
                return;
            Array.Reverse(this.records, start, end - start);
            if (this.positionsReady)
                Array.Reverse(this.positions, start, end - start);
        }

        /// <summary>
        /// Stable insertion sort of [start, end); every record that moves has its
        /// groups merged with the ones it passes.
        /// </summary>
        internal void ListResource(int start, int end, IComparer<DeploymentInvoker> comparer)
        {
            for (int i = start + 1; i < end; i++)
            {
                int j = i;
                while (j > start && comparer.Compare(this.records[j - 1], this.records[i]) > 0)
                    j--;
                if (i == j)
                    continue;
                this.RemoveBookmark(j, i + 1);
                DeploymentInvoker moved = this.records[i];
                Array.Copy(this.records, j, this.records, j + 1, i - j);
                this.records[j] = moved;
            }
        }
        #endregion

        #region Break marks
        // The two mark bits are the first two of ProjectSerializer: activeUri marks a place where
        // the run must not be broken, firstNames one where it must not be joined.

        /// <summary>
        /// Marks [start, end) as one piece that must not be broken or joined inside.
        /// </summary>
        internal void ExitPciture(int start, int end)
        {
            this.SetMarks(ProjectSerializer.activeUri | ProjectSerializer.firstNames, start, end, true, false);
        }

        /// <summary>
        /// Marks every record of [start, end) as not to be joined.
        /// </summary>
        internal void InsertIcon(int start, int end)
        {
            this.SetMarks(ProjectSerializer.firstNames, start, end, false, false);
        }

        /// <summary>
        /// Like ExitPciture, with start counted on the output side.
        /// </summary>
        internal void ViewTreeNode(int start, int end)
        {
            this.SetMarks(ProjectSerializer.activeUri | ProjectSerializer.firstNames, start, end, true, true);
        }

        /// <summary>
        /// Like InsertIcon, with start counted on the output side.
        /// </summary>
        internal void ResolveMethod(int start, int end)
        {
            this.SetMarks(ProjectSerializer.firstNames, start, end, false, true);
        }

        private void SetMarks(int mask, int start, int end, bool interior, bool outputSide)
        {
            end = Math.Min(end, this.length);
            if (interior && !outputSide && end - start < 2)
                return;
            if (!outputSide || !this.outputOpen)
            {
                if (!interior)
                {
                    for (int i = start; i < end; i++)
                        this.records[i].EnablePage |= mask;
                }
                else
                {
                    int group = FindMinGroup(this.records, start, end, int.MaxValue);
                    MarkInterior(this.records, start, end, group, mask);
                }
            }
            else
            {
                if (!interior)
                {
                    for (int i = start; i < this.outputLength; i++)
                        this.output[i].EnablePage |= mask;
                    for (int i = this.cursor; i < end; i++)
                        this.records[i].EnablePage |= mask;
                }
                else
                {
                    int group = FindMinGroup(this.records, this.cursor, end, int.MaxValue);
                    group = FindMinGroup(this.output, start, this.outputLength, group);
                    MarkInterior(this.output, start, this.outputLength, group, mask);
                    MarkInterior(this.records, this.cursor, end, group, mask);
                }
            }
        }

        private static int FindMinGroup(DeploymentInvoker[] items, int start, int end, int limit)
        {
            if (start == end)
                return limit;
            return Math.Min(limit, Math.Min(items[start].DeleteIcon, items[end - 1].DeleteIcon));
        }

        /// <summary>
        /// Marks the records of [start, end) that are not in group skipGroup.
        /// When the group sits at one end, only the records from the other end up to it are
        /// marked.
        /// </summary>
        private static void MarkInterior(DeploymentInvoker[] items, int start, int end, int skipGroup, int mask)
        {
            if (start == end)
                return;
            int first = items[start].DeleteIcon;
            int last = items[end - 1].DeleteIcon;
            if (skipGroup != first && skipGroup != last)
            {
                for (int i = start; i < end; i++)
                    if (skipGroup != items[i].DeleteIcon)
                        items[i].EnablePage |= mask;
                return;
            }
            if (skipGroup == first)
            {
                for (int i = end; start < i && items[i - 1].DeleteIcon != first; i--)
                    items[i - 1].EnablePage |= mask;
            }
            else
            {
                for (int i = start; i < end && items[i].DeleteIcon != last; i++)
                    items[i].EnablePage |= mask;
            }
        }
        #endregion
    }
}
