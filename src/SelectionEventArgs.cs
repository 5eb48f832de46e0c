/*
 * Reads a stream made of a cleartext header followed by a body. It decodes the body with a
 * running-key XOR transform, then scans both parts for keyed sections and fills lookup tables that
 * other code reads. GenerateLine is the entry point. DisconnectDomain reads the header up to a
 * marker, and ReduceOutline reads the rest. InsertDomain decodes the body. DeployStream parses the
 * header, and HideStream, ReplaceQueue and RegisterEditor parse the decoded body. HideStream has
 * to run before the other two body parsers, because it sets urlHeader, the count of leading bytes
 * that every later per-entry decode discards. Every tokenizer call writes into the shared
 * tokenBuffer, so a token's bytes are valid only until the next tokenizer call.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    using IXVAVIK;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing.Imaging;
    using System.Globalization;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// Loader specialisation of FormLoader that overrides the name-table, index and record-building
    /// members. It keeps its own tables of decoded byte blocks, keyed by name and by integer.
    /// </summary>
    internal class SelectionEventArgs : FormLoader
    {
        /// <summary>
        /// Outcome of DeployStream comparing the token after its third header key with a fixed
        /// string. Whether the per-index entry overrides are parsed depends on this value, and
        /// ListWindow exposes it.
        /// </summary>
        private bool lockInitialized;

        /// <summary>
        /// Holds six numbers parsed from the header when that key is present. Otherwise it keeps
        /// the default instance built in the constructor. GenerateLine divides by its
        /// AllocateSymbol to derive lastValues.
        /// </summary>
        private MenuItemCollection queryPosition;

        /// <summary>
        /// Scratch buffer shared by RemoveNode, LoadAction, FreeQueue and the section parsers. Each
        /// tokenizer call overwrites it from index zero, so callers must read the token out before
        /// tokenizing again. Its size comes from a constant lookup, and no call checks token length
        /// against it.
        /// </summary>
        private byte[] tokenBuffer;

        /// <summary>
        /// Second name table, indexed by integer and filled with defaults by OpenDialog.
        /// DeployStream may overwrite entries, and TestStream uses it to map an index to a key in
        /// lastQuery.
        /// </summary>
        private string[] namesToken;

        /// <summary>
        /// First name table, filled with defaults by HideMenuItem and exposed through OpenPciture.
        /// DeployStream overwrites entries in step with namesToken, using the same parsed index for
        /// both tables.
        /// </summary>
        private string[] activeFilter;

        /// <summary>
        /// Number of leading bytes that ChangeComponent and DisableActivity drop when decoding each
        /// stored block. It starts from a constant in the constructor and can be replaced by
        /// HideStream, which is why HideStream runs before those parsers in GenerateLine.
        /// </summary>
        private int urlHeader;

        /// <summary>
        /// Bad-character shift table for GenerateAssistant, rebuilt on every search. It is indexed
        /// by byte value and by pattern character code, so its length must cover every code that
        /// can occur.
        /// </summary>
        private int[] skipTable;

        /// <summary>
        /// Decoded blocks keyed by the integer that ChangeComponent parses in front of each block.
        /// A repeated key replaces the earlier block. ExitToolbar reads from it.
        /// </summary>
        private Dictionary<int, byte[]> handlerCount;

        /// <summary>
        /// Decoded blocks keyed by the name string that DisableActivity parses in front of each
        /// block. A repeated name replaces the earlier block, so its Count, copied into ShowPath,
        /// counts distinct names.
        /// </summary>
        private Dictionary<string, byte[]> lastQuery;

        /// <summary>
        /// Single-element array built at the end of GenerateLine and exposed through
        /// ExtractReference. It stays null until a parse completes.
        /// </summary>
        private AssemblyDictionary[] nodeToken;

        /// <summary>
        /// Allocates the parse buffers and tables and seeds both name tables with defaults. Parsing
        /// does not happen here: callers must call GenerateLine before the lookup methods return
        /// data.
        /// </summary>
        internal SelectionEventArgs()
            : base()
        {
            // Default instance, so GenerateLine can derive lastValues even when the header lacks
            // the six-number key.
            this.queryPosition = new MenuItemCollection();
            // Size of the shared token scratch buffer. It limits the longest token the tokenizers
            // can copy.
            this.tokenBuffer = new byte[LineTableEditorAttribute.AllocateDockingPane(1112396)];
            // Sized so GenerateAssistant can index it by any byte value or pattern character.
            this.skipTable = new int[LineTableEditorAttribute.AllocateDockingPane(1112400)];
            // Default count of discarded leading bytes, used when the body has no key for
            // HideStream to parse.
            this.urlHeader = LineTableEditorAttribute.AllocateDockingPane(1112404);
            this.handlerCount = new Dictionary<int, byte[]>();
            this.lastQuery = new Dictionary<string, byte[]>();
            // Base-class field set from a constant through an enum cast.
            this.namesID = (DockingPaneResolver)LineTableEditorAttribute.AllocateDockingPane(1112408);
            // HideMenuItem and OpenDialog must run before GenerateLine, because DeployStream only
            // overwrites individual entries and relies on the arrays already existing.
            this.HideMenuItem();
            this.OpenDialog();
        }

        /// <summary>
        /// Exposes the comparison result that DeployStream stores. It is unset until GenerateLine
        /// has run.
        /// </summary>
        internal bool ListWindow
        {
            get
            {
                return this.lockInitialized;
            }
        }

        /// <summary>
        /// Returns the live array rather than a copy, so a caller that modifies it changes what
        /// this instance holds.
        /// </summary>
        internal override string[] OpenPciture
        {
            get
            {
                return this.activeFilter;
            }
        }

        /// <summary>
        /// Null until GenerateLine has built the single-element array.
        /// </summary>
        internal override AssemblyDictionary[] ExtractReference
        {
            get
            {
                return this.nodeToken;
            }
        }

        /// <summary>
        /// Static probe that reads the stream's first block and tests it for two marker strings
        /// without building a loader. The result depends on whether the first marker is found and,
        /// if not, on whether the second is. The Read advances the stream, so a caller that probes
        /// the same stream before parsing it has to reposition it first.
        /// </summary>
        internal static bool EditContext(System.IO.Stream input)
        {
            // Probe window size. Markers that lie beyond this many bytes are not seen.
            byte[] buffer = new byte[LineTableEditorAttribute.AllocateDockingPane(1110160)];
            // The byte count returned by Read is held in count.
            int count = input.Read(buffer, LineTableEditorAttribute.AllocateDockingPane(1110164), buffer.Length);
            // Decodes the whole buffer. When the stream is shorter than the buffer, the tail holds
            // the zero bytes the array was created with.
            string text = Encoding.UTF8.GetString(buffer, LineTableEditorAttribute.AllocateDockingPane(1110168), buffer.Length);

            // Nested conditional. When the first marker's IndexOf differs from the constant, a
            // fixed value decides the outcome. Otherwise the second marker's search result,
            // compared against two constants, decides it.
            return (text.IndexOf(ToolboxStream.ListImage(389212)) != LineTableEditorAttribute.AllocateDockingPane(1110172)
                ? LineTableEditorAttribute.AllocateDockingPane(1110184)
                : ((text.IndexOf(ToolboxStream.ListImage(389233)) == LineTableEditorAttribute.AllocateDockingPane(1110176) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1110180) ? 1 : 0)) != 0;
        }

        /// <summary>
        /// Builds the default activeFilter table. Every slot is first filled with one filler
        /// string, then selected indices get specific strings. The same sequence of string keys, in
        /// the same order, is used by OpenDialog for namesToken.
        /// </summary>
        private void HideMenuItem()
        {
            // Table length comes from a constant lookup. Every index assigned below must fall
            // inside it, or the constructor throws.
            this.activeFilter = new string[LineTableEditorAttribute.AllocateDockingPane(1110188)];
            // Fills every slot first, so lookups never meet a null entry even for indices that the
            // list below does not set.
            for (int index = LineTableEditorAttribute.AllocateDockingPane(1110192); index < this.activeFilter.Length; index += LineTableEditorAttribute.AllocateDockingPane(1110196))
            {
                this.activeFilter[index] = ToolboxStream.ListImage(375217);
            }

            // Assigns specific default strings by index. A later DeployStream pass can replace any
            // of them with a parsed entry.
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110200)] = ToolboxStream.ListImage(375232);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110204)] = ToolboxStream.ListImage(375243);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110208)] = ToolboxStream.ListImage(375256);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110212)] = ToolboxStream.ListImage(375273);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110216)] = ToolboxStream.ListImage(375294);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110220)] = ToolboxStream.ListImage(375307);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110224)] = ToolboxStream.ListImage(375322);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110228)] = ToolboxStream.ListImage(375341);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110232)] = ToolboxStream.ListImage(375362);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110236)] = ToolboxStream.ListImage(375381);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110240)] = ToolboxStream.ListImage(375402);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110244)] = ToolboxStream.ListImage(375419);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110248)] = ToolboxStream.ListImage(375428);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110252)] = ToolboxStream.ListImage(375439);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110256)] = ToolboxStream.ListImage(375452);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110260)] = ToolboxStream.ListImage(375465);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110264)] = ToolboxStream.ListImage(375476);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110268)] = ToolboxStream.ListImage(375485);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110272)] = ToolboxStream.ListImage(375492);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110276)] = ToolboxStream.ListImage(375499);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110280)] = ToolboxStream.ListImage(375510);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110284)] = ToolboxStream.ListImage(375519);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110288)] = ToolboxStream.ListImage(375528);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110292)] = ToolboxStream.ListImage(375535);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110296)] = ToolboxStream.ListImage(375546);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110300)] = ToolboxStream.ListImage(375557);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110304)] = ToolboxStream.ListImage(375566);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110308)] = ToolboxStream.ListImage(375577);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110312)] = ToolboxStream.ListImage(375596);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110316)] = ToolboxStream.ListImage(375605);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110320)] = ToolboxStream.ListImage(375616);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110324)] = ToolboxStream.ListImage(375631);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110328)] = ToolboxStream.ListImage(375648);
            // Some keys in this run come from other parts of the string table, but they are
            // assigned exactly like the neighbouring entries.
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110332)] = ToolboxStream.ListImage(1308);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110336)] = ToolboxStream.ListImage(38036);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110340)] = ToolboxStream.ListImage(375653);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110344)] = ToolboxStream.ListImage(375656);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110348)] = ToolboxStream.ListImage(375659);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110352)] = ToolboxStream.ListImage(369181);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110356)] = ToolboxStream.ListImage(375662);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110360)] = ToolboxStream.ListImage(50665);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110364)] = ToolboxStream.ListImage(375665);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110368)] = ToolboxStream.ListImage(375668);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110372)] = ToolboxStream.ListImage(375671);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110376)] = ToolboxStream.ListImage(375674);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110380)] = ToolboxStream.ListImage(375677);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110384)] = ToolboxStream.ListImage(375680);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110388)] = ToolboxStream.ListImage(375683);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110392)] = ToolboxStream.ListImage(375686);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110396)] = ToolboxStream.ListImage(4522);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110400)] = ToolboxStream.ListImage(375689);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110404)] = ToolboxStream.ListImage(53838);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110408)] = ToolboxStream.ListImage(375692);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110412)] = ToolboxStream.ListImage(40049);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110416)] = ToolboxStream.ListImage(375695);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110420)] = ToolboxStream.ListImage(375698);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110424)] = ToolboxStream.ListImage(1311);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110428)] = ToolboxStream.ListImage(15089);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110432)] = ToolboxStream.ListImage(364606);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110436)] = ToolboxStream.ListImage(375701);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110440)] = ToolboxStream.ListImage(375724);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110444)] = ToolboxStream.ListImage(375743);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110448)] = ToolboxStream.ListImage(375768);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110452)] = ToolboxStream.ListImage(375791);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110456)] = ToolboxStream.ListImage(375812);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110460)] = ToolboxStream.ListImage(13860);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110464)] = ToolboxStream.ListImage(13863);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110468)] = ToolboxStream.ListImage(13866);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110472)] = ToolboxStream.ListImage(13869);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110476)] = ToolboxStream.ListImage(13872);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110480)] = ToolboxStream.ListImage(13875);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110484)] = ToolboxStream.ListImage(53459);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110488)] = ToolboxStream.ListImage(375831);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110492)] = ToolboxStream.ListImage(375834);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110496)] = ToolboxStream.ListImage(375837);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110500)] = ToolboxStream.ListImage(53467);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110504)] = ToolboxStream.ListImage(50647);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110508)] = ToolboxStream.ListImage(375840);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110512)] = ToolboxStream.ListImage(50662);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110516)] = ToolboxStream.ListImage(370875);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110520)] = ToolboxStream.ListImage(375843);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110524)] = ToolboxStream.ListImage(4519);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110528)] = ToolboxStream.ListImage(375846);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110532)] = ToolboxStream.ListImage(4908);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110536)] = ToolboxStream.ListImage(375849);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110540)] = ToolboxStream.ListImage(50659);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110544)] = ToolboxStream.ListImage(375852);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110548)] = ToolboxStream.ListImage(375855);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110552)] = ToolboxStream.ListImage(1314);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110556)] = ToolboxStream.ListImage(19618);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110560)] = ToolboxStream.ListImage(375858);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110564)] = ToolboxStream.ListImage(375861);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110568)] = ToolboxStream.ListImage(375880);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110572)] = ToolboxStream.ListImage(375887);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110576)] = ToolboxStream.ListImage(375908);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110580)] = ToolboxStream.ListImage(375929);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110584)] = ToolboxStream.ListImage(375950);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110588)] = ToolboxStream.ListImage(375959);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110592)] = ToolboxStream.ListImage(375976);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110596)] = ToolboxStream.ListImage(375993);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110600)] = ToolboxStream.ListImage(376000);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110604)] = ToolboxStream.ListImage(376013);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110608)] = ToolboxStream.ListImage(389262);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110612)] = ToolboxStream.ListImage(376045);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110616)] = ToolboxStream.ListImage(376068);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110620)] = ToolboxStream.ListImage(376093);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110624)] = ToolboxStream.ListImage(376120);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110628)] = ToolboxStream.ListImage(376147);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110632)] = ToolboxStream.ListImage(376176);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110636)] = ToolboxStream.ListImage(376181);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110640)] = ToolboxStream.ListImage(376186);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110644)] = ToolboxStream.ListImage(376199);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110648)] = ToolboxStream.ListImage(376212);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110652)] = ToolboxStream.ListImage(376231);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110656)] = ToolboxStream.ListImage(376260);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110660)] = ToolboxStream.ListImage(376279);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110664)] = ToolboxStream.ListImage(376292);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110668)] = ToolboxStream.ListImage(376321);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110672)] = ToolboxStream.ListImage(376346);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110676)] = ToolboxStream.ListImage(376373);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110680)] = ToolboxStream.ListImage(376402);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110684)] = ToolboxStream.ListImage(376419);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110688)] = ToolboxStream.ListImage(376442);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110692)] = ToolboxStream.ListImage(376467);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110696)] = ToolboxStream.ListImage(376478);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110700)] = ToolboxStream.ListImage(376489);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110704)] = ToolboxStream.ListImage(376510);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110708)] = ToolboxStream.ListImage(376521);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110712)] = ToolboxStream.ListImage(376534);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110716)] = ToolboxStream.ListImage(376545);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110720)] = ToolboxStream.ListImage(376564);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110724)] = ToolboxStream.ListImage(376581);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110728)] = ToolboxStream.ListImage(376590);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110732)] = ToolboxStream.ListImage(376605);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110736)] = ToolboxStream.ListImage(376630);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110740)] = ToolboxStream.ListImage(376643);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110744)] = ToolboxStream.ListImage(376654);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110748)] = ToolboxStream.ListImage(376667);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110752)] = ToolboxStream.ListImage(376672);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110756)] = ToolboxStream.ListImage(376695);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110760)] = ToolboxStream.ListImage(376708);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110764)] = ToolboxStream.ListImage(376721);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110768)] = ToolboxStream.ListImage(376726);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110772)] = ToolboxStream.ListImage(376751);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110776)] = ToolboxStream.ListImage(376756);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110780)] = ToolboxStream.ListImage(376773);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110784)] = ToolboxStream.ListImage(376786);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110788)] = ToolboxStream.ListImage(376799);
            this.activeFilter[LineTableEditorAttribute.AllocateDockingPane(1110792)] = ToolboxStream.ListImage(376804);
        }

        /// <summary>
        /// Builds the default namesToken table with the same filler and the same ordered sequence
        /// of string keys as HideMenuItem. TestStream resolves indices through this table, while
        /// OpenStream uses the base class's firstMessage.
        /// </summary>
        private void OpenDialog()
        {
            this.namesToken = new string[LineTableEditorAttribute.AllocateDockingPane(1110796)];
            // Fills every slot first, so no slot stays null before the specific entries are
            // written.
            for (int index = LineTableEditorAttribute.AllocateDockingPane(1110800); index < this.namesToken.Length; index += LineTableEditorAttribute.AllocateDockingPane(1110804))
            {
                this.namesToken[index] = ToolboxStream.ListImage(375217);
            }

            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1110808)] = ToolboxStream.ListImage(375232);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1110812)] = ToolboxStream.ListImage(375243);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1110816)] = ToolboxStream.ListImage(375256);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1110820)] = ToolboxStream.ListImage(375273);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1110824)] = ToolboxStream.ListImage(375294);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1110828)] = ToolboxStream.ListImage(375307);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1110832)] = ToolboxStream.ListImage(375322);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1110836)] = ToolboxStream.ListImage(375341);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1110840)] = ToolboxStream.ListImage(375362);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1110844)] = ToolboxStream.ListImage(375381);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1110848)] = ToolboxStream.ListImage(375402);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1110852)] = ToolboxStream.ListImage(375419);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1110856)] = ToolboxStream.ListImage(375428);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1110860)] = ToolboxStream.ListImage(375439);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1110864)] = ToolboxStream.ListImage(375452);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1110868)] = ToolboxStream.ListImage(375465);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1110872)] = ToolboxStream.ListImage(375476);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1110876)] = ToolboxStream.ListImage(375485);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1110880)] = ToolboxStream.ListImage(375492);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1110884)] = ToolboxStream.ListImage(375499);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1110888)] = ToolboxStream.ListImage(375510);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1110892)] = ToolboxStream.ListImage(375519);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1110896)] = ToolboxStream.ListImage(375528);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1110900)] = ToolboxStream.ListImage(375535);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1110904)] = ToolboxStream.ListImage(375546);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1110908)] = ToolboxStream.ListImage(375557);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1110912)] = ToolboxStream.ListImage(375566);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1110916)] = ToolboxStream.ListImage(375577);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1110920)] = ToolboxStream.ListImage(375596);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1110924)] = ToolboxStream.ListImage(375605);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1110928)] = ToolboxStream.ListImage(375616);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1110932)] = ToolboxStream.ListImage(375631);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1110936)] = ToolboxStream.ListImage(375648);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1110940)] = ToolboxStream.ListImage(1308);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1110944)] = ToolboxStream.ListImage(38036);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1110948)] = ToolboxStream.ListImage(375653);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1110952)] = ToolboxStream.ListImage(375656);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1110956)] = ToolboxStream.ListImage(375659);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1110960)] = ToolboxStream.ListImage(369181);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1110964)] = ToolboxStream.ListImage(375662);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1110968)] = ToolboxStream.ListImage(50665);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1110972)] = ToolboxStream.ListImage(375665);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1110976)] = ToolboxStream.ListImage(375668);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1110980)] = ToolboxStream.ListImage(375671);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1110984)] = ToolboxStream.ListImage(375674);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1110988)] = ToolboxStream.ListImage(375677);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1110992)] = ToolboxStream.ListImage(375680);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1110996)] = ToolboxStream.ListImage(375683);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111000)] = ToolboxStream.ListImage(375686);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111004)] = ToolboxStream.ListImage(4522);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111008)] = ToolboxStream.ListImage(375689);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111012)] = ToolboxStream.ListImage(53838);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111016)] = ToolboxStream.ListImage(375692);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111020)] = ToolboxStream.ListImage(40049);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111024)] = ToolboxStream.ListImage(375695);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111028)] = ToolboxStream.ListImage(375698);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111032)] = ToolboxStream.ListImage(1311);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111036)] = ToolboxStream.ListImage(15089);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111040)] = ToolboxStream.ListImage(364606);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111044)] = ToolboxStream.ListImage(375701);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111048)] = ToolboxStream.ListImage(375724);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111052)] = ToolboxStream.ListImage(375743);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111056)] = ToolboxStream.ListImage(375768);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111060)] = ToolboxStream.ListImage(375791);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111064)] = ToolboxStream.ListImage(375812);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111068)] = ToolboxStream.ListImage(13860);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111072)] = ToolboxStream.ListImage(13863);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111076)] = ToolboxStream.ListImage(13866);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111080)] = ToolboxStream.ListImage(13869);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111084)] = ToolboxStream.ListImage(13872);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111088)] = ToolboxStream.ListImage(13875);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111092)] = ToolboxStream.ListImage(53459);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111096)] = ToolboxStream.ListImage(375831);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111100)] = ToolboxStream.ListImage(375834);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111104)] = ToolboxStream.ListImage(375837);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111108)] = ToolboxStream.ListImage(53467);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111112)] = ToolboxStream.ListImage(50647);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111116)] = ToolboxStream.ListImage(375840);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111120)] = ToolboxStream.ListImage(50662);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111124)] = ToolboxStream.ListImage(370875);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111128)] = ToolboxStream.ListImage(375843);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111132)] = ToolboxStream.ListImage(4519);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111136)] = ToolboxStream.ListImage(375846);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111140)] = ToolboxStream.ListImage(4908);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111144)] = ToolboxStream.ListImage(375849);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111148)] = ToolboxStream.ListImage(50659);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111152)] = ToolboxStream.ListImage(375852);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111156)] = ToolboxStream.ListImage(375855);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111160)] = ToolboxStream.ListImage(1314);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111164)] = ToolboxStream.ListImage(19618);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111168)] = ToolboxStream.ListImage(375858);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111172)] = ToolboxStream.ListImage(375861);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111176)] = ToolboxStream.ListImage(375880);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111180)] = ToolboxStream.ListImage(375887);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111184)] = ToolboxStream.ListImage(375908);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111188)] = ToolboxStream.ListImage(375929);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111192)] = ToolboxStream.ListImage(375950);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111196)] = ToolboxStream.ListImage(375959);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111200)] = ToolboxStream.ListImage(375976);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111204)] = ToolboxStream.ListImage(375993);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111208)] = ToolboxStream.ListImage(376000);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111212)] = ToolboxStream.ListImage(376013);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111216)] = ToolboxStream.ListImage(389262);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111220)] = ToolboxStream.ListImage(376045);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111224)] = ToolboxStream.ListImage(376068);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111228)] = ToolboxStream.ListImage(376093);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111232)] = ToolboxStream.ListImage(376120);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111236)] = ToolboxStream.ListImage(376147);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111240)] = ToolboxStream.ListImage(376176);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111244)] = ToolboxStream.ListImage(376181);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111248)] = ToolboxStream.ListImage(376186);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111252)] = ToolboxStream.ListImage(376199);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111256)] = ToolboxStream.ListImage(376212);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111260)] = ToolboxStream.ListImage(376231);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111264)] = ToolboxStream.ListImage(376260);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111268)] = ToolboxStream.ListImage(376279);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111272)] = ToolboxStream.ListImage(376292);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111276)] = ToolboxStream.ListImage(376321);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111280)] = ToolboxStream.ListImage(376346);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111284)] = ToolboxStream.ListImage(376373);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111288)] = ToolboxStream.ListImage(376402);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111292)] = ToolboxStream.ListImage(376419);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111296)] = ToolboxStream.ListImage(376442);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111300)] = ToolboxStream.ListImage(376467);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111304)] = ToolboxStream.ListImage(376478);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111308)] = ToolboxStream.ListImage(376489);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111312)] = ToolboxStream.ListImage(376510);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111316)] = ToolboxStream.ListImage(376521);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111320)] = ToolboxStream.ListImage(376534);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111324)] = ToolboxStream.ListImage(376545);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111328)] = ToolboxStream.ListImage(376564);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111332)] = ToolboxStream.ListImage(376581);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111336)] = ToolboxStream.ListImage(376590);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111340)] = ToolboxStream.ListImage(376605);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111344)] = ToolboxStream.ListImage(376630);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111348)] = ToolboxStream.ListImage(376643);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111352)] = ToolboxStream.ListImage(376654);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111356)] = ToolboxStream.ListImage(376667);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111360)] = ToolboxStream.ListImage(376672);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111364)] = ToolboxStream.ListImage(376695);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111368)] = ToolboxStream.ListImage(376708);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111372)] = ToolboxStream.ListImage(376721);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111376)] = ToolboxStream.ListImage(376726);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111380)] = ToolboxStream.ListImage(376751);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111384)] = ToolboxStream.ListImage(376756);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111388)] = ToolboxStream.ListImage(376773);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111392)] = ToolboxStream.ListImage(376786);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111396)] = ToolboxStream.ListImage(376799);
            this.namesToken[LineTableEditorAttribute.AllocateDockingPane(1111400)] = ToolboxStream.ListImage(376804);
        }

        /// <summary>
        /// Identity mapping: the index passed in is returned unchanged.
        /// </summary>
        internal override int RegisterContext(int activeUri)
        {
            return activeUri;
        }

        /// <summary>
        /// Builds the record through a ReferenceEventArgs that wraps this loader, so that helper
        /// can read the tables filled by GenerateLine. It should only be called after parsing.
        /// </summary>
        protected override Client RebuildStore(int activeUri, double firstNames, StreamService sessionToken)
        {
            ReferenceEventArgs outputAvailable = new ReferenceEventArgs(this);
            Client categoryAvailable = outputAvailable.PublishTreeNode(activeUri, sessionToken);
            return categoryAvailable;
        }

        /// <summary>
        /// Linear search for the first index in the base class's firstMessage whose entry equals
        /// the given string, using ordinal string equality. When nothing matches, the constant that
        /// firstNames starts with is returned.
        /// </summary>
        internal override int RegisterDisk(string activeUri)
        {
            int firstNames = LineTableEditorAttribute.AllocateDockingPane(1111404);
            // Stops at the first match, so when the table holds a name twice, the lower index
            // wins.
            for (int sessionToken = LineTableEditorAttribute.AllocateDockingPane(1111408); sessionToken < this.firstMessage.Length; sessionToken += LineTableEditorAttribute.AllocateDockingPane(1111412))
            {
                if (this.firstMessage[sessionToken] == activeUri)
                {
                    firstNames = sessionToken;
                    break;
                }
            }

            return firstNames;
        }

        /// <summary>
        /// Maps an index through the base class's firstMessage to a name, then looks that name up
        /// in lastQuery. It returns null when the index fails the upper-bound test, when the slot
        /// is null, or when no block of that name was parsed.
        /// </summary>
        internal byte[] OpenStream(int index)
        {
            byte[] data = null;
            // Only the upper bound is tested against a constant, so a negative index reaches the
            // array access.
            if (index < LineTableEditorAttribute.AllocateDockingPane(1111416))
            {
                string name = this.firstMessage[index];
                if (name != null)
                {
                    // TryGetValue sets data to null on a miss, so the found flag is not needed to
                    // produce the result.
                    bool found = this.lastQuery.TryGetValue(name, out data);
                }
            }

            return data;
        }

        /// <summary>
        /// Same lookup as OpenStream, but resolves the index through namesToken. Entries that
        /// DeployStream overwrote therefore point at parsed names instead of defaults.
        /// </summary>
        internal byte[] TestStream(int index)
        {
            byte[] data = null;
            if (index < LineTableEditorAttribute.AllocateDockingPane(1111420))
            {
                string name = this.namesToken[index];
                if (name != null)
                {
                    bool found = this.lastQuery.TryGetValue(name, out data);
                }
            }

            return data;
        }

        /// <summary>
        /// Looks up a block stored by ChangeComponent under its integer key. TryGetValue leaves
        /// data null when the key was never parsed.
        /// </summary>
        internal byte[] ExitToolbar(int key)
        {
            byte[] data = null;
            this.handlerCount.TryGetValue(key, out data);
            return data;
        }

        /// <summary>
        /// Parses a complete stream and rebuilds every table. The steps run in a fixed order: read
        /// the header, read the body, decode the body, parse the header, then parse the body with
        /// HideStream before ReplaceQueue and RegisterEditor. Last comes the derived summary state.
        /// The stream must support Position and Length, because ReduceOutline uses both.
        /// </summary>
        internal void GenerateLine(System.IO.Stream input)
        {
            // Fixed-size header buffer. DisconnectDomain writes one byte per step with no size
            // check of its own.
            byte[] header = new byte[LineTableEditorAttribute.AllocateDockingPane(1111424)];
            // headerLength is the index where DisconnectDomain stopped, so header bytes beyond it
            // are not scanned by DeployStream.
            int headerLength = this.DisconnectDomain(input, header);

            byte[] body = new byte[LineTableEditorAttribute.AllocateDockingPane(1111428)];
            // Reads the remainder after skipping the separator bytes. bodyLength is the number of
            // bytes actually read, capped by the body buffer size.
            int bodyLength = this.ReduceOutline(input, body);

            int offset = LineTableEditorAttribute.AllocateDockingPane(1111432);
            // Tests the first body bytes against constants in a nested conditional. When the test
            // yields nonzero, decoding starts at a different offset into the body.
            if ((body[LineTableEditorAttribute.AllocateDockingPane(1111436)] != LineTableEditorAttribute.AllocateDockingPane(1111440)
                ? LineTableEditorAttribute.AllocateDockingPane(1111464)
                : (body[LineTableEditorAttribute.AllocateDockingPane(1111444)] == LineTableEditorAttribute.AllocateDockingPane(1111448)
                    ? LineTableEditorAttribute.AllocateDockingPane(1111460)
                    : (body[LineTableEditorAttribute.AllocateDockingPane(1111452)] == LineTableEditorAttribute.AllocateDockingPane(1111456) ? 1 : 0))) != 0)
            {
                offset = LineTableEditorAttribute.AllocateDockingPane(1111468);
            }

            // Decodes the body with a fixed seed and skip count. The returned array replaces body,
            // so every parser below sees decoded bytes, shorter by the skipped prefix.
            body = this.InsertDomain(body, offset, bodyLength, LineTableEditorAttribute.AllocateDockingPane(1111472), LineTableEditorAttribute.AllocateDockingPane(1111476));
            // InsertDomain returns count minus skip bytes when it skips. bodyLength is reduced by
            // a fixed amount so it tracks the shorter decoded array.
            bodyLength -= LineTableEditorAttribute.AllocateDockingPane(1111480);
            // The header is scanned from its raw bytes, and only the body is decoded.
            this.DeployStream(header, headerLength);
            // Must precede the next two calls, because it can replace urlHeader, which their
            // per-entry decoding reads.
            this.HideStream(body, bodyLength);
            this.ReplaceQueue(body, bodyLength);
            this.RegisterEditor(body, bodyLength);
            // Counts distinct names only, since duplicates in RegisterEditor's section replace
            // earlier blocks.
            this.ShowPath = this.lastQuery.Count;
            if (this.queryPosition == null)
            {
                this.lastValues = (ushort)LineTableEditorAttribute.AllocateDockingPane(1111484);
            }
            else
            {
                // Derived by dividing a constant by queryPosition's AllocateSymbol and adding
                // another constant, then narrowing to ushort. The narrowing truncates any fraction
                // and cannot represent negative results.
                this.lastValues = (ushort)((LineTableEditorAttribute.BuildAssembly(1111488) / this.queryPosition.AllocateSymbol) + LineTableEditorAttribute.BuildAssembly(1111496));
            }

            // Rebuilt on every call, so a second GenerateLine replaces the array instead of adding
            // to it.
            this.nodeToken = new AssemblyDictionary[LineTableEditorAttribute.AllocateDockingPane(1111504)];
            // A single entry with constant fields is stored both in nodeToken and in the base
            // class's childLog, so both refer to the same object.
            AssemblyDictionary dictionary = new AssemblyDictionary();
            dictionary.ClonePlugin = (ushort)LineTableEditorAttribute.AllocateDockingPane(1111508);
            dictionary.SplitFunction = (ushort)LineTableEditorAttribute.AllocateDockingPane(1111512);
            dictionary.Encoding = (BookmarkOptions)LineTableEditorAttribute.AllocateDockingPane(1111516);
            this.nodeToken[LineTableEditorAttribute.AllocateDockingPane(1111520)] = dictionary;
            this.childLog = dictionary;
        }

        /// <summary>
        /// Reads the header one byte at a time into buffer. Each time the stored byte equals a
        /// trigger value, it checks whether the bytes just before it spell a marker string. It
        /// returns the index at which the byte that ended the loop was stored.
        /// </summary>
        private int DisconnectDomain(System.IO.Stream input, byte[] buffer)
        {
            int sessionToken = LineTableEditorAttribute.AllocateDockingPane(1111524);
            while (true)
            {
                // ReadByte returns -1 at end of stream, and the unchecked cast stores that as
                // 0xFF.
                buffer[sessionToken] = unchecked((byte)input.ReadByte());
                // The backward comparison runs only when the newest byte is the trigger value, so
                // most bytes cost a single compare.
                if (buffer[sessionToken] == LineTableEditorAttribute.AllocateDockingPane(1111528))
                {
                    // Marker string that must precede the trigger byte. It is compared character
                    // against byte, so only characters below 256 can ever match.
                    string outputAvailable = ToolboxStream.ListImage(389281);
                    int categoryAvailable = LineTableEditorAttribute.AllocateDockingPane(1111532);
                    int charcterState = sessionToken;
                    bool nextState = LineTableEditorAttribute.AllocateDockingPane(1111536) != 0;
                    // Walks backwards through the buffer and through the marker together. The loop
                    // stops when either index leaves its allowed range, as given by the constants
                    // in the nested conditional.
                    while ((charcterState < LineTableEditorAttribute.AllocateDockingPane(1111556)
                        ? LineTableEditorAttribute.AllocateDockingPane(1111568)
                        : ((categoryAvailable < LineTableEditorAttribute.AllocateDockingPane(1111560) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1111564) ? 1 : 0)) != 0)
                    {
                        // A differing pair marks this occurrence of the trigger byte as not being
                        // the marker, and the outer read loop continues.
                        if ((buffer[charcterState] == outputAvailable[categoryAvailable] ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1111540))
                        {
                            nextState = LineTableEditorAttribute.AllocateDockingPane(1111544) != 0;
                            break;
                        }

                        charcterState -= LineTableEditorAttribute.AllocateDockingPane(1111548);
                        categoryAvailable -= LineTableEditorAttribute.AllocateDockingPane(1111552);
                    }

                    // If the marker index did not run down far enough, the match was partial, and
                    // nextState is set so the outer loop does not stop here.
                    if (categoryAvailable > LineTableEditorAttribute.AllocateDockingPane(1111572))
                    {
                        nextState = LineTableEditorAttribute.AllocateDockingPane(1111576) != 0;
                    }

                    // The loop ends only when the marker check succeeds. sessionToken then points
                    // at the trigger byte, not past it.
                    if (nextState)
                    {
                        break;
                    }
                }

                // Advances only when the loop did not stop, so the returned value is the index of
                // the last byte examined.
                sessionToken += LineTableEditorAttribute.AllocateDockingPane(1111580);
            }

            return sessionToken;
        }

        /// <summary>
        /// Skips separator bytes after the header, then reads the rest of the stream into buffer.
        /// It returns the number of bytes Read placed there. It needs a seekable stream, because it
        /// rewinds the position and reads Length.
        /// </summary>
        private int ReduceOutline(System.IO.Stream input, byte[] buffer)
        {
            int sessionToken = input.ReadByte();
            // Keeps reading while the byte is one of three separator values. The first byte
            // outside that set ends the loop.
            while (((sessionToken == LineTableEditorAttribute.AllocateDockingPane(1111588) || sessionToken == LineTableEditorAttribute.AllocateDockingPane(1111592))
                ? LineTableEditorAttribute.AllocateDockingPane(1111600)
                : (sessionToken == LineTableEditorAttribute.AllocateDockingPane(1111596) ? 1 : 0)) != 0)
            {
                sessionToken = input.ReadByte();
            }

            // Steps the position back so the first non-separator byte, already consumed by
            // ReadByte, is read again as part of the body.
            input.Position = input.Position - LineTableEditorAttribute.AllocateDockingPane(1111604);
            // Bytes left in the stream. For example, a 1000-byte stream positioned at 600 gives
            // 400.
            int outputAvailable = (int)(input.Length - input.Position);
            // Reads at most the smaller of the remaining bytes and the buffer size, so a body
            // longer than the buffer is cut off. A single Read may also return fewer bytes than
            // requested.
            int categoryAvailable = input.Read(buffer, LineTableEditorAttribute.AllocateDockingPane(1111608), Math.Min(outputAvailable, buffer.Length));
            return categoryAvailable;
        }

        /// <summary>
        /// Decodes count bytes of data starting at offset with a running key that begins at seed.
        /// The first skip output bytes are dropped. For example, count 100 and skip 4 give a
        /// 96-byte result. When the skip test fails, the bytes are copied unchanged instead.
        /// </summary>
        private byte[] InsertDomain(byte[] data, int offset, int count, int seed, int skip)
        {
            byte[] charcterState = null;
            // The skip test against a constant selects between decoding and a plain copy. A skip
            // larger than count would make the result length negative and throw.
            if ((skip < LineTableEditorAttribute.AllocateDockingPane(1111612) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1111616))
            {
                charcterState = new byte[count - skip];
                int nextState = LineTableEditorAttribute.AllocateDockingPane(1111620);
                int increment = LineTableEditorAttribute.AllocateDockingPane(1111624);
                // The key is a long, so the multiply below wraps silently in the default unchecked
                // context rather than failing.
                long key = seed;
                for (int index = offset; index < offset + count; index += LineTableEditorAttribute.AllocateDockingPane(1111636))
                {
                    // Positions inside the skipped prefix still update the key but produce no
                    // output byte, so later bytes decode the same as if nothing were dropped.
                    if ((index - offset < skip ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1111628))
                    {
                        // Each output byte is the input byte XORed with the key shifted right by a
                        // constant, truncated to one byte.
                        charcterState[index - offset - skip] = (byte)(data[index] ^ (key >> LineTableEditorAttribute.AllocateDockingPane(1111632)));
                    }

                    // The key advances from the input byte, not the output byte. Decoding the same
                    // bytes from a different offset or seed therefore gives different output.
                    key = ((data[index] + key) * nextState) + increment;
                }
            }
            else
            {
                // Plain copy path: the result has exactly count bytes and no key is applied.
                charcterState = new byte[count];
                Buffer.BlockCopy(data, offset, charcterState, LineTableEditorAttribute.AllocateDockingPane(1111640), count);
            }

            return charcterState;
        }

        /// <summary>
        /// Searches data for pattern with a bad-character skip table, comparing from the pattern's
        /// end backwards. It returns the index where the match begins, or a constant when no match
        /// is found. Callers compare the result with that constant, and add the pattern length to
        /// step past the key.
        /// </summary>
        private int GenerateAssistant(byte[] data, int start, int length, string pattern)
        {
            int categoryAvailable;
            int position = LineTableEditorAttribute.AllocateDockingPane(1111644);
            // Resets every skip entry to the full pattern length, so a byte absent from the
            // pattern shifts the window by the whole pattern.
            for (; position < LineTableEditorAttribute.AllocateDockingPane(1111652); position += LineTableEditorAttribute.AllocateDockingPane(1111648))
            {
                this.skipTable[position] = pattern.Length;
            }

            position = LineTableEditorAttribute.AllocateDockingPane(1111656);
            // Records, for characters in the pattern, the distance from their position to the
            // pattern end. A later occurrence of a character overwrites an earlier one, keeping
            // the smaller shift.
            for (; (position > pattern.Length ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1111668); position += LineTableEditorAttribute.AllocateDockingPane(1111664))
            {
                // Indexed by the character code, so a pattern character above the table length
                // would throw.
                this.skipTable[pattern[position - LineTableEditorAttribute.AllocateDockingPane(1111660)]] = pattern.Length - position;
            }

            // The search runs over the whole data array, not only the caller's length.
            int patternLength = pattern.Length;
            int textLength = data.Length;
            categoryAvailable = patternLength;
            // The text index and the pattern index both start one past the last character to
            // compare, and move down together while bytes match.
            position = categoryAvailable;
            int searching;
            do
            {
                // On a match, both indices step back, so when the pattern index runs out,
                // categoryAvailable sits at the start of the match.
                if (data[categoryAvailable - LineTableEditorAttribute.AllocateDockingPane(1111672)] == pattern[position - LineTableEditorAttribute.AllocateDockingPane(1111676)])
                {
                    categoryAvailable -= LineTableEditorAttribute.AllocateDockingPane(1111680);
                    position -= LineTableEditorAttribute.AllocateDockingPane(1111684);
                }
                else
                {
                    // On a mismatch, the window advances by the larger of two amounts: the
                    // distance already matched plus a constant, or the table shift for the
                    // mismatched text byte.
                    if (patternLength - position + LineTableEditorAttribute.AllocateDockingPane(1111688) > this.skipTable[data[categoryAvailable - LineTableEditorAttribute.AllocateDockingPane(1111692)]])
                    {
                        categoryAvailable += patternLength - position + LineTableEditorAttribute.AllocateDockingPane(1111696);
                    }
                    else
                    {
                        categoryAvailable += this.skipTable[data[categoryAvailable - LineTableEditorAttribute.AllocateDockingPane(1111700)]];
                    }

                    // Restarts the comparison from the pattern's last character after each shift.
                    position = patternLength;
                }

                // Keeps searching while characters of the pattern remain unmatched and the text
                // index is still in range, as the constants in the nested conditional set out.
                searching = position < LineTableEditorAttribute.AllocateDockingPane(1111704)
                    ? LineTableEditorAttribute.AllocateDockingPane(1111712)
                    : ((categoryAvailable > textLength ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1111708) ? 1 : 0);
            }
            while (searching != 0);

            // An index that fails the bound test means the window ran off the end, and the
            // constant sentinel is returned instead of a position.
            if ((categoryAvailable < textLength ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1111716))
            {
                return LineTableEditorAttribute.AllocateDockingPane(1111720);
            }

            return categoryAvailable;
        }

        /// <summary>
        /// Tokenizer: skips delimiter bytes, then copies the next run of bytes into token until a
        /// stop byte or end. It returns the position after the token and reports its length. A zero
        /// length means nothing was found before end.
        /// </summary>
        private int RemoveNode(byte[] data, int position, int end, byte[] token, out int tokenLength)
        {
            int charcterState = LineTableEditorAttribute.AllocateDockingPane(1111724);
            // Skips leading bytes matching any of three delimiter values, stopping at end.
            while ((position >= end
                ? LineTableEditorAttribute.AllocateDockingPane(1111748)
                : ((data[position] == LineTableEditorAttribute.AllocateDockingPane(1111732) || data[position] == LineTableEditorAttribute.AllocateDockingPane(1111736))
                    ? LineTableEditorAttribute.AllocateDockingPane(1111744)
                    : (data[position] == LineTableEditorAttribute.AllocateDockingPane(1111740) ? 1 : 0))) != 0)
            {
                position += LineTableEditorAttribute.AllocateDockingPane(1111728);
            }

            // Copies until end or one of the stop values. The token buffer is written without a
            // length check.
            while ((!(position < end && data[position] != LineTableEditorAttribute.AllocateDockingPane(1111760) && data[position] != LineTableEditorAttribute.AllocateDockingPane(1111764))
                ? LineTableEditorAttribute.AllocateDockingPane(1111776)
                : ((data[position] == LineTableEditorAttribute.AllocateDockingPane(1111768) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1111772) ? 1 : 0)) != 0)
            {
                token[charcterState] = data[position];
                position += LineTableEditorAttribute.AllocateDockingPane(1111752);
                charcterState += LineTableEditorAttribute.AllocateDockingPane(1111756);
            }

            // The length is returned separately because token is a reused buffer whose older bytes
            // stay past the end.
            tokenLength = charcterState;
            return position;
        }

        /// <summary>
        /// Reads the next token and converts it to an integer by place value, from the last
        /// character backwards. Each character's value, minus a base constant, is multiplied by a
        /// running place factor that grows by a constant each step. It returns the position after
        /// the token.
        /// </summary>
        private int LoadAction(byte[] data, int position, int end, byte[] token, out int value)
        {
            int charcterState = LineTableEditorAttribute.AllocateDockingPane(1111780);
            // Skips bytes matching any of three delimiter values. data[position] is read before
            // the end test, so end must lie inside the array.
            while ((!(data[position] == LineTableEditorAttribute.AllocateDockingPane(1111788) || data[position] == LineTableEditorAttribute.AllocateDockingPane(1111792) || data[position] == LineTableEditorAttribute.AllocateDockingPane(1111796))
                ? LineTableEditorAttribute.AllocateDockingPane(1111800)
                : (position < end ? 1 : 0)) != 0)
            {
                position += LineTableEditorAttribute.AllocateDockingPane(1111784);
            }

            // Copies the token bytes up to the next delimiter or end.
            while ((!(data[position] != LineTableEditorAttribute.AllocateDockingPane(1111812) && data[position] != LineTableEditorAttribute.AllocateDockingPane(1111816) && data[position] != LineTableEditorAttribute.AllocateDockingPane(1111820))
                ? LineTableEditorAttribute.AllocateDockingPane(1111824)
                : (position < end ? 1 : 0)) != 0)
            {
                token[charcterState] = data[position];
                position += LineTableEditorAttribute.AllocateDockingPane(1111804);
                charcterState += LineTableEditorAttribute.AllocateDockingPane(1111808);
            }

            value = LineTableEditorAttribute.AllocateDockingPane(1111828);
            // Steps back from the token length to its last character, so the conversion starts at
            // the lowest place.
            charcterState -= LineTableEditorAttribute.AllocateDockingPane(1111832);
            int nextState = LineTableEditorAttribute.AllocateDockingPane(1111836);
            while ((charcterState < LineTableEditorAttribute.AllocateDockingPane(1111852) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1111856))
            {
                // No character check is made, so a non-digit byte contributes a value outside the
                // digit range and the sum can overflow silently.
                value = value + ((token[charcterState] - LineTableEditorAttribute.AllocateDockingPane(1111840)) * nextState);
                nextState *= LineTableEditorAttribute.AllocateDockingPane(1111844);
                charcterState -= LineTableEditorAttribute.AllocateDockingPane(1111848);
            }

            return position;
        }

        /// <summary>
        /// Reads a bracketed list of numbers: skips delimiters, drops an opening character if
        /// present, then parses tokens until one ends with the closing character. Tokens that fail
        /// to parse are added as zero, because TryParse sets its output to zero on failure.
        /// </summary>
        private double[] FreeQueue(byte[] data, int position, int end, char open, char close)
        {
            List<double> charcterState = new List<double>();
            int nextState = LineTableEditorAttribute.AllocateDockingPane(1111860);
            double value = LineTableEditorAttribute.BuildAssembly(1111864);
            bool hasMore = LineTableEditorAttribute.AllocateDockingPane(1111872) != 0;
            // Skips leading delimiter bytes. The array is read before the end test, as in
            // LoadAction.
            while ((!(data[position] == LineTableEditorAttribute.AllocateDockingPane(1111880) || data[position] == LineTableEditorAttribute.AllocateDockingPane(1111884) || data[position] == LineTableEditorAttribute.AllocateDockingPane(1111888))
                ? LineTableEditorAttribute.AllocateDockingPane(1111892)
                : (position < end ? 1 : 0)) != 0)
            {
                position += LineTableEditorAttribute.AllocateDockingPane(1111876);
            }

            if (position < end)
            {
                // The opening character is optional. Without it, parsing starts at the first
                // token.
                if (data[position] == open)
                {
                    position += LineTableEditorAttribute.AllocateDockingPane(1111896);
                }

                do
                {
                    // Each item is read with RemoveNode into the shared tokenBuffer, so the text
                    // must be converted before the next call.
                    position = this.RemoveNode(data, position, end, this.tokenBuffer, out nextState);
                    // Stops when no token was read or when the tokenizer reached end.
                    if ((nextState == 0
                        ? LineTableEditorAttribute.AllocateDockingPane(1111904)
                        : ((position < end ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1111900) ? 1 : 0)) != 0)
                    {
                        break;
                    }

                    // A token ending in the closing character is the last item. The close
                    // character is trimmed, and a token that was only the close character adds
                    // nothing.
                    if (this.tokenBuffer[nextState - LineTableEditorAttribute.AllocateDockingPane(1111908)] == close)
                    {
                        nextState -= LineTableEditorAttribute.AllocateDockingPane(1111912);
                        if (nextState == LineTableEditorAttribute.AllocateDockingPane(1111916))
                        {
                            break;
                        }

                        hasMore = LineTableEditorAttribute.AllocateDockingPane(1111920) != 0;
                    }

                    // Parses with the invariant culture, so the decimal separator does not depend
                    // on the machine's regional settings.
                    double.TryParse(Encoding.UTF8.GetString(this.tokenBuffer, LineTableEditorAttribute.AllocateDockingPane(1111924), nextState), (NumberStyles)LineTableEditorAttribute.AllocateDockingPane(1111928), CultureInfo.InvariantCulture, out value);
                    charcterState.Add(value);
                }
                while ((hasMore ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1111932));
            }

            return charcterState.ToArray();
        }

        /// <summary>
        /// Compares the first length bytes of data with the characters of value. A length mismatch
        /// returns one fixed flag before any byte is read, a differing position returns another,
        /// and a full match falls through to a third.
        /// </summary>
        private bool DeleteComponent(byte[] data, int length, string value)
        {
            // Checking length first keeps the loop below inside value's bounds.
            if ((length == value.Length ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1111936))
            {
                return LineTableEditorAttribute.AllocateDockingPane(1111940) != 0;
            }

            int outputAvailable = LineTableEditorAttribute.AllocateDockingPane(1111944);
            while (outputAvailable < length)
            {
                if ((data[outputAvailable] == value[outputAvailable] ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1111948))
                {
                    return LineTableEditorAttribute.AllocateDockingPane(1111952) != 0;
                }

                outputAvailable += LineTableEditorAttribute.AllocateDockingPane(1111956);
            }

            return LineTableEditorAttribute.AllocateDockingPane(1111960) != 0;
        }

        /// <summary>
        /// Parses the header. It looks up three keys and, if each is found, reads the number list
        /// or token that follows. The first key yields a six-number MenuItemCollection, the second
        /// a four-number ToolbarLayout, and the third an optional series of index and text entries
        /// that overwrite both name tables.
        /// </summary>
        private void DeployStream(byte[] data, int length)
        {
            int sessionToken = LineTableEditorAttribute.AllocateDockingPane(1111964);
            int outputAvailable = LineTableEditorAttribute.AllocateDockingPane(1111968);
            // Each search covers the whole header array. Adding the pattern length skips past the
            // key to the value that follows it.
            int categoryAvailable = this.GenerateAssistant(data, LineTableEditorAttribute.AllocateDockingPane(1111972), length, ToolboxStream.ListImage(389292));
            if ((categoryAvailable == LineTableEditorAttribute.AllocateDockingPane(1111976) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1111980))
            {
                double[] charcterState = this.FreeQueue(data, categoryAvailable + ToolboxStream.ListImage(389292).Length, length, (char)LineTableEditorAttribute.AllocateDockingPane(1111984), (char)LineTableEditorAttribute.AllocateDockingPane(1111988));
                // The list must pass a length test before its six leading elements are read.
                if ((charcterState.Length < LineTableEditorAttribute.AllocateDockingPane(1111992) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1111996))
                {
                    // Replaces the constructor default only when the list passes the length test.
                    // A missing or short list keeps the earlier instance.
                    this.queryPosition = new MenuItemCollection(
                        charcterState[LineTableEditorAttribute.AllocateDockingPane(1112000)],
                        charcterState[LineTableEditorAttribute.AllocateDockingPane(1112004)],
                        charcterState[LineTableEditorAttribute.AllocateDockingPane(1112008)],
                        charcterState[LineTableEditorAttribute.AllocateDockingPane(1112012)],
                        charcterState[LineTableEditorAttribute.AllocateDockingPane(1112016)],
                        charcterState[LineTableEditorAttribute.AllocateDockingPane(1112020)]);
                }
            }

            categoryAvailable = this.GenerateAssistant(data, LineTableEditorAttribute.AllocateDockingPane(1112024), length, ToolboxStream.ListImage(389315));
            if ((categoryAvailable == LineTableEditorAttribute.AllocateDockingPane(1112028) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1112032))
            {
                double[] nextState = this.FreeQueue(data, categoryAvailable + ToolboxStream.ListImage(389315).Length, length, (char)LineTableEditorAttribute.AllocateDockingPane(1112036), (char)LineTableEditorAttribute.AllocateDockingPane(1112040));
                if ((nextState.Length < LineTableEditorAttribute.AllocateDockingPane(1112044) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1112048))
                {
                    // Same pattern with four values into the base class's previousOptions, which
                    // is left unchanged when the key or enough values are missing.
                    this.previousOptions = new ToolbarLayout(
                        nextState[LineTableEditorAttribute.AllocateDockingPane(1112052)],
                        nextState[LineTableEditorAttribute.AllocateDockingPane(1112056)],
                        nextState[LineTableEditorAttribute.AllocateDockingPane(1112060)],
                        nextState[LineTableEditorAttribute.AllocateDockingPane(1112064)]);
                }
            }

            categoryAvailable = this.GenerateAssistant(data, LineTableEditorAttribute.AllocateDockingPane(1112068), length, ToolboxStream.ListImage(372261));
            if ((categoryAvailable == LineTableEditorAttribute.AllocateDockingPane(1112072) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1112076))
            {
                // Reads the token right after the third key. outputAvailable keeps the position
                // for the entry loop below.
                outputAvailable = this.RemoveNode(data, categoryAvailable + ToolboxStream.ListImage(372261).Length, length, this.tokenBuffer, out sessionToken);
                bool isSeparator = LineTableEditorAttribute.AllocateDockingPane(1112080) != 0;
                int parseState = LineTableEditorAttribute.AllocateDockingPane(1112084);
                bool parsed = LineTableEditorAttribute.AllocateDockingPane(1112088) != 0;
                int entryIndex = LineTableEditorAttribute.AllocateDockingPane(1112092);
                // Stores the comparison result first, so ListWindow reflects it whether or not
                // entries follow.
                this.lockInitialized = this.DeleteComponent(this.tokenBuffer, sessionToken, ToolboxStream.ListImage(389334));
                if ((this.lockInitialized ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1112096))
                {
                    string entryText;
                    int entryCount = LineTableEditorAttribute.AllocateDockingPane(1112100);
                    // The same token is parsed as the number of entries. A failed parse leaves
                    // zero, because TryParse resets its output.
                    bool countParsed = int.TryParse(Encoding.UTF8.GetString(this.tokenBuffer, LineTableEditorAttribute.AllocateDockingPane(1112104), sessionToken), (NumberStyles)LineTableEditorAttribute.AllocateDockingPane(1112108), CultureInfo.InvariantCulture, out entryCount);
                    if (entryCount > LineTableEditorAttribute.AllocateDockingPane(1112112))
                    {
                        // Small state machine over tokens. A separator token starts an entry, the
                        // next token is its index, and the token after that is its text. A token
                        // matching a fixed end word, seen while no entry is in progress, stops the
                        // loop.
                        while (true)
                        {
                            outputAvailable = this.RemoveNode(data, outputAvailable, length, this.tokenBuffer, out sessionToken);
                            // Also stops on an empty token or at end, so a truncated header cannot
                            // loop forever.
                            if ((sessionToken == 0
                                ? LineTableEditorAttribute.AllocateDockingPane(1112120)
                                : ((outputAvailable < length ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1112116) ? 1 : 0)) != 0)
                            {
                                break;
                            }

                            isSeparator = this.DeleteComponent(this.tokenBuffer, sessionToken, ToolboxStream.ListImage(50352));
                            if (isSeparator)
                            {
                                parseState = LineTableEditorAttribute.AllocateDockingPane(1112124);
                            }
                            else if (parseState == LineTableEditorAttribute.AllocateDockingPane(1112128))
                            {
                                // The index must parse and fall inside both name tables before the
                                // state advances. Otherwise the entry is ignored and the machine
                                // waits for another separator.
                                parsed = int.TryParse(Encoding.UTF8.GetString(this.tokenBuffer, LineTableEditorAttribute.AllocateDockingPane(1112132), sessionToken), (NumberStyles)LineTableEditorAttribute.AllocateDockingPane(1112136), CultureInfo.InvariantCulture, out entryIndex);
                                if (parsed && entryIndex >= 0 && entryIndex < this.activeFilter.Length && entryIndex < this.namesToken.Length)
                                {
                                    parseState = LineTableEditorAttribute.AllocateDockingPane(1112140);
                                }
                            }
                            else if (parseState == LineTableEditorAttribute.AllocateDockingPane(1112144))
                            {
                                // Both tables receive substrings of the same token text, starting
                                // at constant offsets. A token shorter than an offset throws
                                // ArgumentOutOfRangeException.
                                entryText = Encoding.UTF8.GetString(this.tokenBuffer, LineTableEditorAttribute.AllocateDockingPane(1112148), sessionToken);
                                this.activeFilter[entryIndex] = entryText.Substring(LineTableEditorAttribute.AllocateDockingPane(1112152));
                                this.namesToken[entryIndex] = entryText.Substring(LineTableEditorAttribute.AllocateDockingPane(1112156));
                                parseState = LineTableEditorAttribute.AllocateDockingPane(1112160);
                            }
                            else if (this.DeleteComponent(this.tokenBuffer, sessionToken, ToolboxStream.ListImage(389367)))
                            {
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Finds a key in the decoded body and parses the integer after it into urlHeader, the skip
        /// count that later per-entry decoding uses. When the key is missing, the previous value
        /// stays in place.
        /// </summary>
        private void HideStream(byte[] data, int length)
        {
            int sessionToken = this.GenerateAssistant(data, LineTableEditorAttribute.AllocateDockingPane(1112168), length, ToolboxStream.ListImage(389384));
            if (sessionToken == LineTableEditorAttribute.AllocateDockingPane(1112172))
            {
                return;
            }

            // Moves past the key by a fixed amount before tokenizing the value.
            sessionToken += LineTableEditorAttribute.AllocateDockingPane(1112176);
            int outputAvailable = LineTableEditorAttribute.AllocateDockingPane(1112180);
            this.RemoveNode(data, sessionToken, length, this.tokenBuffer, out outputAvailable);
            if (outputAvailable > LineTableEditorAttribute.AllocateDockingPane(1112184))
            {
                // TryParse writes straight into urlHeader and sets it to zero on a failed parse,
                // replacing the constructor default.
                bool categoryAvailable = int.TryParse(Encoding.UTF8.GetString(this.tokenBuffer, LineTableEditorAttribute.AllocateDockingPane(1112188), outputAvailable), (NumberStyles)LineTableEditorAttribute.AllocateDockingPane(1112192), CultureInfo.InvariantCulture, out this.urlHeader);
            }
        }

        /// <summary>
        /// Finds a key, reads an entry count after it, then advances token by token to the first
        /// separator token. From there it calls ChangeComponent once per counted entry, and each
        /// call advances the shared position.
        /// </summary>
        private void ReplaceQueue(byte[] data, int length)
        {
            int sessionToken = this.GenerateAssistant(data, LineTableEditorAttribute.AllocateDockingPane(1112196), length, ToolboxStream.ListImage(389397));
            if (sessionToken == LineTableEditorAttribute.AllocateDockingPane(1112200))
            {
                return;
            }

            sessionToken += LineTableEditorAttribute.AllocateDockingPane(1112204);
            int outputAvailable = LineTableEditorAttribute.AllocateDockingPane(1112208);
            // The count comes from LoadAction's place-value conversion, so a non-numeric token
            // yields an arbitrary count.
            sessionToken = this.LoadAction(data, sessionToken, length, this.tokenBuffer, out outputAvailable);
            int categoryAvailable = LineTableEditorAttribute.AllocateDockingPane(1112212);
            bool charcterState = LineTableEditorAttribute.AllocateDockingPane(1112216) != 0;
            while (true)
            {
                // Scans forward until a token matches the separator string, or until tokens run
                // out.
                sessionToken = this.RemoveNode(data, sessionToken, length, this.tokenBuffer, out categoryAvailable);
                if ((categoryAvailable == 0
                    ? LineTableEditorAttribute.AllocateDockingPane(1112224)
                    : ((sessionToken < length ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1112220) ? 1 : 0)) != 0)
                {
                    break;
                }

                charcterState = this.DeleteComponent(this.tokenBuffer, categoryAvailable, ToolboxStream.ListImage(50352));
                if (charcterState)
                {
                    break;
                }
            }

            // Without a separator, no entries are parsed, even when the count is positive.
            if (charcterState)
            {
                // Moves position back by a fixed amount, so that the first ChangeComponent call,
                // which begins by reading and checking that same separator, can re-read it.
                sessionToken -= LineTableEditorAttribute.AllocateDockingPane(1112232);
                for (int nextState = LineTableEditorAttribute.AllocateDockingPane(1112236); nextState < outputAvailable; nextState += LineTableEditorAttribute.AllocateDockingPane(1112240))
                {
                    // position is passed by ref, so each entry begins where the previous one
                    // ended. An entry that returns early leaves the position for the next call at
                    // that point.
                    this.ChangeComponent(data, length, ref sessionToken);
                }
            }
        }

        /// <summary>
        /// Parses one integer-keyed entry: a separator token, an integer key, an integer byte
        /// length, and one more token. Then the raw block follows after a fixed gap. The block is
        /// decoded with urlHeader as its skip count and stored in handlerCount, replacing any
        /// earlier block with that key.
        /// </summary>
        private void ChangeComponent(byte[] buffer, int length, ref int position)
        {
            int outputAvailable = LineTableEditorAttribute.AllocateDockingPane(1112244);
            position = this.RemoveNode(buffer, position, length, this.tokenBuffer, out outputAvailable);
            // An empty token, or reaching end, ends the entry without storing anything.
            if ((outputAvailable == 0
                ? LineTableEditorAttribute.AllocateDockingPane(1112252)
                : ((position < length ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1112248) ? 1 : 0)) != 0)
            {
                return;
            }

            // The entry must start with the separator string, otherwise nothing is stored.
            bool categoryAvailable = this.DeleteComponent(this.tokenBuffer, outputAvailable, ToolboxStream.ListImage(50352));
            if ((categoryAvailable ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1112256))
            {
                return;
            }

            int charcterState = LineTableEditorAttribute.AllocateDockingPane(1112260);
            position = this.LoadAction(buffer, position, length, this.tokenBuffer, out charcterState);
            // The parsed key must pass a range test before the length is read.
            if ((charcterState < LineTableEditorAttribute.AllocateDockingPane(1112264) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1112268))
            {
                int nextState = LineTableEditorAttribute.AllocateDockingPane(1112272);
                position = this.LoadAction(buffer, position, length, this.tokenBuffer, out nextState);
                // A nonpositive-looking length test guards the decode, so an empty block is not
                // stored.
                if (nextState > LineTableEditorAttribute.AllocateDockingPane(1112276))
                {
                    position = this.RemoveNode(buffer, position, length, this.tokenBuffer, out outputAvailable);
                    // Skips a fixed gap between the token before the block and the block's first
                    // byte.
                    position = position + LineTableEditorAttribute.AllocateDockingPane(1112280);
                    // Bounds check. With a 500-byte buffer, position 490 and length 20, 20 exceeds
                    // 500 − 490 = 10, so the method returns before decoding.
                    if (position < 0 || position > buffer.Length || nextState > buffer.Length - position)
                    {
                        return;
                    }

                    // Decoded with a fixed seed. The stored block is urlHeader bytes shorter than
                    // the length field.
                    byte[] data = this.InsertDomain(buffer, position, nextState, LineTableEditorAttribute.AllocateDockingPane(1112284), this.urlHeader);
                    this.handlerCount[charcterState] = data;
                    position = position + nextState;
                    // Advances past trailing bytes until one of two stop values, so the next
                    // entry's tokenizer starts cleanly.
                    while ((!(buffer[position] != LineTableEditorAttribute.AllocateDockingPane(1112292) && buffer[position] != LineTableEditorAttribute.AllocateDockingPane(1112296))
                        ? LineTableEditorAttribute.AllocateDockingPane(1112300)
                        : (position < length ? 1 : 0)) != 0)
                    {
                        position = position + LineTableEditorAttribute.AllocateDockingPane(1112288);
                    }
                }
            }
        }

        /// <summary>
        /// Finds a key in the decoded body and reads an entry count after it. It then skips bytes
        /// matching a constant and calls DisableActivity once per counted entry, sharing one
        /// position through ref.
        /// </summary>
        private void RegisterEditor(byte[] data, int length)
        {
            int sessionToken = this.GenerateAssistant(data, LineTableEditorAttribute.AllocateDockingPane(1112304), length, ToolboxStream.ListImage(389410));
            if (sessionToken == LineTableEditorAttribute.AllocateDockingPane(1112308))
            {
                return;
            }

            sessionToken += LineTableEditorAttribute.AllocateDockingPane(1112312);
            int outputAvailable = LineTableEditorAttribute.AllocateDockingPane(1112316);
            sessionToken = this.LoadAction(data, sessionToken, length, this.tokenBuffer, out outputAvailable);
            // Skips filler bytes after the count so the first entry starts on its first real byte.
            while ((data[sessionToken] == LineTableEditorAttribute.AllocateDockingPane(1112324)
                ? LineTableEditorAttribute.AllocateDockingPane(1112328)
                : (sessionToken < length ? 1 : 0)) != 0)
            {
                sessionToken += LineTableEditorAttribute.AllocateDockingPane(1112320);
            }

            // The count is trusted as read. When the data ends early, DisableActivity returns
            // early and the remaining iterations do nothing further.
            for (int categoryAvailable = LineTableEditorAttribute.AllocateDockingPane(1112332); categoryAvailable < outputAvailable; categoryAvailable += LineTableEditorAttribute.AllocateDockingPane(1112336))
            {
                this.DisableActivity(data, length, ref sessionToken);
            }
        }

        /// <summary>
        /// Parses one named entry: a name token, an integer byte length, and one more token. Then
        /// the raw block follows after a fixed gap. The block is decoded with urlHeader as its skip
        /// count and stored in lastQuery under the name, replacing any earlier block of that name.
        /// </summary>
        private void DisableActivity(byte[] data, int length, ref int position)
        {
            // Returns without advancing when position is past the data or the current byte fails
            // the start test, so later calls see the same position and also return.
            if ((position >= data.Length
                ? LineTableEditorAttribute.AllocateDockingPane(1112348)
                : ((data[position] == LineTableEditorAttribute.AllocateDockingPane(1112340) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1112344) ? 1 : 0)) != 0)
            {
                return;
            }

            int outputAvailable = LineTableEditorAttribute.AllocateDockingPane(1112352);
            position = this.RemoveNode(data, position, length, this.tokenBuffer, out outputAvailable);
            string categoryAvailable = Encoding.UTF8.GetString(this.tokenBuffer, LineTableEditorAttribute.AllocateDockingPane(1112356), outputAvailable);
            // Drops leading characters of the name token at a constant offset, so the key stored
            // in lastQuery is shorter than the raw token.
            categoryAvailable = categoryAvailable.Substring(LineTableEditorAttribute.AllocateDockingPane(1112360));
            int charcterState = LineTableEditorAttribute.AllocateDockingPane(1112364);
            position = this.LoadAction(data, position, length, this.tokenBuffer, out charcterState);
            // Reads and discards the token between the length and the block. Only its end position
            // matters.
            position = this.RemoveNode(data, position, length, this.tokenBuffer, out outputAvailable);
            position = position + LineTableEditorAttribute.AllocateDockingPane(1112368);
            // Rejects negative lengths and blocks that would run past the array, so a malformed
            // length cannot make InsertDomain read out of range.
            if (charcterState < 0 || position < 0 || position > data.Length || charcterState > data.Length - position)
            {
                return;
            }

            byte[] nextState = this.InsertDomain(data, position, charcterState, LineTableEditorAttribute.AllocateDockingPane(1112372), this.urlHeader);
            // The indexer overwrites on a repeated name, so the last block of that name wins.
            this.lastQuery[categoryAvailable] = nextState;
            position = position + charcterState;
            position = this.RemoveNode(data, position, length, this.tokenBuffer, out outputAvailable);
            // Skips to the next of three delimiter values, so the next entry starts on a delimiter
            // that the start test at the top can check.
            while ((!(data[position] == LineTableEditorAttribute.AllocateDockingPane(1112380) || data[position] == LineTableEditorAttribute.AllocateDockingPane(1112384) || data[position] == LineTableEditorAttribute.AllocateDockingPane(1112388))
                ? LineTableEditorAttribute.AllocateDockingPane(1112392)
                : (position < length ? 1 : 0)) != 0)
            {
                position = position + LineTableEditorAttribute.AllocateDockingPane(1112376);
            }
        }
    }
}
