/*
 * Base for option-list layouts. It keeps an option list (nodeToken), a current index
 * (valuesEnabled), an index array (namesID) and copies of the selection in TestRegistry under
 * DomainList.timerPosition and DomainList.addressLength. A selection can arrive as an index
 * (PrintServer, UnregisterPane), an entry (EditStream), a value string (Resolve) or an index array
 * (EditMethod). It can also come through EnableVector or the DeleteConfig and ResolveSelection
 * overrides, which map value strings to indices. generatorMap switches Resolve's getter between
 * urlAvailable's text and the selected entry's value. EnableTemplate rebuilds the list and
 * selection from registry data.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;


namespace IXVAVIK.Applications.PDFXplorer
{
	public abstract class ProjectLayout : IconList
    {
        /// <summary>
        /// Chooses what the Resolve getter returns: urlAvailable's text when true, otherwise the
        /// value of the entry at valuesEnabled.
        /// </summary>
        protected bool generatorMap;
		/// <summary>
		/// Read only by the Resolve setter when no entry matches, to decide whether the unmatched
		/// value is passed to base.EnableVector.
		/// </summary>
		protected bool activeFilter;
		/// <summary>
		/// Created with this instance as owner, so its changes are copied into this layout's
		/// TestRegistry under DomainList.@lock.
		/// </summary>
		internal XmlFileProvider nodeToken;
		/// <summary>
		/// Current single index; EnableTemplate sets it to namesID[0], the smallest kept index.
		/// </summary>
		protected int valuesEnabled;
		/// <summary>
		/// Sorted selected indices, or null when the selection is cleared.
		/// </summary>
		protected int[] namesID;

		#region Initialisation and private members

		/// <summary>
		/// Initialises new <see cref="ProjectLayout"/> instance.
		/// </summary>
		internal ProjectLayout(string name)
			: base(name)
		{
			this.activeFilter = LineTableEditorAttribute.AllocateDockingPane(41929) != 0;
			this.generatorMap = LineTableEditorAttribute.AllocateDockingPane(41933) != 0;
			this.nodeToken = new XmlFileProvider(this);
			this.valuesEnabled = LineTableEditorAttribute.AllocateDockingPane(41937);
			this.namesID = null;
		}

		#endregion

		#region Common

		/// <summary>
		/// Exposes the live list, so edits made through it are copied into the registry like
		/// internal ones.
		/// </summary>
		public XmlFileProvider RebuildPlugin
        {
            get { return nodeToken; }
        }

        /// <summary>
        /// Stores its state in bits of the inherited EnableActivity word with
        /// LineTableEditorAttribute masks: true ORs one mask in, false ANDs another; SplitDomain
        /// below works the same way.
        /// </summary>
        public bool DisableEmulator
        {
            get
            {
				int flags = this.EnableActivity;
                return (flags & LineTableEditorAttribute.AllocateDockingPane(41573)) == LineTableEditorAttribute.AllocateDockingPane(41577);
            }
            set
            {
				int flags = this.EnableActivity;
                if (value)
                {
					flags = flags | LineTableEditorAttribute.AllocateDockingPane(41581);
                }
                else
                {
                    flags = flags & LineTableEditorAttribute.AllocateDockingPane(41585);
                }
                this.EnableActivity = flags;
            }
        }

        public bool SplitDomain
        {
            get
            {
				int flags = this.EnableActivity;
                return (flags & LineTableEditorAttribute.AllocateDockingPane(41589)) == LineTableEditorAttribute.AllocateDockingPane(41593);
            }
            set
            {
				int flags = this.EnableActivity;
                if (value)
                {
					flags = flags | LineTableEditorAttribute.AllocateDockingPane(41597);
                }
                else
                {
                    flags = flags & LineTableEditorAttribute.AllocateDockingPane(41601);
                }
                this.EnableActivity = flags;
            }
        }

		#endregion
		/// <summary>
		/// Private index setter. It acts only when comparing the new and current index meets a
		/// flag. It then replaces namesID with a new array holding the index, or null. It hands the
		/// selected entry's value, or null, to base.EnableVector and calls UncheckOptions on
		/// SaveBuilder items.
		/// </summary>
		private int UnregisterPane
        {
            get { return valuesEnabled; }
            set
            {
                if ((valuesEnabled == value) == (LineTableEditorAttribute.AllocateDockingPane(41605) != 0))
                {
                    this.valuesEnabled = value;
                    int[] selection = null;
                    if (value != LineTableEditorAttribute.AllocateDockingPane(41609))
                    {
                        selection = new int[LineTableEditorAttribute.AllocateDockingPane(41613)];
                        selection[LineTableEditorAttribute.AllocateDockingPane(41617)] = value;
                    }
                    this.namesID = selection;
                    base.EnableVector(
                        (valuesEnabled != LineTableEditorAttribute.AllocateDockingPane(41621)) ? this.EditStream.FormatNetwork : null);
                    for (int i = LineTableEditorAttribute.AllocateDockingPane(41625);
                                i < this.SaveBuilder.Count;
                                i += LineTableEditorAttribute.AllocateDockingPane(41633))
                    {
                        this.SaveBuilder[i].UncheckOptions(LineTableEditorAttribute.AllocateDockingPane(41629) != 0);
                    }
                }
            }
        }

		/// <summary>
		/// Public index setter. It throws for an index that fails a range test against
		/// nodeToken.Count, resets generatorMap and delegates to UnregisterPane. It then stores the
		/// index wrapped in a ProjectCollection under DomainList.timerPosition, or null there.
		/// </summary>
		public int PrintServer
        {
            get { return valuesEnabled; }
            set
            {
                if (value < LineTableEditorAttribute.AllocateDockingPane(41637)
                    ? LineTableEditorAttribute.AllocateDockingPane(41645) != 0
                    : (value < this.nodeToken.Count) == (LineTableEditorAttribute.AllocateDockingPane(41641) != 0))
                {
                    throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(55534), ToolboxStream.ListImage(55561));
                }
                this.generatorMap = LineTableEditorAttribute.AllocateDockingPane(41649) != 0;
                this.UnregisterPane = value;
                ProjectCollection selectedIndex = null;
                if ((valuesEnabled < LineTableEditorAttribute.AllocateDockingPane(41653)) == (LineTableEditorAttribute.AllocateDockingPane(41657) != 0))
                {
                    double[] indexValues = new double[LineTableEditorAttribute.AllocateDockingPane(41661)];
                    indexValues[LineTableEditorAttribute.AllocateDockingPane(41665)] = valuesEnabled;
					selectedIndex = new ProjectCollection(indexValues);
                }
                // Overwrites any earlier stored selection, including a multi-index one from
                // EditMethod; DomainList.addressLength is not touched here.
                this.TestRegistry[DomainList.timerPosition] = selectedIndex;
            }
        }

        /// <summary>
        /// Keeps only indices inside the list and stores two parallel ProjectCollections, one of
        /// the indices as numbers and one of the matching entry values. They go under
        /// DomainList.timerPosition and DomainList.addressLength.
        /// </summary>
        public int[] EditMethod
        {
            get { return namesID; }
            set
            {
                generatorMap = LineTableEditorAttribute.AllocateDockingPane(41669) != 0;
                ProjectCollection selectedIndices = null;
                ProjectCollection selectedValues = null;
                List<int> validIndices = new List<int>();
                if (value != null)
                {
                    // Sorts the caller's array in place, before filtering, so validIndices and
                    // both stored collections come out in ascending order.
                    Array.Sort(value);

                    selectedIndices = new ProjectCollection();
                    selectedValues = new ProjectCollection();
                    for (int i = LineTableEditorAttribute.AllocateDockingPane(41673);
                                i < value.Length;
                                i += LineTableEditorAttribute.AllocateDockingPane(41685)
                    )
                    {
                        // Rejected indices are skipped instead of throwing as PrintServer does.
                        // With three entries, {4, 1, 2} sorts to {1, 2, 4}; 4 fails the Count test
                        // and, if the lower-bound test admits them, {1, 2} is kept.
                        if (value[i] < LineTableEditorAttribute.AllocateDockingPane(41677)
                            ? LineTableEditorAttribute.AllocateDockingPane(41681) != 0
                            : value[i] < this.nodeToken.Count)
                        {
							selectedIndices.ConnectFunction(
                                new ContextHelper((double)value[i]));
							selectedValues.ConnectFunction(
                                new SelectionResolver(
                                    this.nodeToken[value[i]].FormatNetwork));

                            validIndices.Add(value[i]);
                        }
                    }
                    // A collection whose LoadDirectory count equals the given value is stored as
                    // null rather than as that collection.
                    if (selectedIndices.LoadDirectory == LineTableEditorAttribute.AllocateDockingPane(41689))
                    {
                        selectedIndices = null;
                    }
                    if (selectedValues.LoadDirectory == LineTableEditorAttribute.AllocateDockingPane(41693))
                    {
                        selectedValues = null;
                    }

                    if ((uint)validIndices.Count > (uint)LineTableEditorAttribute.AllocateDockingPane(41697))
                    {
						this.valuesEnabled = validIndices[LineTableEditorAttribute.AllocateDockingPane(41701)];
						this.namesID = validIndices.ToArray();
                    }
                    else
                    {
						this.valuesEnabled = LineTableEditorAttribute.AllocateDockingPane(41705);
						this.namesID = null;
                    }
                }
                else
                {
					// A null array clears the index and the array and also stores null under both
					// registry keys below.
					this.valuesEnabled = LineTableEditorAttribute.AllocateDockingPane(41705);
					this.namesID = null;
                }

                // Both keys are written on every call, so the values list always belongs to the
                // index list written with it.
                this.TestRegistry[DomainList.timerPosition] = selectedIndices;
                this.TestRegistry[DomainList.addressLength] = selectedValues;

                for (int i = LineTableEditorAttribute.AllocateDockingPane(41709);
                            i < this.SaveBuilder.Count;
                            i += LineTableEditorAttribute.AllocateDockingPane(41717)
                )
                {
                    this.SaveBuilder[i].UncheckOptions(LineTableEditorAttribute.AllocateDockingPane(41713) != 0);
                }
            }
        }

        /// <summary>
        /// Getter returns the entry at valuesEnabled, or null when valuesEnabled equals a
        /// LineTableEditorAttribute value. Setter finds the entry with IndexOf, which here is
        /// reference equality since ClientQueue does not override Equals. It hands the index to
        /// PrintServer, throwing when the index and the entry's null-ness fail the check.
        /// </summary>
        public ClientQueue EditStream
        {
            get { return valuesEnabled == LineTableEditorAttribute.AllocateDockingPane(41721) ? null : this.nodeToken[valuesEnabled]; }
            set
            {
                int index = nodeToken.IndexOf(value);
                if (index != LineTableEditorAttribute.AllocateDockingPane(41725)
                    ? LineTableEditorAttribute.AllocateDockingPane(41729) != 0
                    : value != null)
                {
                    throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(55719),
                        ToolboxStream.ListImage(55744));
                }
                this.generatorMap = LineTableEditorAttribute.AllocateDockingPane(41733) != 0;
                this.PrintServer = index;
            }
        }

        /// <summary>
        /// Read path: with generatorMap set, urlAvailable's text or an empty string; otherwise null
        /// for the given index value, or the selected entry's value.
        /// </summary>
        internal string Resolve
        {
            get
            {
                return this.generatorMap
                                ? (urlAvailable != null ? urlAvailable.ToString() : "")
                                :
                                    (valuesEnabled == LineTableEditorAttribute.AllocateDockingPane(41737)
                                        ? null
                                        :
                                            this.nodeToken[valuesEnabled].FormatNetwork
                                    );
            }
            set
            {
                // The setter acts only while SortFile matches a flag, which is why DeleteConfig,
                // ResolveSelection and ProcessService.SplitDrive change SortFile around their
                // Resolve assignments.
                if (this.SortFile == (LineTableEditorAttribute.AllocateDockingPane(41741) != 0))
                {
                    if (value == null)
                    {
                        this.generatorMap = LineTableEditorAttribute.AllocateDockingPane(41745) != 0;
                        this.UnregisterPane = LineTableEditorAttribute.AllocateDockingPane(41749);
                    }
                    else
                    {
                        bool found = LineTableEditorAttribute.AllocateDockingPane(41753) != 0;
                        for (int i = LineTableEditorAttribute.AllocateDockingPane(41757);
                            i < this.nodeToken.Count;
                            i += LineTableEditorAttribute.AllocateDockingPane(41765))
                        {
                            if (this.nodeToken[i].FormatNetwork == value)
                            {
                                this.PrintServer = i;
                                found = LineTableEditorAttribute.AllocateDockingPane(41761) != 0;
                                // Stops at the first match, so with duplicate values the lowest
                                // index is selected.
                                break;
                            }
                        }
                        if (found == (LineTableEditorAttribute.AllocateDockingPane(41769) != 0))
                        {
                            // Only with activeFilter set is an unmatched value kept, through
                            // generatorMap and base.EnableVector; either way the index is then
                            // reset through UnregisterPane.
                            if (this.activeFilter)
                            {
                                this.generatorMap = LineTableEditorAttribute.AllocateDockingPane(41773) != 0;
                                // Calls the base implementation, not this class's override, so the
                                // string is not routed back into this setter.
                                base.EnableVector(value);
                            }
                            this.UnregisterPane = LineTableEditorAttribute.AllocateDockingPane(41777);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Dispatches on runtime type. Null clears; an int goes to UnregisterPane, bypassing
        /// PrintServer's range check and registry write. An int[] goes to EditMethod; anything else
        /// becomes text matched through Resolve.
        /// </summary>
        protected override void EnableVector(object value)
        {
            if (value == null)
            {
                this.UnregisterPane = LineTableEditorAttribute.AllocateDockingPane(41869);
                // Set after UnregisterPane, which may have written namesID itself or, if its guard
                // was not met, left it alone.
                this.namesID = null;
            }
            else if (value is int)
            {
                this.UnregisterPane = (int)value;
            }
            else if (value is int[])
            {
                this.EditMethod = (int[])value;
            }
            else
            {
                this.Resolve = value.ToString();
            }
        }

        /// <summary>
        /// Maps value strings to list indices like ResolveSelection; a ControlSite without
        /// AllocateSymbol supplies a single BuildAssembly value through Resolve instead.
        /// </summary>
        internal override void DeleteConfig(ControlSite activeUri)
        {
            // Resolve's setter tests SortFile, so the assignments below run under the value set
            // here; the caller's value is restored at the end.
            bool previousSortFile = this.SortFile;
            this.SortFile = LineTableEditorAttribute.AllocateDockingPane(41873) != 0;
            if (activeUri.AllocateSymbol == null)
            {
                this.Resolve = activeUri.BuildAssembly;
            }
            else
            {
                List<int> selectedIndices = new List<int>();

                int index = LineTableEditorAttribute.AllocateDockingPane(41877);
                for (int i = LineTableEditorAttribute.AllocateDockingPane(41881);
                            i < activeUri.AllocateSymbol.Length;
                            i += LineTableEditorAttribute.AllocateDockingPane(41893))
                {
                    // Each string becomes an index through nodeToken.DisconnectFile; whether it is
                    // kept depends on the comparison below.
                    index = this.nodeToken.DisconnectFile(activeUri.AllocateSymbol[i]);
                    if ((index == LineTableEditorAttribute.AllocateDockingPane(41885)) == (LineTableEditorAttribute.AllocateDockingPane(41889) != 0))
                    {
                        selectedIndices.Add(index);
                    }
                }

                if (selectedIndices.Count > LineTableEditorAttribute.AllocateDockingPane(41897))
                {
                    this.EditMethod = selectedIndices.ToArray();
                }
            }
            this.SortFile = previousSortFile;
        }

        /// <summary>
        /// Takes only an array of value strings, with no single-value path as in DeleteConfig; the
        /// indices found are applied through EditMethod.
        /// </summary>
        internal override void ResolveSelection(string[] activeUri)
        {
            bool previousSortFile = this.SortFile;
            this.SortFile = LineTableEditorAttribute.AllocateDockingPane(41901) != 0;

            List<int> selectedIndices = new List<int>();

            int index = LineTableEditorAttribute.AllocateDockingPane(41905);
            for (int i = LineTableEditorAttribute.AllocateDockingPane(41909);
                        i < activeUri.Length;
                        i += LineTableEditorAttribute.AllocateDockingPane(41921)
            )
            {
                index = this.nodeToken.DisconnectFile(activeUri[i]);
                if ((index == LineTableEditorAttribute.AllocateDockingPane(41913)) == (LineTableEditorAttribute.AllocateDockingPane(41917) != 0))
                {
                    selectedIndices.Add(index);
                }
            }

            if (selectedIndices.Count > LineTableEditorAttribute.AllocateDockingPane(41925))
            {
                this.EditMethod = selectedIndices.ToArray();
            }
            // Restored after EditMethod, so the temporary SortFile value does not reach later
            // Resolve assignments.
            this.SortFile = previousSortFile;
        }

        /// <summary>
        /// Fills the option list and the selection from the field data once both are in place. The
        /// stored option array is swapped out while the list is filled, so the list's own syncing
        /// writes nothing back into it; entries are read as value first and display text second,
        /// and a single text entry serves as both.
        /// </summary>
        internal void EnableTemplate()
        {
            // Returns without touching the list or the selection when no options collection is
            // stored.
            ProjectCollection options = this.TestRegistry[DomainList.@lock] as ProjectCollection;
            if (options == null)
            {
                return;
            }
            // Clear below reaches XmlFileProvider.ClearItems, which empties whatever collection is
            // stored at this moment, so without this swap the options being read would be wiped.
            this.TestRegistry[DomainList.@lock] = new ProjectCollection();
            this.nodeToken.Clear();
            for (int i = 0; i < options.LoadDirectory; i++)
            {
                ProjectCollection entry = options[i] as ProjectCollection;
                // A ProjectCollection item gives its first element; any other non-null item gives
                // its ToString(); null items and empty collections are skipped. List indices can
                // therefore differ from stored positions: ('a','A'), null, ('b','B') puts 'b' at
                // list index 1, not 2.
                string value = entry != null
                    ? (entry.LoadDirectory > 0 ? entry.EnableTemplate(0) : null)
                    : (options[i] != null ? options[i].ToString() : null);
                if (value == null)
                {
                    continue;
                }
                string text = entry != null && entry.LoadDirectory > 1 ? entry.EnableTemplate(1) : value;
                this.nodeToken.Add(new ClientQueue(text, value));
            }
            // The original collection goes back in place after the fill, including any items the
            // list skipped.
            this.TestRegistry[DomainList.@lock] = options;

            // Stored indices are kept only if inside the rebuilt list, then sorted. With three
            // entries and stored 2, 5, 0, namesID becomes {0, 2} and valuesEnabled 0. If none
            // survive, both fields are left unchanged.
            ProjectCollection selected = this.TestRegistry[DomainList.timerPosition] as ProjectCollection;
            if (selected != null)
            {
                List<int> indices = new List<int>();
                foreach (int index in selected.EditMenuItem())
                {
                    if (index >= 0 && index < this.nodeToken.Count)
                    {
                        indices.Add(index);
                    }
                }
                if (indices.Count > 0)
                {
                    indices.Sort();
                    this.namesID = indices.ToArray();
                    this.valuesEnabled = this.namesID[0];
                }
            }
        }
    }
}
