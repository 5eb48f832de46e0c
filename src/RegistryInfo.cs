/*
 * Holds a run of text together with a PluginTable that measures and encodes it, two ViewStream
 * references, an optional list of DialogSet entries and two lists of child runs. With no DialogSet
 * entries, widths come from the table measuring the text. With entries, widths come from the
 * entries themselves, and the wider of the two child lists is added on top in both cases.
 * EnableNetwork and EditIcon cut a run into pieces through the copy constructor and EnableVector.
 * ExitNetwork rewrites the text from the entries, and ShowContext writes the run to a stream,
 * sharing spare width among flagged entries.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    using System;
    using System.Collections.Generic;
    using System.Text;

    public class RegistryInfo : ActivatorSite
    {
        /// <summary>
        /// Backing value for DeleteIcon; the copy constructor does not carry it over.
        /// </summary>
        private double categoryAvailable;
        /// <summary>
        /// Optional DialogSet entries. Null means the run is measured and written from its plain
        /// text, and copies made by the copy constructor always start with null here.
        /// </summary>
        private List<DialogSet> lastSyncObject;
        /// <summary>
        /// The run's text. The constructors and the TestRegistry setter replace null with an empty
        /// string, which lets Length, Substring and the trim calls below run without a null check.
        /// </summary>
        protected string userDataSet;
        private PluginTable parentColor;
        private ViewStream urlAvailable;
        private ViewStream childContainer;
        private double addressHandle;
        /// <summary>
        /// Two child-run lists. Only the wider of their summed widths is added in EnablePage, and
        /// EditIcon moves both lists onto its last piece.
        /// </summary>
        private List<RegistryInfo> namesAvailable;
        private List<RegistryInfo> fontCollection;

        public RegistryInfo() : this("")
        {
        }

        public RegistryInfo(string text)
        {
            this.userDataSet = text ?? "";
            // Without an explicit table the run gets a BookmarkEditor built from
            // LineTableEditorAttribute values, so DisablePage, Reduce and the measuring code have
            // a table to read.
            this.parentColor = new BookmarkEditor((FileLoader)LineTableEditorAttribute.AllocateDockingPane(1677483), LineTableEditorAttribute.BuildAssembly(1677487));
            this.urlAvailable = new ViewStream((PartitionStack)OptionsQueue.RegisterToolbar);
            this.namesAvailable = new List<RegistryInfo>();
            this.fontCollection = new List<RegistryInfo>();
        }

        public RegistryInfo(string text, PluginTable table)
        {
            this.userDataSet = text ?? "";
            this.parentColor = table;
            this.urlAvailable = new ViewStream((PartitionStack)OptionsQueue.RegisterToolbar);
            this.namesAvailable = new List<RegistryInfo>();
            this.fontCollection = new List<RegistryInfo>();
        }

        /// <summary>
        /// Copies the text and references to the table and both ViewStreams. The child lists are
        /// new lists holding the same child objects, so editing a copy's lists leaves the
        /// original's lists alone while the children themselves are shared.
        /// </summary>
        internal RegistryInfo(RegistryInfo other)
        {
            this.userDataSet = other.TestRegistry;
            this.parentColor = other.ReduceVector;
            this.urlAvailable = other.OrderEditor;
            this.childContainer = other.EnableActivity;
            this.addressHandle = other.addressHandle;
            // base.firstNames takes the other run's DeleteConfig, the same pair of values CopyIcon
            // compares.
            base.firstNames = other.DeleteConfig;
            base.SplitDrive = other.SplitDrive;
            this.namesAvailable = new List<RegistryInfo>();
            this.namesAvailable.AddRange(other.ReplaceOptions);
            this.fontCollection = new List<RegistryInfo>();
            this.fontCollection.AddRange(other.SearchToolbox);
        }

        internal override double DisablePage
        {
            get
            {
                // When no table is set, a fixed fallback from LineTableEditorAttribute is returned
                // instead of the table's ExitMemory.
                return ((this.parentColor != null) ? this.parentColor.ExitMemory : LineTableEditorAttribute.BuildAssembly(1676939));
            }
        }

        internal override double Reduce
        {
            get
            {
                return ((this.parentColor != null) ? this.parentColor.DeleteConfig : LineTableEditorAttribute.BuildAssembly(1676947));
            }
        }

        /// <summary>
        /// Width of the run is either the whole text measured by the table as one string, or the
        /// summed AttachToolbar widths of DialogSet entries that pass the DisablePage test, added
        /// to a base value.
        /// </summary>
        internal override double EnablePage
        {
            get
            {
                double num = LineTableEditorAttribute.BuildAssembly(1676955);
                if (this.lastSyncObject == null)
                {
                    if ((this.parentColor == null) ? (LineTableEditorAttribute.AllocateDockingPane(1676963) != 0) : (this.userDataSet != null))
                    {
                        num = this.parentColor.ReduceVector(this.userDataSet);
                    }
                }
                else
                {
                    for (int i = LineTableEditorAttribute.AllocateDockingPane(1676967); i < this.lastSyncObject.Count; i += LineTableEditorAttribute.AllocateDockingPane(1676983))
                    {
                        // DisablePage is cast to int before the comparison, so a fractional value
                        // is truncated toward zero first.
                        if ((((int)this.lastSyncObject[i].DisablePage == LineTableEditorAttribute.AllocateDockingPane(1676971)) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1676975))
                        {
                            num += this.lastSyncObject[i].AttachToolbar(LineTableEditorAttribute.AllocateDockingPane(1676979) != 0);
                        }
                    }
                }
                // Adds the larger of the two child widths, not their sum. For example,
                // namesAvailable widths 3 and 4 total 7 against a fontCollection total of 5, so 7
                // is added.
                return (num + Math.Max(this.RebuildBuilder, this.ExtractActivator));
            }
        }

        /// <summary>
        /// Total width of the namesAvailable children. Each child's EnablePage includes its own
        /// children, so nested runs are summed recursively.
        /// </summary>
        internal double RebuildBuilder
        {
            get
            {
                double num = LineTableEditorAttribute.BuildAssembly(1676987);
                for (int i = LineTableEditorAttribute.AllocateDockingPane(1676995); i < this.namesAvailable.Count; i += LineTableEditorAttribute.AllocateDockingPane(1676999))
                {
                    num += this.namesAvailable[i].EnablePage;
                }
                return num;
            }
        }

        /// <summary>
        /// Takes the run's own Reduce and subtracts a LineTableEditorAttribute factor times the
        /// largest Reduce among namesAvailable children. With no children the running maximum stays
        /// at its starting value.
        /// </summary>
        internal double ResolveSelection
        {
            get
            {
                double num = LineTableEditorAttribute.BuildAssembly(1677003);
                for (int i = LineTableEditorAttribute.AllocateDockingPane(1677011); i < this.namesAvailable.Count; i += LineTableEditorAttribute.AllocateDockingPane(1677015))
                {
                    num = Math.Max(this.namesAvailable[i].Reduce, num);
                }
                return (this.Reduce - (LineTableEditorAttribute.BuildAssembly(1677019) * num));
            }
        }

        internal double ExtractActivator
        {
            get
            {
                double num = LineTableEditorAttribute.BuildAssembly(1677027);
                for (int i = LineTableEditorAttribute.AllocateDockingPane(1677035); i < this.fontCollection.Count; i += LineTableEditorAttribute.AllocateDockingPane(1677039))
                {
                    num += this.fontCollection[i].EnablePage;
                }
                return num;
            }
        }

        /// <summary>
        /// A LineTableEditorAttribute factor times the largest Reduce among fontCollection
        /// children, the counterpart of ResolveSelection for the other child list.
        /// </summary>
        internal double CloseXmlFile
        {
            get
            {
                double num = LineTableEditorAttribute.BuildAssembly(1677043);
                for (int i = LineTableEditorAttribute.AllocateDockingPane(1677051); i < this.fontCollection.Count; i += LineTableEditorAttribute.AllocateDockingPane(1677055))
                {
                    num = Math.Max(this.fontCollection[i].Reduce, num);
                }
                return (LineTableEditorAttribute.BuildAssembly(1677059) * num);
            }
        }

        internal override double DeleteIcon
        {
            get
            {
                return this.categoryAvailable;
            }
            set
            {
                this.categoryAvailable = value;
            }
        }

        internal override bool OpenDockingPane
        {
            get
            {
                // Scans the text for one character code from LineTableEditorAttribute and returns
                // at the first hit. Empty text never enters the loop and gets the fallback result.
                for (int i = LineTableEditorAttribute.AllocateDockingPane(1677067); i < this.userDataSet.Length; i += LineTableEditorAttribute.AllocateDockingPane(1677079))
                {
                    if (this.userDataSet[i] == LineTableEditorAttribute.AllocateDockingPane(1677071))
                    {
                        return (LineTableEditorAttribute.AllocateDockingPane(1677075) != 0);
                    }
                }
                return (LineTableEditorAttribute.AllocateDockingPane(1677083) != 0);
            }
        }

        internal List<DialogSet> FreeSolution
        {
            get
            {
                return this.lastSyncObject;
            }
            set
            {
                this.lastSyncObject = value;
            }
        }

        public string TestRegistry
        {
            get
            {
                return this.userDataSet;
            }
            set
            {
                // Null is stored as an empty string, keeping userDataSet non-null for the string
                // calls in this class.
                this.userDataSet = value ?? "";
            }
        }

        public PluginTable ReduceVector
        {
            get
            {
                return this.parentColor;
            }
            set
            {
                // The setter rejects null. Only the constructor taking a PluginTable can leave the
                // table null, and DisablePage and Reduce then use their fallback values.
                if (value == null)
                {
                    throw new ArgumentNullException(ToolboxStream.ListImage(14512));
                }
                this.parentColor = value;
            }
        }

        public ViewStream OrderEditor
        {
            get
            {
                return this.urlAvailable;
            }
            set
            {
                this.urlAvailable = value;
            }
        }

        public ViewStream EnableActivity
        {
            get
            {
                return this.childContainer;
            }
            set
            {
                this.childContainer = value;
            }
        }

        public double ReduceMenuItem
        {
            get
            {
                return this.addressHandle;
            }
            set
            {
                this.addressHandle = value;
            }
        }

        public List<RegistryInfo> ReplaceOptions
        {
            get
            {
                return this.namesAvailable;
            }
        }

        public List<RegistryInfo> SearchToolbox
        {
            get
            {
                return this.fontCollection;
            }
        }

        public override string ToString()
        {
            return this.userDataSet;
        }

        /// <summary>
        /// Cuts out part of the text as a new run that shares this run's table and styles but has
        /// no children. Substring throws ArgumentOutOfRangeException when startIndex and length
        /// fall outside the text.
        /// </summary>
        internal virtual RegistryInfo EnableVector(int startIndex, int length)
        {
            RegistryInfo info = new RegistryInfo(this);
            info.TestRegistry = this.TestRegistry.Substring(startIndex, length);
            info.ReplaceOptions.Clear();
            info.SearchToolbox.Clear();
            return info;
        }

        /// <summary>
        /// Cuts the run where its measured text would first pass maxWidth. Only runs without
        /// DialogSet entries are measured and cut.
        /// </summary>
        internal virtual RegistryInfo[] EnableNetwork(double maxWidth)
        {
            RegistryInfo[] infoArray = null;
            double width = LineTableEditorAttribute.BuildAssembly(1677087);
            if (this.lastSyncObject == null)
            {
                if ((this.parentColor == null) ? (LineTableEditorAttribute.AllocateDockingPane(1677095) != 0) : (this.userDataSet != null))
                {
                    int index = LineTableEditorAttribute.AllocateDockingPane(1677099);
                    while (index < this.userDataSet.Length)
                    {
                        // Each character is measured alone as a one-character string. With widths
                        // 4, 4, 4 and maxWidth 10, the total reaches 8, the third character would
                        // make 12, and the loop stops before it.
                        double charWidth = this.parentColor.ReduceVector(this.userDataSet[index].ToString());
                        if ((width + charWidth) > maxWidth)
                        {
                            break;
                        }
                        width += charWidth;
                        index += LineTableEditorAttribute.AllocateDockingPane(1677103);
                    }
                    // A cut happens only when characters remain. The first piece keeps the
                    // measured prefix with its children cleared, and the second keeps the rest of
                    // the text and, through the copy constructor, both child lists.
                    if (index < this.userDataSet.Length)
                    {
                        RegistryInfo info = new RegistryInfo(this);
                        info.TestRegistry = this.TestRegistry.Substring(LineTableEditorAttribute.AllocateDockingPane(1677107), index);
                        info.ReplaceOptions.Clear();
                        info.SearchToolbox.Clear();
                        RegistryInfo info2 = new RegistryInfo(this);
                        info2.TestRegistry = this.TestRegistry.Substring(index);
                        RegistryInfo[] pair = new RegistryInfo[LineTableEditorAttribute.AllocateDockingPane(1677111)];
                        pair[LineTableEditorAttribute.AllocateDockingPane(1677115)] = info;
                        pair[LineTableEditorAttribute.AllocateDockingPane(1677119)] = info2;
                        infoArray = pair;
                    }
                    else
                    {
                        // Everything fitted, so the run itself is returned rather than a copy, and
                        // changes made through the array affect this object.
                        RegistryInfo[] single = new RegistryInfo[LineTableEditorAttribute.AllocateDockingPane(1677123)];
                        single[LineTableEditorAttribute.AllocateDockingPane(1677127)] = this;
                        infoArray = single;
                    }
                }
            }
            // Runs with DialogSet entries, or that skipped measuring, come back whole in a
            // one-element array.
            if (infoArray == null)
            {
                RegistryInfo[] whole = new RegistryInfo[LineTableEditorAttribute.AllocateDockingPane(1677131)];
                whole[LineTableEditorAttribute.AllocateDockingPane(1677135)] = this;
                infoArray = whole;
            }
            return infoArray;
        }

        /// <summary>
        /// Trims the start of the text and passes the same characters to one DialogSet entry,
        /// picked by a LineTableEditorAttribute index, when the entry list passes the count test.
        /// </summary>
        internal void SaveBuilder(params char[] trimChars)
        {
            this.userDataSet = this.userDataSet.TrimStart(trimChars);
            if ((this.lastSyncObject == null) ? (LineTableEditorAttribute.AllocateDockingPane(1677143) != 0) : (this.lastSyncObject.Count > LineTableEditorAttribute.AllocateDockingPane(1677139)))
            {
                this.lastSyncObject[LineTableEditorAttribute.AllocateDockingPane(1677147)].ShowToolbox(trimChars);
            }
        }

        /// <summary>
        /// Trims the end of the text, then drops trailing DialogSet entries while the last one has
        /// Reduce set, stopping at the first that does not.
        /// </summary>
        internal void DisableFunction(params char[] trimChars)
        {
            this.userDataSet = this.userDataSet.TrimEnd(trimChars);
            if ((this.lastSyncObject == null) ? (LineTableEditorAttribute.AllocateDockingPane(1677155) != 0) : (this.lastSyncObject.Count > LineTableEditorAttribute.AllocateDockingPane(1677151)))
            {
                while (this.lastSyncObject.Count > LineTableEditorAttribute.AllocateDockingPane(1677167))
                {
                    if (!this.lastSyncObject[this.lastSyncObject.Count - LineTableEditorAttribute.AllocateDockingPane(1677159)].Reduce)
                    {
                        break;
                    }
                    this.lastSyncObject.RemoveAt(this.lastSyncObject.Count - LineTableEditorAttribute.AllocateDockingPane(1677163));
                }
            }
        }

        /// <summary>
        /// Rebuilds the text from the entries' DeleteIcon strings, only when entries exist and
        /// activeUri, cast to int, matches a LineTableEditorAttribute value.
        /// </summary>
        internal void ExitNetwork(DatabaseSettings activeUri)
        {
            if (this.lastSyncObject != null)
            {
                if ((int)activeUri == LineTableEditorAttribute.AllocateDockingPane(1677171))
                {
                    List<string> list = new List<string>();
                    DialogSet set = null;
                    int num = LineTableEditorAttribute.AllocateDockingPane(1677175);
                    // Entries are visited from the end toward the start. Entries whose EnablePage
                    // matches are appended. An entry visited first or right after a matching one
                    // is appended, and its position is recorded. Any other entry is inserted at
                    // that recorded position, so if the position is that of the entry just
                    // appended, visiting c, b, a yields a, b, c.
                    for (int i = this.lastSyncObject.Count - LineTableEditorAttribute.AllocateDockingPane(1677179); ((i < LineTableEditorAttribute.AllocateDockingPane(1677203)) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1677207); i -= LineTableEditorAttribute.AllocateDockingPane(1677199))
                    {
                        if ((int)this.lastSyncObject[i].EnablePage == LineTableEditorAttribute.AllocateDockingPane(1677183))
                        {
                            list.Add(this.lastSyncObject[i].DeleteIcon);
                        }
                        else if ((set == null) ? (LineTableEditorAttribute.AllocateDockingPane(1677191) != 0) : ((int)set.EnablePage == LineTableEditorAttribute.AllocateDockingPane(1677187)))
                        {
                            list.Add(this.lastSyncObject[i].DeleteIcon);
                            num = list.Count - LineTableEditorAttribute.AllocateDockingPane(1677195);
                        }
                        else
                        {
                            list.Insert(num, this.lastSyncObject[i].DeleteIcon);
                        }
                        set = this.lastSyncObject[i];
                    }
                    StringBuilder builder = new StringBuilder();
                    for (int j = LineTableEditorAttribute.AllocateDockingPane(1677211); j < list.Count; j += LineTableEditorAttribute.AllocateDockingPane(1677215))
                    {
                        builder.Append(list[j]);
                    }
                    // The joined strings replace the text; the child lists are left untouched.
                    this.userDataSet = builder.ToString();
                }
            }
        }

        internal List<RegistryInfo> EditIcon(DatabaseSettings activeUri)
        {
            List<RegistryInfo> list = new List<RegistryInfo>();
            RegistryInfo item = null;
            int num = LineTableEditorAttribute.AllocateDockingPane(1677219);
            int num2 = LineTableEditorAttribute.AllocateDockingPane(1677223);
            // One string from ToolboxStream.ListImage is removed and another replaced, and the
            // pieces are then cut from a copy holding this cleaned text. EnableVector clears that
            // copy's children, so the pieces start without children.
            string str = this.userDataSet.Replace(ToolboxStream.ListImage(23755), "");
            str = str.Replace(ToolboxStream.ListImage(372403), ToolboxStream.ListImage(1317));
            RegistryInfo info2 = this.EnableVector(LineTableEditorAttribute.AllocateDockingPane(1677227), this.TestRegistry.Length);
            info2.TestRegistry = str;
            char[] chArray = new char[LineTableEditorAttribute.AllocateDockingPane(1677231)];
            chArray[LineTableEditorAttribute.AllocateDockingPane(1677235)] = (char)LineTableEditorAttribute.AllocateDockingPane(1677239);
            chArray[LineTableEditorAttribute.AllocateDockingPane(1677243)] = (char)LineTableEditorAttribute.AllocateDockingPane(1677247);
            while (((num == num2) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1677295))
            {
                // Searches for either break character from num. When neither is found, the rest of
                // the text becomes the last piece, and setting num2 equal to num is the loop's
                // exit signal.
                num2 = str.IndexOfAny(chArray, num);
                if (num2 == LineTableEditorAttribute.AllocateDockingPane(1677251))
                {
                    item = info2.EnableVector(num, str.Length - num);
                    num2 = num;
                }
                else
                {
                    // Consecutive copies of one LineTableEditorAttribute character are skipped
                    // over, so a run of them stays in the current piece.
                    while ((num2 >= str.Length) ? (LineTableEditorAttribute.AllocateDockingPane(1677263) != 0) : (str[num2] == LineTableEditorAttribute.AllocateDockingPane(1677259)))
                    {
                        num2 += LineTableEditorAttribute.AllocateDockingPane(1677255);
                    }
                    // Depending on the character reached, num2 may step back by a
                    // LineTableEditorAttribute amount, which decides whether that character ends
                    // this piece or starts the next.
                    if ((num2 >= str.Length) ? (LineTableEditorAttribute.AllocateDockingPane(1677275) != 0) : (((str[num2] == LineTableEditorAttribute.AllocateDockingPane(1677267)) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1677271)))
                    {
                        num2 -= LineTableEditorAttribute.AllocateDockingPane(1677279);
                    }
                    // The piece spans from num to num2 with a LineTableEditorAttribute adjustment
                    // to its length, and the next search starts just after num2.
                    item = info2.EnableVector(num, ((num2 - num) + LineTableEditorAttribute.AllocateDockingPane(1677283)));
                    num = num2 + LineTableEditorAttribute.AllocateDockingPane(1677287);
                }
                // Pieces that fail the length test are dropped.
                if (item.TestRegistry.Length > LineTableEditorAttribute.AllocateDockingPane(1677291))
                {
                    list.Add(item);
                }
            }
            // Only the last piece receives this run's children, so child widths are counted once
            // for the whole split.
            if (list.Count > LineTableEditorAttribute.AllocateDockingPane(1677299))
            {
                for (int i = LineTableEditorAttribute.AllocateDockingPane(1677303); i < this.namesAvailable.Count; i += LineTableEditorAttribute.AllocateDockingPane(1677311))
                {
                    list[list.Count - LineTableEditorAttribute.AllocateDockingPane(1677307)].ReplaceOptions.Add(this.namesAvailable[i]);
                }
                for (int j = LineTableEditorAttribute.AllocateDockingPane(1677315); j < this.fontCollection.Count; j += LineTableEditorAttribute.AllocateDockingPane(1677323))
                {
                    list[list.Count - LineTableEditorAttribute.AllocateDockingPane(1677319)].SearchToolbox.Add(this.fontCollection[j]);
                }
            }
            return list;
        }

        /// <summary>
        /// Tests whether another run can be merged into this one. The table and both ViewStreams
        /// must be the same references before base.firstNames is compared with the other run's
        /// DeleteConfig. The child-list test then keeps that result or replaces it with a fixed
        /// value, and a DriveStream argument overrides everything with another fixed value.
        /// </summary>
        internal override bool CopyIcon(ActivatorSite activeUri)
        {
            bool flag = LineTableEditorAttribute.AllocateDockingPane(1677327) != 0;
            RegistryInfo info = activeUri as RegistryInfo;
            if (info != null)
            {
                if ((this.parentColor == info.ReduceVector) && (this.urlAvailable == info.OrderEditor) && (this.childContainer == info.EnableActivity))
                {
                    flag = base.firstNames == info.DeleteConfig;
                }
                else
                {
                    flag = LineTableEditorAttribute.AllocateDockingPane(1677331) != 0;
                }
                if (flag && (this.namesAvailable.Count == 0) && (this.fontCollection.Count == 0) && (info.namesAvailable.Count == 0))
                {
                    flag = info.namesAvailable.Count == LineTableEditorAttribute.AllocateDockingPane(1677335);
                }
                else
                {
                    flag = LineTableEditorAttribute.AllocateDockingPane(1677339) != 0;
                }
            }
            if (activeUri is DriveStream)
            {
                flag = LineTableEditorAttribute.AllocateDockingPane(1677343) != 0;
            }
            return flag;
        }

        /// <summary>
        /// Appends the other run's DialogSet entries, text and both child lists to this run. The
        /// other run's children then belong to both runs.
        /// </summary>
        internal override void InsertActivator(ActivatorSite activeUri)
        {
            RegistryInfo info = activeUri as RegistryInfo;
            if (info != null)
            {
                if ((this.lastSyncObject == null) ? (LineTableEditorAttribute.AllocateDockingPane(1677347) != 0) : (info.FreeSolution != null))
                {
                    this.lastSyncObject.AddRange(info.FreeSolution);
                }
                this.userDataSet = this.userDataSet + info.TestRegistry;
                this.namesAvailable.AddRange(info.namesAvailable);
                this.fontCollection.AddRange(info.fontCollection);
            }
        }

        /// <summary>
        /// Writes the run to activeUri. Without DialogSet entries the table encodes the text, with
        /// outputAvailable passed on only when it exceeds the threshold, and the buffer is written
        /// in one call.
        /// </summary>
        internal override bool ShowContext(System.IO.Stream activeUri, byte[] firstNames, byte[] sessionToken, double outputAvailable)
        {
            if (this.lastSyncObject == null)
            {
                byte[] buffer;
                if (outputAvailable > LineTableEditorAttribute.BuildAssembly(1677351))
                {
                    buffer = this.parentColor.ExtractActivator(this.userDataSet, outputAvailable, this.parentColor.CloseXmlFile);
                }
                else
                {
                    buffer = this.parentColor.ResolveSelection(this.userDataSet, this.parentColor.CloseXmlFile);
                }
                ClientEventArgs.ToggleReference(activeUri, buffer);
                return (LineTableEditorAttribute.AllocateDockingPane(1677359) != 0);
            }
            double num = LineTableEditorAttribute.BuildAssembly(1677363);
            int num2 = LineTableEditorAttribute.AllocateDockingPane(1677371);
            int num3 = this.lastSyncObject.Count - LineTableEditorAttribute.AllocateDockingPane(1677375);
            // When there is room to fill, entries not skipped by DisablePage have their widths
            // summed, and those with Reduce set are counted, so the spare width can be shared
            // among the flagged entries.
            if (outputAvailable > LineTableEditorAttribute.BuildAssembly(1677379))
            {
                int num4 = LineTableEditorAttribute.AllocateDockingPane(1677387);
                double num5 = LineTableEditorAttribute.BuildAssembly(1677391);
                for (int j = num2; ((j > num3) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1677415); j += LineTableEditorAttribute.AllocateDockingPane(1677411))
                {
                    if ((int)this.lastSyncObject[j].DisablePage == LineTableEditorAttribute.AllocateDockingPane(1677399))
                    {
                        continue;
                    }
                    if (this.lastSyncObject[j].Reduce)
                    {
                        num4 += LineTableEditorAttribute.AllocateDockingPane(1677403);
                    }
                    num5 += this.lastSyncObject[j].AttachToolbar(LineTableEditorAttribute.AllocateDockingPane(1677407) != 0);
                }
                if (num4 > LineTableEditorAttribute.AllocateDockingPane(1677419))
                {
                    // Spare width per flagged entry: outputAvailable 100, summed widths 70 and
                    // three flagged entries give 10 each. outputAvailable is then reset to a fixed
                    // value before it is passed to each entry.
                    num = (outputAvailable - num5) / ((double) num4);
                    outputAvailable = LineTableEditorAttribute.BuildAssembly(1677423);
                }
            }
            for (int i = num2; ((i > num3) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1677475); i += LineTableEditorAttribute.AllocateDockingPane(1677471))
            {
                if ((int)this.lastSyncObject[i].DisablePage == LineTableEditorAttribute.AllocateDockingPane(1677431))
                {
                    continue;
                }
                // Each entry writes itself, and depending on its result its own width is also
                // written through DisableEmulator.
                bool flag = this.lastSyncObject[i].FormatTreeNode(activeUri, firstNames, sessionToken, outputAvailable);
                if ((flag ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1677435))
                {
                    ClientEventArgs.DisableEmulator(activeUri, this.lastSyncObject[i].AttachToolbar(LineTableEditorAttribute.AllocateDockingPane(1677439) != 0), LineTableEditorAttribute.BuildAssembly(1677443));
                }
                // Flagged entries get the shared spare width written after them when it exceeds
                // the threshold.
                if (!this.lastSyncObject[i].Reduce ? (LineTableEditorAttribute.AllocateDockingPane(1677459) != 0) : (num > LineTableEditorAttribute.BuildAssembly(1677451)))
                {
                    ClientEventArgs.DisableEmulator(activeUri, num, LineTableEditorAttribute.BuildAssembly(1677463));
                }
            }
            return (LineTableEditorAttribute.AllocateDockingPane(1677479) != 0);
        }
    }
}
