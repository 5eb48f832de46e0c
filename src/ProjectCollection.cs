namespace IXVAVIK.Applications.PDFXplorer
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Text;

    /// <summary>
    /// A collection of <see cref="IconType"/> instances.
    /// </summary>
    /// <seealso cref="IconType" />
    public class ProjectCollection : IconType
    {
        /// <summary>
        /// The position the collection was last initialized with.
        /// </summary>
        private int position;

        /// <summary>
        /// A <see langword="bool"/> value indicating whether or not the current state of the collection is dirty and needs to be updated.
        /// </summary>
        private bool dirty;

        /// <summary>
        /// A <see langword="List{IconType}"/> instance containing the actual collection of items.
        /// </summary>
        private List<IconType> items;

        /// <summary>
        /// Initialize a new instance of <see cref="ProjectCollection"/> type.
        /// </summary>
        public ProjectCollection() : this(new List<IconType>())
        {
        }

        /// <summary>
        /// Initialize a new instance of <see cref="ProjectCollection"/> class.
        /// </summary>
        /// <param name="items">An array of numeric values to insert into the new <see cref="ProjectCollection"/> instance. All numeric values will be wrapped in a corresponding <see cref="ContextHelper"/> object.</param>
        public ProjectCollection(params double[] items) : this()
        {
            // A null array is rejected up front, so the collection is never left half-built from a
            // missing source.
            if (items == null)
            {
                throw new ArgumentNullException(ToolboxStream.ListImage(551352));
            }

            // Each number is wrapped in its own ContextHelper, in source order, so indexes in the
            // collection match indexes in the input array.
            for (int i = LineTableEditorAttribute.AllocateDockingPane(1891479); i < items.Length; i += LineTableEditorAttribute.AllocateDockingPane(1891483))
            {
                this.items.Add(new ContextHelper(items[i]));
            }
        }

        /// <summary>
        /// Initialize a new instance of <see cref="ProjectCollection"/> class.
        /// </summary>
        /// <param name="items">An array of <see cref="IconType"/> objects instances to seed the initial items with.</param>
        internal ProjectCollection(params IconType[] items) : this()
        {
            // The items are added as given. Null entries inside the array are not filtered out
            // here, only a null array itself is rejected.
            if (items == null)
            {
                throw new ArgumentNullException(ToolboxStream.ListImage(551352));
            }

            // AddRange copies the references in order. The same object may appear more than once
            // if it occurs more than once in the input.
            this.items.AddRange(items);
        }

        /// <summary>
        /// Initialize a new instance of <see cref="ProjectCollection"/> class.
        /// </summary>
        /// <param name="list">A pre-existing list of <see cref="IconType"/> objects for internal PDF document processing.</param>
        internal ProjectCollection(List<IconType> list)
        {
            // This is the constructor every other constructor chains to, so this null check guards
            // the shared list all of them write into.
            if (list == null)
            {
                throw new ArgumentNullException(ToolboxStream.ListImage(551352));
            }

            // The supplied list is kept by reference, not copied. Later changes made through this
            // collection are seen by whoever passed the list in, and the reverse.
            items = list;
            dirty = LineTableEditorAttribute.AllocateDockingPane(1891487) != 0;
            lineSet = (FunctionEditor)LineTableEditorAttribute.AllocateDockingPane(1891491);
        }

        /// <summary>
        /// Initialize a new instance of <see cref="ProjectCollection"/> class.
        /// </summary>
        /// <param name="items">An array of integer values to insert into the new array instance. The values will be inserted as instances of <see cref="ContextHelper"/>.</param>
        internal ProjectCollection(int[] items) : this()
        {
            if (items == null)
            {
                throw new ArgumentNullException(ToolboxStream.ListImage(551352));
            }

            for (int i = LineTableEditorAttribute.AllocateDockingPane(1891495); i < items.Length; i += LineTableEditorAttribute.AllocateDockingPane(1891499))
            {
                this.items.Add(new ContextHelper(items[i]));
            }
        }

        /// <summary>
        /// Obtain a value indicating whether or not the current state of the collection is dirty and needs to be recalculated.
        /// </summary>
        internal bool EditStub
        {
            // A collection counts as dirty if its own flag is set, or if any nested item reports
            // dirty. This walks the whole nested structure, so a change deep inside still marks
            // the outer array.
            get
            {
                // The own flag short-circuits the walk, so a collection already marked dirty never
                // inspects its children.
                if (dirty)
                {
                    return dirty;
                }

                for (int i = LineTableEditorAttribute.AllocateDockingPane(1891247); i < items.Count; i += LineTableEditorAttribute.AllocateDockingPane(1891259))
                {
                    // Items that are neither a PaneScope nor a ProjectCollection are skipped,
                    // because they carry no dirty state of their own.
                    PaneScope scope = items[i] as PaneScope;
                    if ((byte)(scope == null ? LineTableEditorAttribute.AllocateDockingPane(1891255) : (int)scope.GenerateLine == LineTableEditorAttribute.AllocateDockingPane(1891251) ? 1 : 0) != 0)
                    {
                        if (scope.EditStub)
                        {
                            return scope.EditStub;
                        }
                    }
                    else
                    {
                        // Nested arrays are checked recursively through their own EditStub, so the
                        // check descends into any depth of nesting.
                        ProjectCollection collection = items[i] as ProjectCollection;
                        if (collection != null)
                        {
                            if (collection.EditStub)
                            {
                                return collection.EditStub;
                            }
                        }
                    }
                }

                return LineTableEditorAttribute.AllocateDockingPane(1891263) != 0;
            }

            // Setting the flag touches only this collection. Nested children keep their own state,
            // and the getter may still report true through them.
            set
            {
                dirty = value;
            }
        }

        /// <summary>
        /// Allows pushing an initial primitive object onto an existing collection.
        /// </summary>
        /// <param name="dirty">A <see langword="bool"/> value indicating whether or not the current collection obbject is dirty and needs to be recalculated for position.</param>
        /// <param name="position">An <see langword="int"/> value indicating the position at which to initialize the collection with.</param>
        internal void EnableConnection(bool dirty, int position)
        {
            // Calling again with the same position returns at once, without touching the dirty
            // flag or the children. Repeated calls are cheap, and a cycle of nested collections
            // that share a position ends here instead of recursing forever.
            if (this.position == position)
            {
                return;
            }

            // The position is stored before recursing. A cycle that leads back to this collection
            // then stops at the equality check above.
            this.dirty = dirty;
            this.position = position;
            for (int i = LineTableEditorAttribute.AllocateDockingPane(1891267); i < items.Count; i += LineTableEditorAttribute.AllocateDockingPane(1891271))
            {
                // The dirty state and position are pushed down to every nested PaneScope and
                // ProjectCollection, so the whole subtree shares one position.
                PaneScope scope = items[i] as PaneScope;
                if (scope != null)
                {
                    scope.EnableConnection(dirty, position);
                }
                else
                {
                    ProjectCollection collection = items[i] as ProjectCollection;
                    if (collection != null)
                    {
                        collection.EnableConnection(dirty, position);
                    }
                }
            }
        }

        /// <summary>
        /// Obtain the number of elements within the current collection's structure.
        /// </summary>
        public int LoadDirectory
        {
            get
            {
                return items.Count;
            }
        }

        /// <summary>
        /// Obtain the <see cref="IconType"/> instance at the specified index from the current <see cref="ProjectCollection"/> object.
        /// </summary>
        /// <param name="index">An integer value specifying the index at which to retrieve an object implementing the <see cref="IconType"/> from the current <see cref="ProjectCollection"/> instance.</param>
        /// <returns>Returns an <see cref="IconType"/> object.</returns>
        /// <exception cref="ArgumentOutOfRangeException">Is thrown when the provided index is either negative or greater than or equal to the number of elements in the current instance.</exception>
        [System.Runtime.CompilerServices.IndexerName("RebuildCondition")]
        public IconType this[int index]
        {
            get
            {
                // An index is rejected if it is below zero or not below the count. For example,
                // with 3 items only 0, 1 and 2 pass.
                if ((byte)(index < LineTableEditorAttribute.AllocateDockingPane(1891275) ? LineTableEditorAttribute.AllocateDockingPane(1891283) : (index < items.Count ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1891279) ? 1 : 0) != 0)
                {
                    throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(50410));
                }

                return items[index];
            }

            set
            {
                if ((byte)(index < LineTableEditorAttribute.AllocateDockingPane(1891287) ? LineTableEditorAttribute.AllocateDockingPane(1891295) : (index < items.Count ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1891291) ? 1 : 0) != 0)
                {
                    throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(50410));
                }

                // Storing the collection inside itself is silently ignored, which keeps nesting
                // acyclic for the recursive walks, copy and output. Any other value replaces the
                // slot and marks the collection dirty.
                if ((ReferenceEquals(this, value) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1891299))
                {
                    items[index] = value;
                    dirty = LineTableEditorAttribute.AllocateDockingPane(1891303) != 0;
                }
            }
        }

        /// <summary>
        /// Adds a new <see cref="IconType"/> object instance to the end of the current collection's structure.
        /// </summary>
        /// <param name="value">An object implementing <see cref="IconType"/> to insert at the end of the current <see cref="ProjectCollection"/> instance.</param>
        public void ConnectFunction(IconType value)
        {
            // A null item is refused, which lets the recursive walks, equality and output call
            // members on every item without checking.
            if (value == null)
            {
                throw new ArgumentNullException(ToolboxStream.ListImage(12808), ToolboxStream.ListImage(551242));
            }

            // Adding the collection to itself does nothing and does not mark it dirty, so
            // self-reference never enters the list.
            if ((ReferenceEquals(this, value) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1891307))
            {
                items.Add(value);
                dirty = LineTableEditorAttribute.AllocateDockingPane(1891311) != 0;
            }
        }

        /// <summary>
        /// Appends the items from the provided <see cref="ProjectCollection"/> instance to the end of current <see cref="ProjectCollection"/> structure.
        /// </summary>
        /// <param name="value">The <see cref="ProjectCollection"/> object containing the items to be appended onto the end of the current <see cref="ProjectCollection"/> instance.</param>
        public void ToggleReference(ProjectCollection value)
        {
            if (value == null)
            {
                throw new ArgumentNullException(ToolboxStream.ListImage(5763), ToolboxStream.ListImage(551283));
            }

            // Each item goes through ConnectFunction, so the null and self-reference rules apply
            // per item. The count is read once before the loop, so appending a collection to itself
            // copies only its original items.
            int count = value.LoadDirectory;
            for (int i = LineTableEditorAttribute.AllocateDockingPane(1891315); i < count; i += LineTableEditorAttribute.AllocateDockingPane(1891319))
            {
                ConnectFunction(value[i]);
            }

            // The collection is marked dirty even when the source was empty and nothing was added.
            dirty = LineTableEditorAttribute.AllocateDockingPane(1891323) != 0;
        }

        /// <summary>
        /// Adds a new <see cref="IconType"/> object instance to the specified location in the current collection's structure.
        /// </summary>
        /// <param name="index">An integer value specifying the index at which to set the specified object to in the current collection's structure.</param>
        /// <param name="value">An object implementing <see cref="IconType"/> to insert into the specified location in the current <see cref="ProjectCollection"/> object.</param>
        public void RebuildPlugin(int index, IconType value)
        {
            if (value == null)
            {
                throw new ArgumentNullException(ToolboxStream.ListImage(12808), ToolboxStream.ListImage(551242));
            }

            // Self-insertion is skipped. An index outside 0 to Count is not checked here and falls
            // through to List.Insert.
            if ((ReferenceEquals(this, value) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1891327))
            {
                items.Insert(index, value);
                dirty = LineTableEditorAttribute.AllocateDockingPane(1891331) != 0;
            }
        }

        /// <summary>
        /// Clears all items from the current instance collection.
        /// </summary>
        public void DisableEmulator()
        {
            // Clearing does not set the dirty flag, unlike the other mutators, and nested items
            // are dropped without the UncheckTextFile cleanup.
            items.Clear();
        }

        /// <summary>
        /// Removes the element at the specified index from the current <see cref="ProjectCollection"/> instance.
        /// </summary>
        /// <param name="index">An integer value specifying the index at which to remove an object from the current instance.</param>
        /// <exception cref="ArgumentOutOfRangeException">Is thrown when the specified index is either negative or greater than or equal to the number of elements in the current instance.</exception>
        public void SplitDomain(int index)
        {
            if ((byte)(index < LineTableEditorAttribute.AllocateDockingPane(1891335) ? LineTableEditorAttribute.AllocateDockingPane(1891343) : (index < items.Count ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1891339) ? 1 : 0) != 0)
            {
                throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(50410));
            }

            items.RemoveAt(index);
            dirty = LineTableEditorAttribute.AllocateDockingPane(1891347) != 0;
        }

        /// <summary>
        /// Removes the specified <see cref="IconType"/> object from the current <see cref="ProjectCollection"/> instance.
        /// </summary>
        /// <param name="value">An object implementing <see cref="IconType"/> that will be removed from the current <see cref="ProjectCollection"/> object.</param>
        public void UnregisterPane(IconType value)
        {
            // Removal uses the items' Equals. A missing value leaves the list unchanged, but the
            // collection is still marked dirty.
            items.Remove(value);
            dirty = LineTableEditorAttribute.AllocateDockingPane(1891351) != 0;
        }

        /// <summary>
        /// Gets the index out of the current <see cref="ProjectCollection"/> structure for the specified <see cref="IconType"/> object.
        /// </summary>
        /// <param name="value">A <see cref="IconType"/> object to obtain the index of from the current instance.</param>
        /// <returns>An integer value representing the index the specified <see cref="IconType"/> object is located at in the current <see cref="ProjectCollection"/> instance. If the specified <see cref="IconType"/> object is not present in the current collection, then this method will return -1.</returns>
        public int PrintServer(IconType value)
        {
            return items.IndexOf(value);
        }

        /// <summary>
        /// Obtain the <see cref="IconType"/> object at the specified location in the current <see cref="ProjectCollection"/>.
        /// </summary>
        /// <param name="index">An integer value specifying the index at which to retrieve an object implementing the <see cref="IconType"/> from the current <see cref="ProjectCollection"/> instance.</param>
        /// <returns>An <see cref="IconType"/> object.</returns>
        /// <exception cref="ArgumentOutOfRangeException">Is thrown when the specified index is either negative or greater than or equal to the number of elements in the current instance.</exception>
        internal IconType EditMethod(int index)
        {
            if ((byte)(index < LineTableEditorAttribute.AllocateDockingPane(1891355) ? LineTableEditorAttribute.AllocateDockingPane(1891363) : (index < items.Count ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1891359) ? 1 : 0) != 0)
            {
                throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(50410));
            }

            return items[index];
        }

        /// <summary>
        /// Obtain the <see langword="double"/> value at the specified location in the current collection's structure.
        /// </summary>
        /// <param name="index">An integer value specifying the index at which to retrieve a number from the current collection's structure.</param>
        /// <returns>A <see langword="double"/> value.</returns>
        /// <exception cref="ArgumentOutOfRangeException">Is thrown when the specified index is either negative or greater than or equal to the number of elements in the current instance.</exception>
        public double EditStream(int index)
        {
            // A non-numeric item yields a fallback value instead of throwing. An index out of
            // range still throws, through EditMethod.
            return EditMethod(index) is ContextHelper number ? number.ExitPciture : LineTableEditorAttribute.BuildAssembly(1891367);
        }

        /// <summary>
        /// Obtain the <see langword="int"/> value at the specified location in the current collection's structure.
        /// </summary>
        /// <param name="index">An integer value specifying the index at which to retrieve a number from the current collection's structure.</param>
        /// <returns>A <see langword="int"/> value.</returns>
        /// <exception cref="ArgumentOutOfRangeException">Is thrown when the specified index is either negative or greater than or equal to the number of elements in the current instance.</exception>
        internal int Resolve(int index)
        {
            // The double is truncated toward zero, so 2.9 becomes 2 and -2.9 becomes -2.
            return EditMethod(index) is ContextHelper number ? (int)number.ExitPciture : LineTableEditorAttribute.AllocateDockingPane(1891375);
        }

        /// <summary>
        /// Obtain a <see langword="string"/> value at the specified location or <see langword="null"/> if the object at the specified location is a <see langword="null"/> reference.
        /// </summary>
        /// <param name="index">An integer value specifying the index at which to retrieve an object from the current collection's structure.</param>
        /// <returns>A managed <see langword="string"/> value if the current collection's structure has an item at the specified location or <see langword="null"/> if the object at the specified location is a <see langword="null"/> reference.</returns>
        public string EnableTemplate(int index)
        {
            IconType item = EditMethod(index);
            // The result is the item's display text from ToString, not its raw value.
            return item != null ? item.ToString() : null;
        }

        /// <summary>
        /// Sets the <see cref="IconType"/> object at the specified index in the current <see cref="ProjectCollection"/> instance.
        /// </summary>
        /// <param name="index">An integer value specifying the index at which to insert the specified <see cref="IconType"/> object in the current instance.</param>
        /// <param name="value">An <see cref="IconType"/> object to insert at the specified location.</param>
        /// <param name="dirty">A <see langword="bool"/> value indicating whether or not the current collection is dirty and needs to be recalculated.</param>
        internal void RemoveBookmark(int index, IconType value, bool dirty)
        {
            if (value == null)
            {
                throw new ArgumentNullException(ToolboxStream.ListImage(12808), ToolboxStream.ListImage(551242));
            }

            // Writing past the end pads the gap with the shared placeholder
            // DialogLayout.SortTextFile and then sets the target slot. For example, with 2 items,
            // index 4 adds placeholders at 2 and 3, then puts value at 4.
            if (index < this.items.Count)
            {
                this[index] = value;
            }
            else
            {
                // An index exactly one past the end is a plain append.
                if (index == this.items.Count)
                {
                    ConnectFunction(value);
                }
                else
                {
                    for (int i = this.items.Count; (i > index ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1891387); i += LineTableEditorAttribute.AllocateDockingPane(1891383))
                    {
                        // The same placeholder instance is reused for every padded slot.
                        ConnectFunction(DialogLayout.SortTextFile);
                    }

                    // Assignment goes through the indexer, so self-reference is ignored here as
                    // well and the padding stays.
                    this[index] = value;
                }
            }
        }

        /// <summary>
        /// Obtain an <see langword="int[]"/> array containing the 32-bit integer values from the <see cref="ProjectCollection"/> object.
        /// </summary>
        /// <returns>An <see langword="int[]"/> array.</returns>
        internal int[] EditMenuItem()
        {
            // The result always has one slot per item. Non-numeric items leave their slot at 0.
            int[] values = new int[items.Count];
            for (int i = LineTableEditorAttribute.AllocateDockingPane(1891391); i < values.Length; i += LineTableEditorAttribute.AllocateDockingPane(1891395))
            {
                ContextHelper number = items[i] as ContextHelper;
                if (number != null)
                {
                    // The value is truncated toward zero, as in Resolve.
                    values[i] = (int)number.ExitPciture;
                }
            }

            return values;
        }

        /// <summary>
        /// Obtain a <see langword="double[]"/> array containing the <see langword="double"/> values from the <see cref="ProjectCollection"/> object.
        /// </summary>
        /// <returns>A <see langword="double[]"/> array.</returns>
        internal double[] SplitIcon()
        {
            // Non-numeric items leave their slot at 0.0, so the array length always matches the
            // count.
            double[] values = new double[items.Count];
            for (int i = LineTableEditorAttribute.AllocateDockingPane(1891399); i < values.Length; i += LineTableEditorAttribute.AllocateDockingPane(1891403))
            {
                ContextHelper number = items[i] as ContextHelper;
                if (number != null)
                {
                    values[i] = number.ExitPciture;
                }
            }

            return values;
        }

        internal override void ViewContext(BuilderFactory context, long objectNumber)
        {
            // The opening and closing text are written around the items whatever they hold. An
            // empty collection still writes both.
            IconFactory.ListImage(context.AttachToolbar, ToolboxStream.ListImage(4945));
            for (int i = LineTableEditorAttribute.AllocateDockingPane(1891407); i < items.Count; i += LineTableEditorAttribute.AllocateDockingPane(1891419))
            {
                // An indirect reference is written through DisconnectFile with its number instead
                // of writing the target object inline.
                XmlFile reference = items[i] as XmlFile;
                if (reference != null)
                {
                    long[] values = new long[LineTableEditorAttribute.AllocateDockingPane(1891411)];
                    values[LineTableEditorAttribute.AllocateDockingPane(1891415)] = reference.JoinTreeNode;
                    IconFactory.DisconnectFile(context.AttachToolbar, values);
                    IconFactory.ListImage(context.AttachToolbar, ToolboxStream.ListImage(551326));
                }
                else
                {
                    // A direct item writes itself and receives this collection's object number,
                    // which is needed for per-object encryption of nested strings.
                    items[i].ViewContext(context, objectNumber);
                    IconFactory.ListImage(context.AttachToolbar, ToolboxStream.ListImage(1317));
                }
            }

            IconFactory.ListImage(context.AttachToolbar, ToolboxStream.ListImage(6589));
        }

        internal override void UncheckTextFile()
        {
            for (int i = LineTableEditorAttribute.AllocateDockingPane(1891423); i < items.Count; i += LineTableEditorAttribute.AllocateDockingPane(1891427))
            {
                // Each child releases its own resources before the list is emptied, so nested
                // collections are cleaned up depth-first.
                items[i].UncheckTextFile();
            }

            items.Clear();
        }

        internal override IconType TogglePackage()
        {
            // The copy starts clean and goes through ConnectFunction, so every item is deep-copied
            // through its own TogglePackage.
            ProjectCollection copy = new ProjectCollection();
            for (int i = LineTableEditorAttribute.AllocateDockingPane(1891431); i < items.Count; i += LineTableEditorAttribute.AllocateDockingPane(1891435))
            {
                copy.ConnectFunction(items[i].TogglePackage());
            }

            return copy;
        }

        protected internal override bool UnregisterActivity(IconType other)
        {
            ProjectCollection collection = other as ProjectCollection;
            if (collection == null)
            {
                // A non-array never matches, and arrays of different lengths fail before any item
                // is compared.
                return LineTableEditorAttribute.AllocateDockingPane(1891439) != 0;
            }
            else if ((collection.LoadDirectory == LoadDirectory ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1891443))
            {
                return LineTableEditorAttribute.AllocateDockingPane(1891447) != 0;
            }

            for (int i = LineTableEditorAttribute.AllocateDockingPane(1891451); i < LoadDirectory; i += LineTableEditorAttribute.AllocateDockingPane(1891463))
            {
                // Items are compared pairwise by position, so the same items in a different order
                // do not match. The first unequal pair ends the comparison.
                IconType otherItem = collection.EditMethod(i);
                IconType item = EditMethod(i);
                if ((item.UnregisterActivity(otherItem) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1891455))
                {
                    return LineTableEditorAttribute.AllocateDockingPane(1891459) != 0;
                }
            }

            return LineTableEditorAttribute.AllocateDockingPane(1891467) != 0;
        }

        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(ToolboxStream.ListImage(4945));
            for (int i = LineTableEditorAttribute.AllocateDockingPane(1891471); i < items.Count; i += LineTableEditorAttribute.AllocateDockingPane(1891475))
            {
                XmlFile reference = items[i] as XmlFile;
                if (reference != null)
                {
                    // A reference is shown by JoinTreeNode, or by ReduceComponent when
                    // JoinTreeNode is 0.
                    builder.AppendFormat(CultureInfo.InvariantCulture, ToolboxStream.ListImage(551335), reference.JoinTreeNode != 0L ? reference.JoinTreeNode : reference.ReduceComponent);
                }
                else
                {
                    // The invariant culture keeps formatted numbers free of locale-specific
                    // separators.
                    builder.AppendFormat(CultureInfo.InvariantCulture, ToolboxStream.ListImage(375071), items[i].ToString());
                }
            }

            builder.Append(ToolboxStream.ListImage(6589));
            return builder.ToString();
        }
    }
}
