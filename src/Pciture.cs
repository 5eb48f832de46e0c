/*
 * Keeps state for content-stream handling built on DirectoryCollection: a list of ImageAttribute
 * results, a list of strings, an operator type and two integer settings fixed at construction.
 * Subclasses such as FileDesigner override the empty ResolvePane hook to fill an ImageAttribute
 * from a ConfigService. CopyClient builds a DialogStack from entries of a SymbolQueue and writes
 * it back at a given position. AddToolbox prunes a SymbolQueue against a FileEditor filter while
 * collecting and rebasing the paired values of the entries it keeps. Both private helpers change
 * the queue they are given in place, so the caller sees the changes.
 */
using GARSALIX.Components.PDF4NET.Graphics.Operators;
using System.Collections.Generic;
namespace IXVAVIK.Applications.PDFXplorer
{
    internal class Pciture : DirectoryCollection
    {
        /// <summary>
        /// Returned as the same list instance by LoadClient, so callers add to and read this state
        /// directly.
        /// </summary>
        protected List<ImageAttribute> captionAvailable;

        /// <summary>
        /// Likewise shared as the live instance through SortActivity.
        /// </summary>
        protected List<string> lastCaption;

        private string lastContainer;

        /// <summary>
        /// Set from a looked-up value in both constructors and not reassigned anywhere in this
        /// class.
        /// </summary>
        private PDFContentStreamOperatorType urlCount;

        /// <summary>
        /// Set from a looked-up value or from sessionToken, depending on the constructor, and
        /// replaced later by RebuildConnection.
        /// </summary>
        private int firstOutput;

        /// <summary>
        /// Set from a looked-up value in both constructors.
        /// </summary>
        private int handlerCache;

        /// <summary>
        /// Gives the base a null session; QuoteBitmap can assign one afterwards.
        /// </summary>
        public Pciture(byte[] activeUri) : base(null, activeUri)
        {
            captionAvailable = new List<ImageAttribute>();
            lastCaption = new List<string>();
            urlCount = (PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(2671375);
            firstOutput = LineTableEditorAttribute.AllocateDockingPane(2671379);
            handlerCache = LineTableEditorAttribute.AllocateDockingPane(2671383);
        }

        /// <summary>
        /// Unlike the public constructor, this one passes a session and config to the base and
        /// keeps sessionToken as firstOutput.
        /// </summary>
        internal Pciture(SolutionEditor session, ConfigService firstNames, int sessionToken, byte[] outputAvailable) : base(session, firstNames, outputAvailable)
        {
            captionAvailable = new List<ImageAttribute>();
            lastCaption = new List<string>();
            urlCount = (PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(2671387);
            firstOutput = sessionToken;
            handlerCache = LineTableEditorAttribute.AllocateDockingPane(2671391);
        }

        internal List<ImageAttribute> LoadClient
        {
            get
            {
                return captionAvailable;
            }
        }

        internal List<string> SortActivity
        {
            get
            {
                return lastCaption;
            }
        }

        /// <summary>
        /// Overwrites the value the constructor stored in firstOutput and touches nothing else.
        /// </summary>
        internal void RebuildConnection(int activeUri)
        {
            firstOutput = activeUri;
        }

        /// <summary>
        /// Assigns the inherited parentSession directly, replacing whatever it held before.
        /// </summary>
        internal void QuoteBitmap(SolutionEditor session)
        {
             parentSession=session;
        }

        /// <summary>
        /// Empty in this class, so a plain Pciture leaves the ImageAttribute untouched;
        /// FileDesigner overrides it.
        /// </summary>
        protected virtual void ResolvePane(ImageAttribute activeUri, ConfigService firstNames)
        {
        }

        /// <summary>
        /// Builds a DialogStack from the neighbouring entries of queue and stores it at
        /// position index through ConnectPage.
        /// </summary>
        private void CopyClient(SymbolQueue queue, int index)
        {
            // The new DialogStack takes the place at index only at the final ConnectPage call, so
            // every read below still sees the old entries, including the one at index.
            DialogStack temp = new DialogStack();
            // The flag and the three settings come from looked-up values and
            // ToolboxStream.ListImage, not from queue.
            temp.ShowToolbox = LineTableEditorAttribute.AllocateDockingPane(2670903) != 0;
            temp.AttachToolbar = ToolboxStream.ListImage(1317);
            temp.AllocateSymbol = LineTableEditorAttribute.AllocateDockingPane(2670907);
            temp.PublishTreeNode = LineTableEditorAttribute.AllocateDockingPane(2670911);
            // The loaders are created and assigned to CloseReference before any per-slot write,
            // because those writes index into that array.
            XmlFileLoader[] loaders = new XmlFileLoader[LineTableEditorAttribute.AllocateDockingPane(2670915)];
            loaders[LineTableEditorAttribute.AllocateDockingPane(2670919)] = new XmlFileLoader();
            loaders[LineTableEditorAttribute.AllocateDockingPane(2670923)] = new XmlFileLoader();
            loaders[LineTableEditorAttribute.AllocateDockingPane(2670927)] = new XmlFileLoader();
            loaders[LineTableEditorAttribute.AllocateDockingPane(2670931)] = new XmlFileLoader();
            temp.CloseReference = loaders;
            // One index gets a separate branch, because the general branch reads
            // queue[index - k]. Using the general branch there would read before the
            // start of the queue.
            if (index == LineTableEditorAttribute.AllocateDockingPane(2670935))
            {
                // Some slots get a value from BuildAssembly instead of a copy from an existing
                // entry.
                temp.CloseReference[LineTableEditorAttribute.AllocateDockingPane(2670939)].AllocateDockingPane = LineTableEditorAttribute.BuildAssembly(2670943);
                // In this branch every copied value comes from fixed queue positions, so index
                // only decides that this branch runs.
                temp.CloseReference[LineTableEditorAttribute.AllocateDockingPane(2670951)].DisconnectFile = queue[LineTableEditorAttribute.AllocateDockingPane(2670955)].CloseReference[LineTableEditorAttribute.AllocateDockingPane(2670959)].DisconnectFile;
                temp.CloseReference[LineTableEditorAttribute.AllocateDockingPane(2670963)].AllocateDockingPane = queue[LineTableEditorAttribute.AllocateDockingPane(2670967)].CloseReference[LineTableEditorAttribute.AllocateDockingPane(2670971)].AllocateDockingPane;
                temp.CloseReference[LineTableEditorAttribute.AllocateDockingPane(2670975)].DisconnectFile = queue[LineTableEditorAttribute.AllocateDockingPane(2670979)].CloseReference[LineTableEditorAttribute.AllocateDockingPane(2670983)].DisconnectFile;
                temp.CloseReference[LineTableEditorAttribute.AllocateDockingPane(2670987)].AllocateDockingPane = queue[LineTableEditorAttribute.AllocateDockingPane(2670991)].CloseReference[LineTableEditorAttribute.AllocateDockingPane(2670995)].AllocateDockingPane;
                temp.CloseReference[LineTableEditorAttribute.AllocateDockingPane(2670999)].DisconnectFile = queue[LineTableEditorAttribute.AllocateDockingPane(2671003)].CloseReference[LineTableEditorAttribute.AllocateDockingPane(2671007)].DisconnectFile;
                temp.CloseReference[LineTableEditorAttribute.AllocateDockingPane(2671011)].AllocateDockingPane = LineTableEditorAttribute.BuildAssembly(2671015);
                temp.CloseReference[LineTableEditorAttribute.AllocateDockingPane(2671023)].DisconnectFile = queue[LineTableEditorAttribute.AllocateDockingPane(2671027)].CloseReference[LineTableEditorAttribute.AllocateDockingPane(2671031)].DisconnectFile;
                // FormatTreeNode is not assigned in this method, so these writes go into whatever
                // collection the new DialogStack already holds.
                temp.FormatTreeNode[LineTableEditorAttribute.AllocateDockingPane(2671035)].AllocateDockingPane = LineTableEditorAttribute.BuildAssembly(2671039);
                temp.FormatTreeNode[LineTableEditorAttribute.AllocateDockingPane(2671047)].DisconnectFile = queue[LineTableEditorAttribute.AllocateDockingPane(2671051)].FormatTreeNode[LineTableEditorAttribute.AllocateDockingPane(2671055)].DisconnectFile;
                temp.FormatTreeNode[LineTableEditorAttribute.AllocateDockingPane(2671059)].AllocateDockingPane = queue[LineTableEditorAttribute.AllocateDockingPane(2671063)].FormatTreeNode[LineTableEditorAttribute.AllocateDockingPane(2671067)].AllocateDockingPane;
                temp.FormatTreeNode[LineTableEditorAttribute.AllocateDockingPane(2671071)].DisconnectFile = queue[LineTableEditorAttribute.AllocateDockingPane(2671075)].FormatTreeNode[LineTableEditorAttribute.AllocateDockingPane(2671079)].DisconnectFile;
                temp.FormatTreeNode[LineTableEditorAttribute.AllocateDockingPane(2671083)].AllocateDockingPane = queue[LineTableEditorAttribute.AllocateDockingPane(2671087)].FormatTreeNode[LineTableEditorAttribute.AllocateDockingPane(2671091)].AllocateDockingPane;
                temp.FormatTreeNode[LineTableEditorAttribute.AllocateDockingPane(2671095)].DisconnectFile = queue[LineTableEditorAttribute.AllocateDockingPane(2671099)].FormatTreeNode[LineTableEditorAttribute.AllocateDockingPane(2671103)].DisconnectFile;
                temp.FormatTreeNode[LineTableEditorAttribute.AllocateDockingPane(2671107)].AllocateDockingPane = LineTableEditorAttribute.BuildAssembly(2671111);
                temp.FormatTreeNode[LineTableEditorAttribute.AllocateDockingPane(2671119)].DisconnectFile = queue[LineTableEditorAttribute.AllocateDockingPane(2671123)].FormatTreeNode[LineTableEditorAttribute.AllocateDockingPane(2671127)].DisconnectFile;
            }
            else
            {
                // Mixes values from the earlier entry (index minus a looked-up offset) with
                // values from the current entry. queue must therefore hold every index touched
                // here.
                temp.CloseReference[LineTableEditorAttribute.AllocateDockingPane(2671131)].AllocateDockingPane = queue[index - LineTableEditorAttribute.AllocateDockingPane(2671135)].CloseReference[LineTableEditorAttribute.AllocateDockingPane(2671139)].AllocateDockingPane;
                temp.CloseReference[LineTableEditorAttribute.AllocateDockingPane(2671143)].DisconnectFile = queue[index - LineTableEditorAttribute.AllocateDockingPane(2671147)].CloseReference[LineTableEditorAttribute.AllocateDockingPane(2671151)].DisconnectFile;
                // Worked example of the mix, were the offset 1 and index 5: the outer slots would
                // copy from queue[4], these middle slots from queue[5], and the result would then
                // replace queue[5].
                temp.CloseReference[LineTableEditorAttribute.AllocateDockingPane(2671155)].AllocateDockingPane = queue[index].CloseReference[LineTableEditorAttribute.AllocateDockingPane(2671159)].AllocateDockingPane;
                temp.CloseReference[LineTableEditorAttribute.AllocateDockingPane(2671163)].DisconnectFile = queue[index].CloseReference[LineTableEditorAttribute.AllocateDockingPane(2671167)].DisconnectFile;
                temp.CloseReference[LineTableEditorAttribute.AllocateDockingPane(2671171)].AllocateDockingPane = queue[index].CloseReference[LineTableEditorAttribute.AllocateDockingPane(2671175)].AllocateDockingPane;
                temp.CloseReference[LineTableEditorAttribute.AllocateDockingPane(2671179)].DisconnectFile = queue[index].CloseReference[LineTableEditorAttribute.AllocateDockingPane(2671183)].DisconnectFile;
                temp.CloseReference[LineTableEditorAttribute.AllocateDockingPane(2671187)].AllocateDockingPane = queue[index - LineTableEditorAttribute.AllocateDockingPane(2671191)].CloseReference[LineTableEditorAttribute.AllocateDockingPane(2671195)].AllocateDockingPane;
                temp.CloseReference[LineTableEditorAttribute.AllocateDockingPane(2671199)].DisconnectFile = queue[index - LineTableEditorAttribute.AllocateDockingPane(2671203)].CloseReference[LineTableEditorAttribute.AllocateDockingPane(2671207)].DisconnectFile;
                // FormatTreeNode gets the same mix of earlier and current entries as
                // CloseReference above.
                temp.FormatTreeNode[LineTableEditorAttribute.AllocateDockingPane(2671211)].AllocateDockingPane = queue[index - LineTableEditorAttribute.AllocateDockingPane(2671215)].FormatTreeNode[LineTableEditorAttribute.AllocateDockingPane(2671219)].AllocateDockingPane;
                temp.FormatTreeNode[LineTableEditorAttribute.AllocateDockingPane(2671223)].DisconnectFile = queue[index - LineTableEditorAttribute.AllocateDockingPane(2671227)].FormatTreeNode[LineTableEditorAttribute.AllocateDockingPane(2671231)].DisconnectFile;
                temp.FormatTreeNode[LineTableEditorAttribute.AllocateDockingPane(2671235)].AllocateDockingPane = queue[index].FormatTreeNode[LineTableEditorAttribute.AllocateDockingPane(2671239)].AllocateDockingPane;
                temp.FormatTreeNode[LineTableEditorAttribute.AllocateDockingPane(2671243)].DisconnectFile = queue[index].FormatTreeNode[LineTableEditorAttribute.AllocateDockingPane(2671247)].DisconnectFile;
                temp.FormatTreeNode[LineTableEditorAttribute.AllocateDockingPane(2671251)].AllocateDockingPane = queue[index].FormatTreeNode[LineTableEditorAttribute.AllocateDockingPane(2671255)].AllocateDockingPane;
                temp.FormatTreeNode[LineTableEditorAttribute.AllocateDockingPane(2671259)].DisconnectFile = queue[index].FormatTreeNode[LineTableEditorAttribute.AllocateDockingPane(2671263)].DisconnectFile;
                temp.FormatTreeNode[LineTableEditorAttribute.AllocateDockingPane(2671267)].AllocateDockingPane = queue[index - LineTableEditorAttribute.AllocateDockingPane(2671271)].FormatTreeNode[LineTableEditorAttribute.AllocateDockingPane(2671275)].AllocateDockingPane;
                temp.FormatTreeNode[LineTableEditorAttribute.AllocateDockingPane(2671279)].DisconnectFile = queue[index - LineTableEditorAttribute.AllocateDockingPane(2671283)].FormatTreeNode[LineTableEditorAttribute.AllocateDockingPane(2671287)].DisconnectFile;
            }
            // Writes the finished DialogStack into queue at index; since the method returns
            // nothing, this is its only effect on queue.
            queue.ConnectPage(index, temp);
        }

        /// <summary>
        /// Walks the queue from the end toward the start. Each entry's references are checked
        /// against filter, and failing entries are removed. The matching pairs from
        /// values are kept in order, then shifted to start from the first kept value.
        /// </summary>
        private double[] AddToolbox(SymbolQueue queue, FileEditor filter, bool anyMatch, double[] values)
        {
            int i;
            int j;
            // The starting value is replaced for each entry inside the loop before any counting.
            int matches = LineTableEditorAttribute.AllocateDockingPane(2671291);
            // Sized so that, were every pair in values kept, the list would need no resizing.
            List<double> list = new List<double>(values.Length);
            // The walk starts from the end of the queue, at Count less a looked-up amount, and
            // moves toward the start.
            i = queue.Count - LineTableEditorAttribute.AllocateDockingPane(2671295);
            // The loop runs while the test of i against a looked-up lower bound, taken as 1 or 0,
            // equals a looked-up value.
            while ((i < LineTableEditorAttribute.AllocateDockingPane(2671351) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(2671355))
            {
                matches = LineTableEditorAttribute.AllocateDockingPane(2671299);
                j = LineTableEditorAttribute.AllocateDockingPane(2671303);
                // Counts how many of this entry's references filter accepts.
                while (j < queue[i].CloseReference.Length)
                {
                    // filter.CloseReference is asked once for each reference until the scan ends
                    // or stops early.
                    if (filter.CloseReference(queue[i].CloseReference[j]))
                    {
                        matches += LineTableEditorAttribute.AllocateDockingPane(2671307);
                        // When anyMatch is true, one match is enough, so the scan stops early.
                        if (anyMatch)
                        {
                            break;
                        }
                    }
                    j += LineTableEditorAttribute.AllocateDockingPane(2671311);
                }
                // Keeps the entry if the count equals the looked-up value. When anyMatch is
                // true, it also keeps the entry if the count is above the other looked-up bound.
                if ((byte)((matches == LineTableEditorAttribute.AllocateDockingPane(2671315)) ? LineTableEditorAttribute.AllocateDockingPane(2671323) : ((matches > LineTableEditorAttribute.AllocateDockingPane(2671319) & anyMatch) ? 1 : 0)) != 0)
                {
                    // Each entry owns a pair in values, at 2*i and 2*i + 1 when the
                    // looked-up multiplier and offset are 2 and 1. Inserting at the front keeps
                    // the pairs in queue order, even though the walk goes backwards.
                    list.Insert(LineTableEditorAttribute.AllocateDockingPane(2671327), values[LineTableEditorAttribute.AllocateDockingPane(2671331) * i]);
                    // Both inserts read values at positions computed from i, so values must be
                    // long enough for every kept entry's positions or indexing throws.
                    list.Insert(LineTableEditorAttribute.AllocateDockingPane(2671335), values[LineTableEditorAttribute.AllocateDockingPane(2671339) * i + LineTableEditorAttribute.AllocateDockingPane(2671343)]);
                }
                else
                {
                    // Removing index i does not move the entries below it, and those are all
                    // that the backward walk still has to visit.
                    queue.ListImage(i);
                }
                // i steps backwards after either branch, so an entry, kept or removed, is visited
                // only once.
                i -= LineTableEditorAttribute.AllocateDockingPane(2671347);
            }
            // ToArray yields a new array, so the caller's original values array is not changed by
            // the rebasing below.
            values = list.ToArray();
            // Rebasing runs only when more values were kept than a looked-up bound; the unsigned
            // comparison treats the length as a nonnegative count.
            if ((uint)values.Length > (uint)LineTableEditorAttribute.AllocateDockingPane(2671359))
            {
                // The base is held in a local because the loop may overwrite its own element;
                // later elements still subtract the original value, so were the base the first
                // element, kept values 5, 7, 9 would become 0, 2, 4 with step 1.
                double baseValue = values[LineTableEditorAttribute.AllocateDockingPane(2671363)];
                i = LineTableEditorAttribute.AllocateDockingPane(2671367);
                while (i < values.Length)
                {
                    values[i] -= baseValue;
                    i += LineTableEditorAttribute.AllocateDockingPane(2671371);
                }
            }
            // Returns the kept values, while queue has already lost its rejected entries in place.
            return values;
        }
    }
}
