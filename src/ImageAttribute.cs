/*
 * Models a run of text built from DialogStack units, with a caption, a level value and two
 * four-corner outlines taken from its first and last units. Setting ExitMemory joins the units'
 * texts into the run's text, and ReduceMenuItem then fills both outlines from the end units, so it
 * must follow that assignment; EnableActivity uses this pair to cut out a sub-run. CloseXmlFile
 * finds and caches a StreamCollection by walking the editor chain to its root, and OrderEditor
 * pulls raw bytes from a nested PaneScope. FunctionService is a read-only list of runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;

namespace IXVAVIK.Applications.PDFXplorer
{
    public sealed class ImageAttribute
    {
        private SolutionEditor _Editor;
        private string _menuitems;
        private string _caption;
        private double _Current_Volume_Value;
        private double _Current_Subtune_Value;
        private XmlFileLoader[] _map;
        private XmlFileLoader[] _map_real;
        private SymbolQueue _Referrers;
        private ProcessTree _category;
        private ViewStream _BookmarkSettings;
        private FileSite _Preferences;
        /// <summary>
        /// Index into a ProjectCollection used by CloseXmlFile; -1 means no entry is chosen.
        /// </summary>
        private int m_ondisk;
        private StreamCollection m_oconfig;
        private PaneScope m_oActivities;
        private bool m_oFront_View;
        /// <summary>
        /// Set only by ShowContext and read back by ReduceVector; zero until ShowContext runs.
        /// </summary>
        private double m_oNetwork;
        /// <summary>
        /// The corner arrays start with four entries so SplitDrive and DeleteConfig can index them
        /// before ReduceMenuItem runs; the editor is kept for CloseXmlFile and passed on to
        /// sub-runs.
        /// </summary>
        internal ImageAttribute(SolutionEditor editor)
        {
            _map = new XmlFileLoader[4] { new XmlFileLoader(), new XmlFileLoader(), new XmlFileLoader(), new XmlFileLoader() };
            _map_real = new XmlFileLoader[4] { new XmlFileLoader(), new XmlFileLoader(), new XmlFileLoader(), new XmlFileLoader() };
            m_oFront_View = false;
            m_ondisk = -1;

            _Editor = editor;
        }
        public string EnablePage { get { return _menuitems; } internal set { _menuitems = value; } }
        public string DeleteIcon { get { return _caption; } internal set { _caption = value; } }
        /// <summary>
        /// Returns the caption with its trailing markers rewritten, or null when there is no
        /// caption. The two bracket pairs are first turned into underscore forms. The suffix checks
        /// then strip markers in a fixed order and record them in flags, and the flags append
        /// replacement suffixes in another fixed order.
        /// </summary>
        public string OpenDockingPane 
        { 
            get 
            {
                string descr = null;
                if (_caption != null)
                {
                    descr = _caption;
                    bool ding = false;
                    bool dusch = false;
                    bool ping = false;
                    if (descr.IndexOf("%>") != -1)
                    {
                        descr = descr.Replace("%>", "%_");
                    }
                    if (descr.IndexOf("<%") != -1)
                    {
                        descr = descr.Replace("<%", "_%");
                    }
                    if (descr.EndsWith("%_"))
                    {
                        ding = true;
                        dusch = true;
                        descr = descr.Remove(descr.Length - 2, 2);
                    }
                    // The '_%' test appears twice: this one sets ding, and the later one, after a
                    // '_some_word' strip, sets dusch, so one caption can set both.
                    if (descr.EndsWith("_%"))
                    {
                        ding = true;
                        descr = descr.Remove(descr.Length - 2, 2);
                    }
                    if (descr.EndsWith("_some_word"))
                    {
                        ping = true;
                        descr = descr.Remove(descr.Length - 10, 10);
                    }
                    if (descr.EndsWith("_%"))
                    {
                        dusch = true;
                        descr = descr.Remove(descr.Length - 2, 2);
                    }
                    if (descr.EndsWith("_some_url"))
                    {
                        descr = descr.Remove(descr.Length - 9, 9);
                    }
                    if (descr.EndsWith("%some_word%"))
                    {
                        descr = descr.Remove(descr.Length - 11, 11);
                    }
                    // Only the first occurrence of this 13-character sequence is removed, wherever
                    // it sits in the text.
                    int foob = descr.IndexOf("some%some_url");
                    if (foob != -1)
                    {
                        descr = descr.Remove(foob, 13);
                    }
                    // Caption 'abc%>' becomes 'abc%_'; the first suffix test strips that and sets
                    // ding and dusch, nothing else matches, and the result is
                    // 'abc_some%_some_word'.
                    if (ding)
                    {
                        descr += "_some%";
                    }
                    if (ping)
                    {
                        descr += "_some_url";
                    }
                    if (dusch)
                    {
                        descr += "_some_word";
                    }
                }
                return descr;
            }
        }
        /// <summary>
        /// Setting the value also resets InsertActivator to it, replacing any volume given earlier
        /// to ShowContext.
        /// </summary>
        public double CopyIcon { get { return _Current_Volume_Value; } internal set { _Current_Volume_Value = value; _Current_Subtune_Value = _Current_Volume_Value; } }
        public double InsertActivator { get { return _Current_Subtune_Value; } }
        /// <summary>
        /// Overrides InsertActivator with Volume and stores Volume scaled by Level as a percentage:
        /// Volume 12 and Level 50 give 6, read back through ReduceVector.
        /// </summary>
        internal void ShowContext(double Volume, double Level)
        {
            _Current_Subtune_Value = Volume;
            m_oNetwork = Volume * Level / 100;
        }
        public XmlFileLoader[] EnableVector { get { return _map; } internal set { _map = value; } }
        public XmlFileLoader[] EnableNetwork { get { return _map_real; } internal set { _map_real = value; } }
        /// <summary>
        /// Axis-aligned bounding box of the four EnableVector corners, built from left, top, width
        /// and height; corners (1,5), (4,5), (4,2) and (1,2) give (1, 2, 3, 3). It is null only
        /// when the array is null.
        /// </summary>
        public ProcessLayout SplitDrive
        {
            get 
            {
                ProcessLayout range = null;
                if (_map != null)
                {
                    XmlFileLoader param1 = _map[0];
                    XmlFileLoader param2 = _map[1];
                    XmlFileLoader param3 = _map[2];
                    XmlFileLoader param4 = _map[3];
                    double min_x = Math.Min(Math.Min(param1.AllocateDockingPane, param3.AllocateDockingPane), Math.Min(param4.AllocateDockingPane, param2.AllocateDockingPane));
                    double min_y = Math.Min(Math.Min(param1.DisconnectFile, param3.DisconnectFile), Math.Min(param4.DisconnectFile, param2.DisconnectFile));
                    double max_x = Math.Max(Math.Max(param1.AllocateDockingPane, param3.AllocateDockingPane), Math.Max(param4.AllocateDockingPane, param2.AllocateDockingPane));
                    double max_y = Math.Max(Math.Max(param1.DisconnectFile, param3.DisconnectFile), Math.Max(param4.DisconnectFile, param2.DisconnectFile));
                    range = new ProcessLayout(min_x, min_y, max_x - min_x, max_y - min_y);
                }
                return range;
            }
        }
        /// <summary>
        /// Same bounding box, computed over the EnableNetwork corners.
        /// </summary>
        public ProcessLayout DeleteConfig
        {
            get
            {
                ProcessLayout range = null;
                if (_map_real != null)
                {
                    XmlFileLoader param1 = _map_real[0];
                    XmlFileLoader param2 = _map_real[1];
                    XmlFileLoader param3 = _map_real[2];
                    XmlFileLoader param4 = _map_real[3];
                    double min_x = Math.Min(Math.Min(param1.AllocateDockingPane, param3.AllocateDockingPane), Math.Min(param4.AllocateDockingPane, param2.AllocateDockingPane));
                    double min_y = Math.Min(Math.Min(param1.DisconnectFile, param3.DisconnectFile), Math.Min(param4.DisconnectFile, param2.DisconnectFile));
                    double max_x = Math.Max(Math.Max(param1.AllocateDockingPane, param3.AllocateDockingPane), Math.Max(param4.AllocateDockingPane, param2.AllocateDockingPane));
                    double max_y = Math.Max(Math.Max(param1.DisconnectFile, param3.DisconnectFile), Math.Max(param4.DisconnectFile, param2.DisconnectFile));
                    range = new ProcessLayout(min_x, min_y, max_x - min_x, max_y - min_y);
                }
                return range;
            }
        }

        public SymbolQueue ExitMemory 
        { 
            get { return _Referrers; } 
            // Joins each unit's AttachToolbar text in queue order into the run's text, and an
            // empty queue gives an empty string. ReduceMenuItem is not called here, so the
            // outlines are refreshed separately.
            internal set 
            {
                _Referrers = value;
                StringBuilder id = new StringBuilder();
                for (int i = 0; i < _Referrers.Count; i++)
                {
                    id.Append(_Referrers[i].AttachToolbar);
                }
                _menuitems = id.ToString();
            }
        }
        public ProcessTree FreeOutline { get { return _category; } internal set { _category = value; } }
        public ViewStream RebuildBuilder { get { return _BookmarkSettings; } internal set { _BookmarkSettings = value; } }
        public FileSite ResolveSelection { get { return _Preferences; } internal set { _Preferences = value; } }

        public int ExtractActivator { get { return m_ondisk; } internal set { m_ondisk = value; } }
        /// <summary>
        /// Looks up this run's StreamCollection on first use and caches it. It climbs
        /// DisposeProject links to the outermost editor and reads the container registered under
        /// the editor's ListPciture id, which must be positive. When that container is a
        /// ProjectCollection, the entry at ExtractActivator is used if it is in range; otherwise
        /// the container itself is used if it is a PaneScope. A miss leaves the field null, so the
        /// next call searches again.
        /// </summary>
        public StreamCollection CloseXmlFile
        {
            get
            {
                if (m_oconfig == null && _Editor != null)
                {
                    SolutionEditor solution = _Editor;
                    while (solution.DisposeProject != null) { solution = solution.DisposeProject; }
                    PackageResolver pp = solution as PackageResolver;

                    TreeNodeStack pp_resolv = pp.CopyCondition.ExitPciture;
                    if (pp_resolv != null)
                    {
                        int pane_id = _Editor.ListPciture;
                        BookmarkSettings indexRefs = pp_resolv.OrderStream;
                        if (indexRefs != null && pane_id > 0)
                        {
                            IconType container = indexRefs.FormatNetwork(pane_id);
                            PaneScope pane = container as PaneScope;
                            ProjectCollection activities = container as ProjectCollection;
                            if (activities != null && m_ondisk >= 0 && m_ondisk < activities.LoadDirectory)
                            {
                                pane = activities[m_ondisk] as PaneScope;
                            }
                            if (pane != null)
                            {
                                pp.CopyCondition.ViewContext.TryGetValue(pane, out m_oconfig);
                            }
                        }
                    }
                }
                return m_oconfig;
            }
        }

        internal PaneScope FreeSolution { get { return m_oActivities; } set { m_oActivities = value; } }
        internal bool TestRegistry { get { return m_oFront_View; } set { m_oFront_View = value; } }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public double ReduceVector() { return m_oNetwork; }

        public override string ToString() { return _menuitems; }
        /// <summary>
        /// Returns the bytes of the first picture stream found under FreeSolution, or null if any
        /// step of the path is missing. A non-empty ProjectCollection at previousColor redirects
        /// the search to its first entry. The picture is then sought under containerInitialized,
        /// trying lastSession, urlToken and variableHandle in that order.
        /// </summary>
        public byte[] OrderEditor()
        {
            byte[] bs = null;
            PaneScope pane = m_oActivities;
            ProjectCollection category = pane[DomainList.previousColor] as ProjectCollection;
            if (category != null && category.LoadDirectory > 0)
                pane = category[0] as PaneScope;

            if (pane != null)
            {
                PaneScope pane_pci = pane[DomainList.containerInitialized] as PaneScope;
                if (pane_pci != null)
                {
                    PcitureLayout inf = pane_pci[DomainList.lastSession] as PcitureLayout;
                    if (inf == null)
                    {
                        inf = pane_pci[DomainList.urlToken] as PcitureLayout;
                        if (inf == null)
                            inf = pane_pci[DomainList.variableHandle] as PcitureLayout;
                    }
                    if (inf != null)
                    {
                        ActivityResolver data = inf.OpenTreeNode;
                        bs = new byte[data.Length];
                        int readed = data.Read(bs, 0, bs.Length);
                        // Rewinds the stream so later readers start from its beginning.
                        data.Position = 0;
                    }
                }
            }
            return bs;
        }
        /// <summary>
        /// Returns a run covering count units starting at index. A negative index becomes 0, and a
        /// count past the end is cut down: with five units, index 3 and count 4 take units 3 and 4.
        /// Asking for the whole queue returns this same object rather than a copy.
        /// </summary>
        public ImageAttribute EnableActivity(int index, int count)
        {
            if (index < 0)
                index = 0;

            if (index + count > _Referrers.Count)
                count = _Referrers.Count - index;

            if (index == 0 && count == _Referrers.Count)
                return this;

            // Caption, level, category, bookmarks, pane and index are carried over; TestRegistry
            // is not, so the new run orders its corners as unflagged.
            ImageAttribute newpicture = new ImageAttribute(_Editor);
            newpicture.DeleteIcon = _caption;
            newpicture.CopyIcon = _Current_Volume_Value;
            newpicture.FreeOutline = _category;
            newpicture.RebuildBuilder = _BookmarkSettings;
            newpicture.FreeSolution = m_oActivities;
            newpicture.ExtractActivator = m_ondisk;

            List<DialogStack> lst = new List<DialogStack>();
            for (int i = index; i < index + count; i++)
            {
                lst.Add(_Referrers[i]);
            }
            // Setting ExitMemory rebuilds the text from the chosen units before ReduceMenuItem
            // derives the outlines from them.
            newpicture.ExitMemory = new SymbolQueue(lst);
            newpicture.ReduceMenuItem();

            return newpicture;
        }

        /// <summary>
        /// Fills both outlines from the first and last units, each supplying its corners 0 and 1.
        /// Unflagged, the order is first[0], last[0], last[1], first[1]; with TestRegistry set, it
        /// is last[0], last[1], first[0], first[1]. An empty queue gives four zero corners in each
        /// outline.
        /// </summary>
        internal void ReduceMenuItem()
        {
            if (_Referrers.Count > 0)
            {
                if (m_oFront_View)
                {
                    _map[0] = _Referrers[_Referrers.Count - 1].CloseReference[0];
                    _map[1] = _Referrers[_Referrers.Count - 1].CloseReference[1];
                    _map[2] = _Referrers[0].CloseReference[0];
                    _map[3] = _Referrers[0].CloseReference[1];

                    _map_real[0] = _Referrers[_Referrers.Count - 1].FormatTreeNode[0];
                    _map_real[1] = _Referrers[_Referrers.Count - 1].FormatTreeNode[1];
                    _map_real[2] = _Referrers[0].FormatTreeNode[0];
                    _map_real[3] = _Referrers[0].FormatTreeNode[1];
                }
                else
                {
                    _map[0] = _Referrers[0].CloseReference[0];
                    _map[1] = _Referrers[_Referrers.Count - 1].CloseReference[0];
                    _map[2] = _Referrers[_Referrers.Count - 1].CloseReference[1];
                    _map[3] = _Referrers[0].CloseReference[1];

                    _map_real[0] = _Referrers[0].FormatTreeNode[0];
                    _map_real[1] = _Referrers[_Referrers.Count - 1].FormatTreeNode[0];
                    _map_real[2] = _Referrers[_Referrers.Count - 1].FormatTreeNode[1];
                    _map_real[3] = _Referrers[0].FormatTreeNode[1];
                }
            }
            else
            {
                _map[0] = new XmlFileLoader(0.0, 0.0);
                _map[1] = new XmlFileLoader(0.0, 0.0);
                _map[2] = new XmlFileLoader(0.0, 0.0);
                _map[3] = new XmlFileLoader(0.0, 0.0);

                _map_real[0] = new XmlFileLoader(0.0, 0.0);
                _map_real[1] = new XmlFileLoader(0.0, 0.0);
                _map_real[2] = new XmlFileLoader(0.0, 0.0);
                _map_real[3] = new XmlFileLoader(0.0, 0.0);
            }
        }
        /// <summary>
        /// True when the run's text starts with a hyphen or an em dash, and false for empty text.
        /// The text must already be set, since null is not checked.
        /// </summary>
        internal bool ReplaceOptions
        {
            get
            {
                bool map_map_real = false;
                if (_menuitems.Length > 0)
                {
                    map_map_real = _menuitems[0] == '-' || _menuitems[0] == '—';
                }
                return map_map_real;
            }
        }
        /// <summary>
        /// Same test, applied to the last character of the text.
        /// </summary>
        internal bool SearchToolbox
        {
            get
            {
                bool map_map_real = false;
                if (_menuitems.Length > 0)
                {
                    map_map_real = _menuitems[_menuitems.Length - 1] == '-' || _menuitems[_menuitems.Length - 1] == '—';
                }
                return map_map_real;
            }
        }
    }

    /// <summary>
    /// Read-only view over the given list of runs.
    /// </summary>
    public class FunctionService : ReadOnlyCollection<ImageAttribute>
    {
        public FunctionService(IList<ImageAttribute> list) : base(list)
        {
        }
    }
}
