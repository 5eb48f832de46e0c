/*
 * Decodes a segmented, prefix-coded, block-transformed image read byte by byte from a Stream, then
 * hands its samples out pixel by pixel or writes them to a stream. ExitPciture walks the segment
 * codes that ResolveDeployment finds and fills the header and table state. RebuildCondition then
 * takes one of two paths: it decodes every scan into whole-image planes (containerCollection) and
 * transforms them in EnableTemplate, or it keeps one band of rows (namesID) that PrintServer
 * refills on demand. RebuildPlugin, DisableEmulator, SplitDomain and ConnectFunction read through
 * the shared cursors rootPath, queryDisposed, uriInstance and categoryInstance. RebuildCondition
 * must run before any sample is read.
 */
using System;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Holds all decoding state for one input stream: header values, per-component descriptors,
    /// prefix-code tables, scaling tables, the bit reader, the sample buffers and the cursors that
    /// walk them. Sizes, limits, shifts and comparison targets are fetched from
    /// LineTableEditorAttribute.AllocateDockingPane or BuildAssembly by integer key, and the
    /// comments below call them fixed values. Nothing here takes a lock. Every method moves the
    /// shared input position or bit state, so calls on one instance must be made in sequence.
    /// </summary>
    internal class DiskDictionary
    {
        private const int lineSet = 0x0fb1;
        private const int sessionMap = 0x031f;
        private const int propStoreHandle = 0x0d4e;
        private const int lastKeywords = 0x08e4;
        private const int captionCount = 0x061f;
        private const int cancelToken = 0x0ec8;
        private const int urlHandle = 0x16a1;
        private const int messageEnabled = 0x0b50;
        private const int lastUrl = 0x166e9;
        private const int previousGenerator = -22553;
        private const int idEnabled = -46802;
        private const int colorCount = 0x1c5a2;
        private const int lockInstance = 0x100;
        /// <summary>
        /// Lookup table filled in the constructor with three stretches: a leading run of one fixed
        /// value, a middle run where each entry holds its own loop index, and a trailing run of a
        /// second fixed value. BatchBuildToolbox, PrintServer and EnableTemplate read it at a fixed
        /// offset plus a computed value, so results that land outside the middle run come back as
        /// one of the two fixed values.
        /// </summary>
        private int[] messageCollection;
        /// <summary>
        /// Compared in the constructor before messageCollection is filled, and overwritten
        /// afterwards. Because it is an instance field, the fill runs for each instance whose
        /// starting value matches.
        /// </summary>
        private int uriSet;
        /// <summary>
        /// The two header readers, ViewTreeNode and TestPciture, set activeUri. Together with
        /// firstNames it chooses between the whole-image path (containerCollection, EnableTemplate)
        /// and the row-band path (namesID, PrintServer), and in EditMethod it chooses Resolve over
        /// EditStream. InsertIcon sets firstNames to whether a scan lists as many components as
        /// firstCancel. UncheckOptions sets childContainer, which steers the urlAvailable choice in
        /// RebuildCondition.
        /// </summary>
        private bool activeUri, firstNames, childContainer;
        /// <summary>
        /// Shared by all instances and filled once by the static constructor. EditStream, Resolve
        /// and ResolveMethod pass a running position through it to find the slot in a block array
        /// where a value belongs, so decoded values and scaling entries use the same slot order.
        /// </summary>
        private static int[] rootReason;
        /// <summary>
        /// uriToken and generatorEnabled are the two two-byte dimensions the header readers take
        /// from a header segment. uriToken bounds the row cursor uriInstance and generatorEnabled
        /// bounds the column cursor queryDisposed. firstCancel is the number of components per
        /// pixel, and sessionInstance is the value ReplaceAssembly pulls from an embedded block.
        /// </summary>
        private int uriToken, generatorEnabled, firstCancel, sessionInstance;
        /// <summary>
        /// Block-group height (outputAvailable) and width (sessionToken) in samples.
        /// RebuildCondition sets them to the largest vertical and horizontal factors over all
        /// components and multiplies each by a fixed value. Most decoding loops step through the
        /// image in these units.
        /// </summary>
        private int outputAvailable, sessionToken;
        /// <summary>
        /// Two banks of prefix-code tables, filled in place by EditComponent. Part of each
        /// definition byte picks the bank and the rest picks the slot. A scan's selectors, held in
        /// parentColor.sessionToken and parentColor.outputAvailable, choose one table from each
        /// bank per component.
        /// </summary>
        private EditorService[] generatorMap, activeFilter;
        /// <summary>
        /// firstMessage counts the bits still unread in childLog, the byte SplitIcon is taking
        /// apart, and UnregisterPane resets it so the next read starts on a fresh byte. childValues
        /// is a pending run count that Resolve consumes across calls before it reads new symbols.
        /// </summary>
        private int firstMessage, childValues, childLog;
        /// <summary>
        /// lastSyncObject and categoryAvailable are the padded height and width computed by
        /// RebuildCondition, rounded to multiples of the block-group size. categoryAvailable is
        /// also the row stride of containerCollection and the row length in namesID. ResolveMethod
        /// advances messageID when a table id equal to it arrives. CopyCondition fills
        /// namesAvailable, the interval that UnregisterPane copies into the countdown uriDisposed.
        /// </summary>
        private int lastSyncObject, categoryAvailable, messageID, namesAvailable;
        /// <summary>
        /// One entry per component, created by the header readers. activeUri holds the id
        /// InsertIcon matches scan entries against, and firstNames and sessionToken hold the two
        /// factors split from one byte. outputAvailable is the fontCollection table index, and
        /// categoryAvailable is the running value EditStream and Resolve add differences to;
        /// UnregisterPane resets it.
        /// </summary>
        private ServerOptions[] userDataSet;
        /// <summary>
        /// Parameters of the current scan, filled by InsertIcon: the component count, which
        /// components take part, their table selectors, and the band start, band end and two
        /// shift-related values that Resolve reads.
        /// </summary>
        private PageTree parentColor;
        /// <summary>
        /// Output conversion mode. RebuildCondition chooses it while it still holds its starting
        /// value, or IncreaseAssistant takes it from a segment. PrintServer and EnableTemplate run
        /// their per-pixel conversion only when it exceeds a fixed value, compared unsigned, and
        /// then pick a formula by firstCancel.
        /// </summary>
        private int urlAvailable;
        /// <summary>
        /// Exposed through LoadDirectory. The constructor and RebuildCondition reset it, and
        /// IncreaseAssistant sets it when its segment is read.
        /// </summary>
        private bool addressHandle;
        /// <summary>
        /// Scaling tables indexed by table id. ResolveMethod writes entries through rootReason, and
        /// BatchBuildToolbox multiplies a block by one of them element by element.
        /// </summary>
        private short[][] fontCollection;
        /// <summary>
        /// Row band used by the streaming path, indexed [component][row][column]. RebuildCondition
        /// gives each row categoryAvailable entries, and PrintServer overwrites the band for each
        /// new group of rows.
        /// </summary>
        private int[][][] namesID;
        /// <summary>
        /// Whole-image planes for the non-streaming path, one flat array per component holding
        /// lastSyncObject rows of categoryAvailable entries. A position is row * categoryAvailable
        /// + column; for example, row 3, column 5 with categoryAvailable 64 is entry 197.
        /// </summary>
        private int[][] containerCollection;
        /// <summary>
        /// Read cursors shared by RebuildPlugin, DisableEmulator and SplitDomain: rootPath is the
        /// component and queryDisposed the column. On the next line, uriInstance is the image row
        /// and categoryInstance the row inside the namesID band. nodeToken and valuesEnabled track
        /// the table slots seen by EditComponent.
        /// </summary>
        private int nodeToken, valuesEnabled, rootPath, queryDisposed;
        /// <summary>
        /// uriDisposed counts down block groups until the next resynchronisation check in
        /// PrintServer and EditMethod. activeColor is the code ResolveDeployment must return at
        /// that check; it is advanced after each match and wrapped at a fixed limit.
        /// </summary>
        private int uriInstance, categoryInstance, uriDisposed, activeColor;
        /// <summary>
        /// Source of every byte. ResolvePane reads it one byte at a time and ReplaceAssembly reads
        /// a block directly, so both share and move the same position.
        /// </summary>
        private Stream input;
        /// <summary>
        /// Copy of RebuildCondition's first argument. ConnectFunction uses it to choose the
        /// four-sample conversion through FileEventArgs.ConnectPage, and it can change the
        /// per-pixel sample count there.
        /// </summary>
        private bool lastValues;

        /// <summary>
        /// Builds the shared rootReason table once per type: an array whose size comes from one key
        /// is filled by LineTableEditorAttribute.AllocateSymbol from a second key.
        /// </summary>
        static DiskDictionary()
        {
            int[] a = new int[LineTableEditorAttribute.AllocateDockingPane(1856368)];
            LineTableEditorAttribute.AllocateSymbol(a, 1856372);
            rootReason = a;
        }

        /// <summary>
        /// Exposes generatorEnabled, the column count read from the header and the bound of the
        /// column cursor queryDisposed.
        /// </summary>
        internal int UnregisterActivity
        {
            get { return generatorEnabled; }
        }

        /// <summary>
        /// Exposes uriToken, the row count read from the header, which RebuildCondition may replace
        /// with its second argument.
        /// </summary>
        internal int SaveDevice
        {
            get { return uriToken; }
        }

        /// <summary>
        /// Exposes firstCancel, the number of components stored per pixel.
        /// </summary>
        internal int EditStub
        {
            get { return firstCancel; }
        }

        /// <summary>
        /// Exposes sessionInstance, which changes only when ReplaceAssembly finds its entry in an
        /// embedded block; otherwise it keeps the constructor's value.
        /// </summary>
        internal int EnableConnection
        {
            get { return sessionInstance; }
        }

        /// <summary>
        /// Exposes addressHandle, which IncreaseAssistant sets when it reads its segment.
        /// </summary>
        internal bool LoadDirectory
        {
            get { return addressHandle; }
        }

        /// <summary>
        /// Keeps the stream and allocates every table and buffer at fixed sizes. No bytes are read
        /// here, so the stream position stays unchanged until RebuildCondition. The nulling loop
        /// below dereferences namesID[a] for each a in its range, so the outer arrays created for
        /// fixed slots must cover that range.
        /// </summary>
        internal DiskDictionary(Stream input)
        {
            // userDataSet, fontCollection and the two table banks get fixed lengths. Header values
            // that later index them, such as the component count, table ids and slots, must stay
            // inside these sizes.
            userDataSet = new ServerOptions[LineTableEditorAttribute.AllocateDockingPane(1856116)];
            parentColor = new PageTree();
            addressHandle = LineTableEditorAttribute.AllocateDockingPane(1856120) != 0;
            fontCollection = new short[LineTableEditorAttribute.AllocateDockingPane(1856124)][];
            generatorMap = new EditorService[LineTableEditorAttribute.AllocateDockingPane(1856128)];
            activeFilter = new EditorService[LineTableEditorAttribute.AllocateDockingPane(1856132)];
            namesID = new int[LineTableEditorAttribute.AllocateDockingPane(1856136)][][];
            containerCollection = new int[LineTableEditorAttribute.AllocateDockingPane(1856140)][];
            messageCollection = new int[LineTableEditorAttribute.AllocateDockingPane(1856144)];
            // uriSet's starting value decides whether the lookup fill at the end of this
            // constructor runs.
            uriSet = LineTableEditorAttribute.AllocateDockingPane(1856148);
            this.input = input;
            // urlAvailable starts at a fixed value. RebuildCondition resets it and chooses a mode
            // only while it still holds that reset value.
            urlAvailable = LineTableEditorAttribute.AllocateDockingPane(1856152);
            // One fixed value sets both activeUri and firstNames, so the two mode flags start in
            // agreement.
            int bx = LineTableEditorAttribute.AllocateDockingPane(1856156);
            bool e = bx != 0;
            firstNames = bx != 0;
            this.activeUri = e;
            int m;
            // uriToken and generatorEnabled start equal; the header readers replace both.
            uriToken = m = LineTableEditorAttribute.AllocateDockingPane(1856160);
            generatorEnabled = m;
            sessionInstance = LineTableEditorAttribute.AllocateDockingPane(1856164);
            // outputAvailable and sessionToken start equal; RebuildCondition recomputes both from
            // the component factors.
            outputAvailable = m = LineTableEditorAttribute.AllocateDockingPane(1856168);
            sessionToken = m;
            // firstCancel starts at a fixed value until a header segment supplies the real
            // component count.
            firstCancel = LineTableEditorAttribute.AllocateDockingPane(1856172);
            // rootPath starts at a fixed value; RebuildCondition sets the read cursors again
            // before any sample is read.
            rootPath = LineTableEditorAttribute.AllocateDockingPane(1856176);
            // categoryInstance, uriInstance and queryDisposed all start from one value through the
            // chained assignment.
            categoryInstance = m = LineTableEditorAttribute.AllocateDockingPane(1856180);
            uriInstance = m = m;
            queryDisposed = m;
            // Creates the outer row arrays for a fixed set of components. The rows themselves are
            // created later by RebuildCondition on the streaming path.
            namesID[LineTableEditorAttribute.AllocateDockingPane(1856184)] = new int[LineTableEditorAttribute.AllocateDockingPane(1856188)][];
            namesID[LineTableEditorAttribute.AllocateDockingPane(1856192)] = new int[LineTableEditorAttribute.AllocateDockingPane(1856196)][];
            namesID[LineTableEditorAttribute.AllocateDockingPane(1856200)] = new int[LineTableEditorAttribute.AllocateDockingPane(1856204)][];
            namesID[LineTableEditorAttribute.AllocateDockingPane(1856208)] = new int[LineTableEditorAttribute.AllocateDockingPane(1856212)][];
            // Allocates scaling tables for a fixed set of ids. ResolveMethod writes into
            // fontCollection[m] for whatever id a segment names, so only ids given an array here
            // can be filled.
            fontCollection[LineTableEditorAttribute.AllocateDockingPane(1856216)] = new short[LineTableEditorAttribute.AllocateDockingPane(1856220)];
            fontCollection[LineTableEditorAttribute.AllocateDockingPane(1856224)] = new short[LineTableEditorAttribute.AllocateDockingPane(1856228)];
            fontCollection[LineTableEditorAttribute.AllocateDockingPane(1856232)] = new short[LineTableEditorAttribute.AllocateDockingPane(1856236)];
            fontCollection[LineTableEditorAttribute.AllocateDockingPane(1856240)] = new short[LineTableEditorAttribute.AllocateDockingPane(1856244)];
            // Creates the code-table objects that EditComponent fills in place. EditComponent
            // never allocates; it only writes into these.
            generatorMap[LineTableEditorAttribute.AllocateDockingPane(1856248)] = new EditorService();
            generatorMap[LineTableEditorAttribute.AllocateDockingPane(1856252)] = new EditorService();
            generatorMap[LineTableEditorAttribute.AllocateDockingPane(1856256)] = new EditorService();
            generatorMap[LineTableEditorAttribute.AllocateDockingPane(1856260)] = new EditorService();
            activeFilter[LineTableEditorAttribute.AllocateDockingPane(1856264)] = new EditorService();
            activeFilter[LineTableEditorAttribute.AllocateDockingPane(1856268)] = new EditorService();
            activeFilter[LineTableEditorAttribute.AllocateDockingPane(1856272)] = new EditorService();
            activeFilter[LineTableEditorAttribute.AllocateDockingPane(1856276)] = new EditorService();
            // Assigns null to namesID rows and containerCollection entries over a fixed range, the
            // same clearing that ToggleReference performs.
            int a = LineTableEditorAttribute.AllocateDockingPane(1856280);
            for (; a < LineTableEditorAttribute.AllocateDockingPane(1856300); a += LineTableEditorAttribute.AllocateDockingPane(1856296))
            {
                int b = LineTableEditorAttribute.AllocateDockingPane(1856284);
                for (; b < LineTableEditorAttribute.AllocateDockingPane(1856292); b += LineTableEditorAttribute.AllocateDockingPane(1856288))
                {
                    namesID[a][b] = null;
                }

                containerCollection[a] = null;
            }

            // Fills messageCollection only when uriSet holds the expected value, then sets uriSet
            // to a second value. The three loops write, at fixed offsets, a run of one constant,
            // then a run where entry offset + a holds a itself, then a run of another constant.
            // BatchBuildToolbox and the conversion steps read this lookup.
            if (uriSet == LineTableEditorAttribute.AllocateDockingPane(1856304))
            {
                a = LineTableEditorAttribute.AllocateDockingPane(1856308);
                for (; a < LineTableEditorAttribute.AllocateDockingPane(1856324); a += LineTableEditorAttribute.AllocateDockingPane(1856320))
                    messageCollection[LineTableEditorAttribute.AllocateDockingPane(1856312) + a] = LineTableEditorAttribute.AllocateDockingPane(1856316);
                a = LineTableEditorAttribute.AllocateDockingPane(1856328);
                for (; a < LineTableEditorAttribute.AllocateDockingPane(1856340); a += LineTableEditorAttribute.AllocateDockingPane(1856336))
                    messageCollection[LineTableEditorAttribute.AllocateDockingPane(1856332) + a] = a;
                a = LineTableEditorAttribute.AllocateDockingPane(1856344);
                for (; a < LineTableEditorAttribute.AllocateDockingPane(1856360); a += LineTableEditorAttribute.AllocateDockingPane(1856356))
                    messageCollection[LineTableEditorAttribute.AllocateDockingPane(1856348) + a] = LineTableEditorAttribute.AllocateDockingPane(1856352);
                uriSet = LineTableEditorAttribute.AllocateDockingPane(1856364);
            }
        }

        /// <summary>
        /// Resets per-decode state, reads all header segments, sizes the buffers and, on the
        /// whole-image path, decodes every scan; it returns a bool built from a fixed value. The
        /// parameters shadow fields of the same names: inside, bare activeUri, firstNames and
        /// sessionToken are the arguments, and this. is needed to reach the fields. The first
        /// argument is kept in lastValues, the second may replace uriToken, and the third can
        /// become urlAvailable.
        /// </summary>
        internal bool RebuildCondition(bool activeUri, int firstNames, int sessionToken)
        {
            lastValues = activeUri;
            // cf, cg and ci are only aliases for this. Both mode flags are reset from one fixed
            // value, and the header readers set them again.
            DiskDictionary cf = this;
            DiskDictionary cg = this;
            int ch = LineTableEditorAttribute.AllocateDockingPane(1851452);
            int a, b;
            bool e = ch != 0;
            cg.firstNames = ch != 0;
            cf.activeUri = e;
            DiskDictionary ci = this;
            int m;
            // Row and column counts return to one fixed value until the header segment replaces
            // them, so a second call on the same instance starts from known values.
            uriToken = m = LineTableEditorAttribute.AllocateDockingPane(1851456);
            ci.generatorEnabled = m;
            firstCancel = LineTableEditorAttribute.AllocateDockingPane(1851460);
            // messageID, nodeToken, valuesEnabled, childContainer, addressHandle and
            // namesAvailable go back to fixed starting values, so segments read by an earlier call
            // do not leave their values behind.
            messageID = LineTableEditorAttribute.AllocateDockingPane(1851464);
            nodeToken = LineTableEditorAttribute.AllocateDockingPane(1851468);
            valuesEnabled = LineTableEditorAttribute.AllocateDockingPane(1851472);
            childContainer = LineTableEditorAttribute.AllocateDockingPane(1851476) != 0;
            addressHandle = LineTableEditorAttribute.AllocateDockingPane(1851480) != 0;
            namesAvailable = LineTableEditorAttribute.AllocateDockingPane(1851484);
            // Parses segments up to the first scan header. When ExitPciture's result matches a
            // fixed value, uriInstance is set equal to uriToken, the state RebuildPlugin,
            // DisableEmulator and SplitDomain test first, and the method returns at once.
            if ((ExitPciture() ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1851488))
            {
                uriInstance = uriToken;
                return LineTableEditorAttribute.AllocateDockingPane(1851492) != 0;
            }

            // Uses the caller's second argument as the row count when its comparison against a
            // fixed value matches. The field firstNames is not involved here.
            if ((firstNames < LineTableEditorAttribute.AllocateDockingPane(1851496) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1851500))
            {
                uriToken = firstNames;
            }

            // When firstCancel equals a fixed value, one component's two factors are overwritten
            // with one fixed value, so the maxima taken below come from that value.
            if (firstCancel == LineTableEditorAttribute.AllocateDockingPane(1851504))
            {
                ServerOptions cm = userDataSet[LineTableEditorAttribute.AllocateDockingPane(1851508)];
                userDataSet[LineTableEditorAttribute.AllocateDockingPane(1851512)].sessionToken = m = LineTableEditorAttribute.AllocateDockingPane(1851516);
                cm.firstNames = m;
            }

            // Takes the largest horizontal factor into this.sessionToken and the largest vertical
            // factor into outputAvailable. It starts from one entry and scans from a fixed index
            // up to firstCancel. For example, factors (2,2), (1,1), (1,1) give 2 and 2 before
            // scaling.
            this.sessionToken = userDataSet[LineTableEditorAttribute.AllocateDockingPane(1851520)].firstNames;
            outputAvailable = userDataSet[LineTableEditorAttribute.AllocateDockingPane(1851524)].sessionToken;
            a = LineTableEditorAttribute.AllocateDockingPane(1851528);
            for (; a < firstCancel; a += LineTableEditorAttribute.AllocateDockingPane(1851532))
            {
                if (userDataSet[a].firstNames > this.sessionToken)
                {
                    this.sessionToken = userDataSet[a].firstNames;
                }

                if (userDataSet[a].sessionToken > outputAvailable)
                {
                    outputAvailable = userDataSet[a].sessionToken;
                }
            }

            // Scales both maxima by fixed values to get the block-group size in samples. Every
            // later step size and the padding below divide by these products, so they must not be
            // zero.
            this.sessionToken *= LineTableEditorAttribute.AllocateDockingPane(1851536);
            outputAvailable *= LineTableEditorAttribute.AllocateDockingPane(1851540);
            // Chooses the conversion mode only while urlAvailable still has its reset value, so a
            // value set by IncreaseAssistant during ExitPciture is kept. When firstCancel equals a
            // fixed value, the choice consults childContainer first, then the caller's
            // sessionToken argument, then a test on three components' ids. Any other count gets a
            // single fixed mode.
            if (urlAvailable == LineTableEditorAttribute.AllocateDockingPane(1851544))
            {
                if (firstCancel == LineTableEditorAttribute.AllocateDockingPane(1851548))
                {
                    if (childContainer)
                    {
                        urlAvailable = LineTableEditorAttribute.AllocateDockingPane(1851552);
                    }
                    else if ((sessionToken == LineTableEditorAttribute.AllocateDockingPane(1851556) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1851560))
                    {
                        urlAvailable = sessionToken;
                    }
                    else if ((byte)(!(userDataSet[LineTableEditorAttribute.AllocateDockingPane(1851564)].activeUri == LineTableEditorAttribute.AllocateDockingPane(1851568) &&
                                      userDataSet[LineTableEditorAttribute.AllocateDockingPane(1851572)].activeUri == LineTableEditorAttribute.AllocateDockingPane(1851576))
                        ? LineTableEditorAttribute.AllocateDockingPane(1851588)
                        : userDataSet[LineTableEditorAttribute.AllocateDockingPane(1851580)].activeUri == LineTableEditorAttribute.AllocateDockingPane(1851584)
                            ? 1
                            : 0) != 0)
                    {
                        urlAvailable = LineTableEditorAttribute.AllocateDockingPane(1851592);
                    }
                    else
                    {
                        urlAvailable = LineTableEditorAttribute.AllocateDockingPane(1851596);
                    }
                }
                else
                {
                    urlAvailable = LineTableEditorAttribute.AllocateDockingPane(1851600);
                }
            }

            // True selects the whole-image path: activeUri alone can decide it, and otherwise
            // firstNames compared with a fixed value decides. RebuildPlugin, DisableEmulator and
            // SplitDomain repeat the same test, so all of them agree on which buffers hold the
            // samples.
            if ((byte)(this.activeUri ? LineTableEditorAttribute.AllocateDockingPane(1851608) : (this.firstNames ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1851604) ? 1 : 0) != 0)
            {
                // With integer division, (n + step - k) / step * step is always a multiple of
                // step, so categoryAvailable and lastSyncObject are the image size padded to whole
                // block groups. Both divide by the scaled maxima.
                categoryAvailable = (generatorEnabled + this.sessionToken - LineTableEditorAttribute.AllocateDockingPane(1851612)) / this.sessionToken *
                                    this.sessionToken;
                lastSyncObject = (uriToken + outputAvailable - LineTableEditorAttribute.AllocateDockingPane(1851616)) / outputAvailable * outputAvailable;
                a = LineTableEditorAttribute.AllocateDockingPane(1851620);
                for (; a < firstCancel; a += LineTableEditorAttribute.AllocateDockingPane(1851624))
                {
                    // One flat plane per component of categoryAvailable * lastSyncObject ints. The
                    // product is computed in int, so very large padded sizes overflow before the
                    // allocation.
                    containerCollection[a] = new int[categoryAvailable * lastSyncObject];
                }

                // Decodes scans one after another. Each pass sets the first expected
                // resynchronisation code and resets the bit reader and predictors via
                // UnregisterPane. EditMethod then decodes the scan into containerCollection, and
                // ExitPciture reads on to the next scan header. The loop ends when ExitPciture
                // returns false.
                do
                {
                    activeColor = LineTableEditorAttribute.AllocateDockingPane(1851628);
                    UnregisterPane();
                    EditMethod();
                } while (ExitPciture());

                // EnableTemplate turns the stored values into samples in place only after every
                // scan has contributed. The cursors are then reset so reading starts at the first
                // pixel.
                EnableTemplate();
                rootPath = LineTableEditorAttribute.AllocateDockingPane(1851632);
                queryDisposed = LineTableEditorAttribute.AllocateDockingPane(1851636);
                uriInstance = LineTableEditorAttribute.AllocateDockingPane(1851640);
            }
            else
            {
                // Streaming path: only the width is padded. Each component gets outputAvailable
                // rows of categoryAvailable ints, enough for one band of block groups.
                categoryAvailable = (generatorEnabled + this.sessionToken - LineTableEditorAttribute.AllocateDockingPane(1851644)) / this.sessionToken *
                                    this.sessionToken;
                a = LineTableEditorAttribute.AllocateDockingPane(1851648);
                for (; a < firstCancel; a += LineTableEditorAttribute.AllocateDockingPane(1851660))
                {
                    b = LineTableEditorAttribute.AllocateDockingPane(1851652);
                    for (; b < outputAvailable; b += LineTableEditorAttribute.AllocateDockingPane(1851656))
                    {
                        namesID[a][b] = new int[categoryAvailable];
                    }
                }

                // Streaming cursors for component, column and row restart at fixed values.
                rootPath = LineTableEditorAttribute.AllocateDockingPane(1851664);
                queryDisposed = LineTableEditorAttribute.AllocateDockingPane(1851668);
                uriInstance = LineTableEditorAttribute.AllocateDockingPane(1851672);
                // Sets categoryInstance equal to outputAvailable, the value RebuildPlugin,
                // DisableEmulator and SplitDomain compare it with before calling PrintServer. The
                // first read's band test therefore sees the two equal.
                categoryInstance = outputAvailable;
                activeColor = LineTableEditorAttribute.AllocateDockingPane(1851676);
                // Resets the bit reader and predictors before the first PrintServer call.
                // activeColor was set just before as the first expected resynchronisation code.
                UnregisterPane();
            }

            return LineTableEditorAttribute.AllocateDockingPane(1851680) != 0;
        }

        /// <summary>
        /// Returns the sample under the cursors and advances them: component first (rootPath), then
        /// column (queryDisposed, up to generatorEnabled), then row (uriInstance). On the streaming
        /// path it refills the band through PrintServer when categoryInstance's test against
        /// outputAvailable matches. SplitDomain does the same read without advancing.
        /// </summary>
        internal int RebuildPlugin()
        {
            // Once the row cursor fails its test against uriToken, every call returns a fixed
            // value without touching the buffers.
            if ((uriInstance < uriToken ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1851980))
            {
                return LineTableEditorAttribute.AllocateDockingPane(1851984);
            }

            int a, x;
            // Same mode test as RebuildCondition, so reads come from containerCollection when the
            // whole-image path was taken and from namesID otherwise.
            if ((byte)(activeUri ? LineTableEditorAttribute.AllocateDockingPane(1851992) : (firstNames ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1851988) ? 1 : 0) != 0)
            {
                // Whole-image read from plane rootPath at uriInstance * categoryAvailable +
                // queryDisposed. For example, row 3, column 5 with categoryAvailable 64 reads
                // entry 197.
                a = containerCollection[rootPath][uriInstance * categoryAvailable + queryDisposed];
                DiskDictionary bx = this;
                // The component cursor wraps to its start when it reaches firstCancel. Only then
                // does the column advance, and only when the column reaches generatorEnabled does
                // the row advance, so samples come out component-interleaved in row-major order.
                x = rootPath + LineTableEditorAttribute.AllocateDockingPane(1851996);
                bx.rootPath = x;
                if (x == firstCancel)
                {
                    rootPath = LineTableEditorAttribute.AllocateDockingPane(1852000);
                    DiskDictionary by = this;
                    x = queryDisposed + LineTableEditorAttribute.AllocateDockingPane(1852004);
                    by.queryDisposed = x;
                    if (x == generatorEnabled)
                    {
                        queryDisposed = LineTableEditorAttribute.AllocateDockingPane(1852008);
                        uriInstance += LineTableEditorAttribute.AllocateDockingPane(1852012);
                    }
                }
            }
            else
            {
                if ((categoryInstance < outputAvailable ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1852016))
                {
                    // The band test matched, so the next group of rows is decoded. A matching
                    // PrintServer result is treated as the end: uriInstance is parked at uriToken
                    // so later calls stop at the first test.
                    if ((PrintServer() ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1852020))
                    {
                        uriInstance = uriToken;
                        return LineTableEditorAttribute.AllocateDockingPane(1852024);
                    }

                    // A fresh band starts with component, column and band row at fixed values.
                    rootPath = LineTableEditorAttribute.AllocateDockingPane(1852028);
                    queryDisposed = LineTableEditorAttribute.AllocateDockingPane(1852032);
                    categoryInstance = LineTableEditorAttribute.AllocateDockingPane(1852036);
                }

                // Streaming read from the band: component rootPath, band row categoryInstance,
                // column queryDisposed.
                a = namesID[rootPath][categoryInstance][queryDisposed];
                DiskDictionary ca = this;
                x = rootPath + LineTableEditorAttribute.AllocateDockingPane(1852040);
                ca.rootPath = x;
                if (x == firstCancel)
                {
                    rootPath = LineTableEditorAttribute.AllocateDockingPane(1852044);
                    DiskDictionary cb = this;
                    x = queryDisposed + LineTableEditorAttribute.AllocateDockingPane(1852048);
                    cb.queryDisposed = x;
                    if (x == generatorEnabled)
                    {
                        queryDisposed = LineTableEditorAttribute.AllocateDockingPane(1852052);
                        uriInstance += LineTableEditorAttribute.AllocateDockingPane(1852056);
                        // The band row advances together with the image row. When the image row
                        // reaches uriToken, HideQueue reads the code that follows the coded data,
                        // and its result is discarded.
                        categoryInstance += LineTableEditorAttribute.AllocateDockingPane(1852060);
                        if (uriInstance == uriToken)
                        {
                            HideQueue();
                        }
                    }
                }
            }

            return a;
        }

        /// <summary>
        /// Writes every component of the pixel under the cursors into the byte array, component e
        /// at offset + e, then advances to the next pixel. Samples are cast to byte, which keeps
        /// their low eight bits. Unlike RebuildPlugin, rootPath is reset rather than stepped,
        /// because every component is written in one call.
        /// </summary>
        internal void DisableEmulator(byte[] activeUri, int firstNames)
        {
            // Nothing is written once the row cursor test against uriToken matches; the array
            // keeps its contents.
            if ((uriInstance < uriToken ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1852064))
            {
            }
            else
            {
                int e, y;
                // Same mode test as RebuildCondition, which picks the plane or the band as the
                // source.
                if ((byte)(this.activeUri ? LineTableEditorAttribute.AllocateDockingPane(1852072) : (this.firstNames ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1852068) ? 1 : 0) != 0)
                {
                    e = LineTableEditorAttribute.AllocateDockingPane(1852076);
                    for (; e < firstCancel; e += LineTableEditorAttribute.AllocateDockingPane(1852080))
                    {
                        activeUri[e + firstNames] =
                            (byte)containerCollection[e][uriInstance * categoryAvailable + queryDisposed];
                    }

                    // rootPath returns to its start each call. The column then advances, and the
                    // row advances when the column reaches generatorEnabled.
                    rootPath = LineTableEditorAttribute.AllocateDockingPane(1852084);
                    DiskDictionary by = this;
                    y = queryDisposed + LineTableEditorAttribute.AllocateDockingPane(1852088);
                    by.queryDisposed = y;
                    if (y == generatorEnabled)
                    {
                        queryDisposed = LineTableEditorAttribute.AllocateDockingPane(1852092);
                        uriInstance += LineTableEditorAttribute.AllocateDockingPane(1852096);
                    }
                }
                else
                {
                    // Same band refill as RebuildPlugin. A matching PrintServer result parks the
                    // row cursor at uriToken and writes nothing for this pixel.
                    if ((categoryInstance < outputAvailable ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1852100))
                    {
                        if ((PrintServer() ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1852104))
                        {
                            uriInstance = uriToken;
                            return;
                        }

                        rootPath = LineTableEditorAttribute.AllocateDockingPane(1852108);
                        queryDisposed = LineTableEditorAttribute.AllocateDockingPane(1852112);
                        categoryInstance = LineTableEditorAttribute.AllocateDockingPane(1852116);
                    }

                    for (int bt = LineTableEditorAttribute.AllocateDockingPane(1852120); bt < firstCancel; bt += LineTableEditorAttribute.AllocateDockingPane(1852124))
                    {
                        // Copies each component's band value at band row categoryInstance and
                        // column queryDisposed.
                        activeUri[bt + firstNames] = (byte)namesID[bt][categoryInstance][queryDisposed];
                    }

                    rootPath = LineTableEditorAttribute.AllocateDockingPane(1852128);
                    y = queryDisposed + LineTableEditorAttribute.AllocateDockingPane(1852132);
                    this.queryDisposed = y;
                    if (y == generatorEnabled)
                    {
                        queryDisposed = LineTableEditorAttribute.AllocateDockingPane(1852136);
                        uriInstance += LineTableEditorAttribute.AllocateDockingPane(1852140);
                        categoryInstance += LineTableEditorAttribute.AllocateDockingPane(1852144);
                        // After the final row, HideQueue reads the next code; its result goes
                        // unused.
                        if (uriInstance == uriToken)
                        {
                            bool cb = HideQueue();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes the whole image pixel by pixel through DisableEmulator. With firstNames true, the
        /// target is the SelectServer byte array at a fixed index of a MenuItemLayout, which gets
        /// three bytes per pixel, either copied or converted from four samples when lastValues is
        /// set. With false, each image row is built in one buffer and written to the stream. It
        /// reads from wherever earlier calls left the cursors.
        /// </summary>
        internal void ConnectFunction(Stream activeUri, bool firstNames)
        {
            byte[] a = new byte[LineTableEditorAttribute.AllocateDockingPane(1851684)];
            int cj;
            // The per-pixel sample count is firstCancel, except that a fixed count is used when
            // lastValues is set and firstCancel equals a fixed value.
            if (firstCancel == LineTableEditorAttribute.AllocateDockingPane(1851688) && lastValues)
            {
                cj = LineTableEditorAttribute.AllocateDockingPane(1851692);
            }
            else
            {
                cj = firstCancel;
            }

            int b = cj;
            if (firstNames)
            {
                byte[] m = new byte[b];
                // The as-cast yields null for any other stream type and the next line dereferences
                // it, so callers passing true must pass a MenuItemLayout.
                MenuItemLayout x = (object)activeUri as MenuItemLayout;
                byte[] y = x.SelectServer[LineTableEditorAttribute.AllocateDockingPane(1851696)];
                if (lastValues)
                {
                    // bs, bt and bu receive the three converted values through ConnectPage's ref
                    // parameters; their starting values come from BuildAssembly.
                    double bs = LineTableEditorAttribute.BuildAssembly(1851700);
                    double bt = LineTableEditorAttribute.BuildAssembly(1851708);
                    double bu = LineTableEditorAttribute.BuildAssembly(1851716);
                    // bv holds the scaled samples of one pixel and is reused for every pixel.
                    double[] bv = new double[LineTableEditorAttribute.AllocateDockingPane(1851724)];
                    byte bw = (byte)LineTableEditorAttribute.AllocateDockingPane(1851728);
                    byte bx = (byte)LineTableEditorAttribute.AllocateDockingPane(1851732);
                    byte by = (byte)LineTableEditorAttribute.AllocateDockingPane(1851736);
                    // Visits generatorEnabled * uriToken pixels with one DisableEmulator call
                    // each, so the cursors end past the last pixel. The product is an int and
                    // overflows for very large images.
                    for (int bz = LineTableEditorAttribute.AllocateDockingPane(1851740); bz < generatorEnabled * uriToken; bz += LineTableEditorAttribute.AllocateDockingPane(1851884))
                    {
                        DisableEmulator(m, LineTableEditorAttribute.AllocateDockingPane(1851744));
                        // Four samples are each divided by a fixed double before
                        // FileEventArgs.ConnectPage turns them into three doubles. Those are
                        // scaled, offset and cast to byte.
                        bv[LineTableEditorAttribute.AllocateDockingPane(1851748)] = m[LineTableEditorAttribute.AllocateDockingPane(1851752)] / LineTableEditorAttribute.BuildAssembly(1851756);
                        bv[LineTableEditorAttribute.AllocateDockingPane(1851764)] = m[LineTableEditorAttribute.AllocateDockingPane(1851768)] / LineTableEditorAttribute.BuildAssembly(1851772);
                        bv[LineTableEditorAttribute.AllocateDockingPane(1851780)] = m[LineTableEditorAttribute.AllocateDockingPane(1851784)] / LineTableEditorAttribute.BuildAssembly(1851788);
                        bv[LineTableEditorAttribute.AllocateDockingPane(1851796)] = m[LineTableEditorAttribute.AllocateDockingPane(1851800)] / LineTableEditorAttribute.BuildAssembly(1851804);
                        FileEventArgs.ConnectPage(bv, LineTableEditorAttribute.AllocateDockingPane(1851812), ref bs, ref bt, ref bu);
                        bw = (byte)(bs * LineTableEditorAttribute.BuildAssembly(1851816) + LineTableEditorAttribute.BuildAssembly(1851824));
                        bx = (byte)(bt * LineTableEditorAttribute.BuildAssembly(1851832) + LineTableEditorAttribute.BuildAssembly(1851840));
                        by = (byte)(bu * LineTableEditorAttribute.BuildAssembly(1851848) + LineTableEditorAttribute.BuildAssembly(1851856));
                        // Each pixel's three bytes go to positions scaled from the pixel index bz,
                        // so the destination array must be large enough for every pixel at those
                        // strides.
                        y[LineTableEditorAttribute.AllocateDockingPane(1851864) * bz] = bw;
                        y[LineTableEditorAttribute.AllocateDockingPane(1851868) * bz + LineTableEditorAttribute.AllocateDockingPane(1851872)] = bx;
                        y[LineTableEditorAttribute.AllocateDockingPane(1851876) * bz + LineTableEditorAttribute.AllocateDockingPane(1851880)] = by;
                    }
                }
                else
                {
                    for (int cb = LineTableEditorAttribute.AllocateDockingPane(1851888); cb < generatorEnabled * uriToken; cb += LineTableEditorAttribute.AllocateDockingPane(1851928))
                    {
                        DisableEmulator(m, LineTableEditorAttribute.AllocateDockingPane(1851892));
                        // Without lastValues, three samples from the pixel buffer are copied
                        // straight to the destination.
                        y[LineTableEditorAttribute.AllocateDockingPane(1851896) * cb] = m[LineTableEditorAttribute.AllocateDockingPane(1851900)];
                        y[LineTableEditorAttribute.AllocateDockingPane(1851904) * cb + LineTableEditorAttribute.AllocateDockingPane(1851908)] = m[LineTableEditorAttribute.AllocateDockingPane(1851912)];
                        y[LineTableEditorAttribute.AllocateDockingPane(1851916) * cb + LineTableEditorAttribute.AllocateDockingPane(1851920)] = m[LineTableEditorAttribute.AllocateDockingPane(1851924)];
                    }
                }
            }
            else
            {
                // One row buffer of b bytes per pixel times generatorEnabled pixels.
                // DisableEmulator fills pixel k at offset k * b; for example, with b = 3 the third
                // pixel (k = 2) lands in bytes 6, 7 and 8.
                byte[] cd = new byte[b * generatorEnabled];
                int ce;
                int cf = LineTableEditorAttribute.AllocateDockingPane(1851932);
                // One pass per image row: generatorEnabled DisableEmulator calls, each writing b
                // bytes at offset cg, after which cg moves on by b.
                for (; cf < uriToken; cf += LineTableEditorAttribute.AllocateDockingPane(1851952))
                {
                    int cg = LineTableEditorAttribute.AllocateDockingPane(1851936);
                    ce = LineTableEditorAttribute.AllocateDockingPane(1851940);
                    for (; ce < generatorEnabled; ce += LineTableEditorAttribute.AllocateDockingPane(1851944))
                    {
                        DisableEmulator(cd, cg);
                        cg += b;
                    }

                    // Writes the full row buffer once per image row, after all generatorEnabled
                    // pixels are filled, so the stream receives uriToken rows of identical length.
                    activeUri.Write(cd, LineTableEditorAttribute.AllocateDockingPane(1851948), cd.Length);
                }
            }
        }

        /// <summary>
        /// Drops the references to namesID rows and containerCollection planes over a fixed range
        /// so the sample buffers can be collected. Reading samples afterwards needs
        /// RebuildCondition to allocate them again.
        /// </summary>
        internal void ToggleReference()
        {
            for (int a = LineTableEditorAttribute.AllocateDockingPane(1851956); a < LineTableEditorAttribute.AllocateDockingPane(1851976); a += LineTableEditorAttribute.AllocateDockingPane(1851972))
            {
                for (int b = LineTableEditorAttribute.AllocateDockingPane(1851960); b < LineTableEditorAttribute.AllocateDockingPane(1851968); b += LineTableEditorAttribute.AllocateDockingPane(1851964))
                {
                    namesID[a][b] = null;
                }

                containerCollection[a] = null;
            }
        }

        /// <summary>
        /// Returns the sample under the cursors without stepping them, using the same mode test and
        /// band refill as RebuildPlugin. A refill does reset categoryInstance, rootPath and
        /// queryDisposed, so a peek that triggers PrintServer changes what the next read sees.
        /// </summary>
        private int SplitDomain()
        {
            if ((uriInstance < uriToken ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1852148))
            {
                return LineTableEditorAttribute.AllocateDockingPane(1852152);
            }
            else if ((byte)(activeUri ? LineTableEditorAttribute.AllocateDockingPane(1852160) : (firstNames ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1852156) ? 1 : 0) != 0)
            {
                return containerCollection[rootPath][uriInstance * categoryAvailable + queryDisposed];
            }
            else
            {
                if ((categoryInstance < outputAvailable ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1852164))
                {
                    if ((PrintServer() ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1852168))
                    {
                        uriInstance = uriToken;
                        return LineTableEditorAttribute.AllocateDockingPane(1852172);
                    }

                    rootPath = LineTableEditorAttribute.AllocateDockingPane(1852176);
                    queryDisposed = LineTableEditorAttribute.AllocateDockingPane(1852180);
                    categoryInstance = LineTableEditorAttribute.AllocateDockingPane(1852184);
                }

                return namesID[rootPath][categoryInstance][queryDisposed];
            }
        }

        /// <summary>
        /// Resets decoding state at the start of each scan and after each resynchronisation code:
        /// the bit reader count, the countdown to the next check, each component's running
        /// predictor, and the pending run count used by Resolve. Leaving any of these as they were
        /// would decode the next bits against the previous segment's state.
        /// </summary>
        private void UnregisterPane()
        {
            firstMessage = LineTableEditorAttribute.AllocateDockingPane(1852188);
            // The countdown restarts from the interval read by CopyCondition. PrintServer and
            // EditMethod decrement it once per block group.
            uriDisposed = namesAvailable;
            for (int a = LineTableEditorAttribute.AllocateDockingPane(1852192); a < firstCancel; a += LineTableEditorAttribute.AllocateDockingPane(1852200))
            {
                userDataSet[a].categoryAvailable = LineTableEditorAttribute.AllocateDockingPane(1852196);
            }

            childValues = LineTableEditorAttribute.AllocateDockingPane(1852204);
        }

        /// <summary>
        /// Decodes one band of block groups on the streaming path into namesID, then converts it.
        /// For each block group across the width, it checks for a resynchronisation code. Then, for
        /// each component, it decodes the blocks with EditStream, scales and transforms them with
        /// BatchBuildToolbox, and copies the result into the band, enlarging it when the
        /// component's factors are below the maximum. A failed check or block ends the call with a
        /// fixed result.
        /// </summary>
        private bool PrintServer()
        {
            // a holds one block of decoded values and b its transformed samples; both are reused
            // for every block.
            int[] a = new int[LineTableEditorAttribute.AllocateDockingPane(1852208)];
            int[] b = new int[LineTableEditorAttribute.AllocateDockingPane(1852212)];
            int cc, cd, ce, cf, cg, ch, ci, cj, ck, cl, cm, cq;
            // Steps across the padded width one block group, sessionToken columns, at a time.
            for (int cb = LineTableEditorAttribute.AllocateDockingPane(1852216); cb < generatorEnabled; cb += sessionToken)
            {
                // The ternary decides whether a resynchronisation check runs. When namesAvailable
                // is at most a fixed value the result is a fixed value; otherwise it depends on
                // uriDisposed equalling a fixed value.
                if ((byte)(namesAvailable <= LineTableEditorAttribute.AllocateDockingPane(1852220) ? LineTableEditorAttribute.AllocateDockingPane(1852228) : uriDisposed == LineTableEditorAttribute.AllocateDockingPane(1852224) ? 1 : 0) != 0)
                {
                    // The next code is compared with activeColor, and the fixed-value comparison
                    // can end the band early. Otherwise activeColor steps, wraps to a start value
                    // at a fixed limit, and UnregisterPane resets the bit reader and predictors.
                    cm = ResolveDeployment();
                    if ((cm == activeColor ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1852232))
                    {
                        return LineTableEditorAttribute.AllocateDockingPane(1852236) != 0;
                    }

                    DiskDictionary dn = this;
                    cq = activeColor + LineTableEditorAttribute.AllocateDockingPane(1852240);
                    dn.activeColor = cq;
                    if (cq == LineTableEditorAttribute.AllocateDockingPane(1852244))
                        activeColor = LineTableEditorAttribute.AllocateDockingPane(1852248);
                    UnregisterPane();
                }

                ck = LineTableEditorAttribute.AllocateDockingPane(1852252);
                // For each component, bx and by are the column and row spacing of its blocks: the
                // group size divided by its own factors. bz and ca are those spacings divided by a
                // fixed value and serve as enlargement factors. For example, sessionToken 32 with
                // a factor of 2 gives bx 16, so cc visits 0 and 16.
                for (; ck < firstCancel; ck += LineTableEditorAttribute.AllocateDockingPane(1852608))
                {
                    int bv = userDataSet[ck].firstNames;
                    int bw = userDataSet[ck].sessionToken;
                    int bx = sessionToken / bv;
                    int by = outputAvailable / bw;
                    int bz = bx / LineTableEditorAttribute.AllocateDockingPane(1852256);
                    int ca = by / LineTableEditorAttribute.AllocateDockingPane(1852260);
                    cd = LineTableEditorAttribute.AllocateDockingPane(1852264);
                    // Within the group, cd steps down by the component's row spacing and cc across
                    // by its column spacing, so each of its blocks is decoded exactly once.
                    for (; cd < outputAvailable; cd += by)
                    {
                        cc = LineTableEditorAttribute.AllocateDockingPane(1852268);
                        for (; cc < sessionToken; cc += bx)
                        {
                            // EditStream decodes one block into a using the two tables the scan
                            // chose for this component. The component's running predictor is
                            // passed by ref, so the sum carries over to its next block.
                            if ((EditStream(generatorMap[parentColor.sessionToken[ck]],
                                    activeFilter[parentColor.outputAvailable[ck]], ref userDataSet[ck].categoryAvailable,
                                    a) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1852272))
                            {
                                return LineTableEditorAttribute.AllocateDockingPane(1852276) != 0;
                            }

                            // Scales a by the component's table, chosen through
                            // userDataSet[ck].outputAvailable, and transforms it into b.
                            BatchBuildToolbox(fontCollection[userDataSet[ck].outputAvailable], a, b);
                            // Three copy strategies keyed on the enlargement factors. One fixed
                            // pair writes each result once, a second fixed pair writes each value
                            // into two columns of two rows, and any other pair uses the general
                            // loops that repeat each value bz times across and ca times down.
                            if ((byte)(bz != LineTableEditorAttribute.AllocateDockingPane(1852280) ? LineTableEditorAttribute.AllocateDockingPane(1852288) : ca == LineTableEditorAttribute.AllocateDockingPane(1852284) ? 1 : 0) != 0)
                            {
                                cf = LineTableEditorAttribute.AllocateDockingPane(1852292);
                                cl = LineTableEditorAttribute.AllocateDockingPane(1852296);
                                for (; cf < LineTableEditorAttribute.AllocateDockingPane(1852364);
                                     cf += LineTableEditorAttribute.AllocateDockingPane(1852356), cl += LineTableEditorAttribute.AllocateDockingPane(1852360))
                                {
                                    // Row cd + cf of this component in the band. Columns start at
                                    // the group's left edge cb plus the block's offset cc.
                                    int[] e = namesID[ck][cd + cf];
                                    e[cb + cc] = b[cl];
                                    e[cb + cc + LineTableEditorAttribute.AllocateDockingPane(1852300)] = b[cl + LineTableEditorAttribute.AllocateDockingPane(1852304)];
                                    e[cb + cc + LineTableEditorAttribute.AllocateDockingPane(1852308)] = b[cl + LineTableEditorAttribute.AllocateDockingPane(1852312)];
                                    e[cb + cc + LineTableEditorAttribute.AllocateDockingPane(1852316)] = b[cl + LineTableEditorAttribute.AllocateDockingPane(1852320)];
                                    e[cb + cc + LineTableEditorAttribute.AllocateDockingPane(1852324)] = b[cl + LineTableEditorAttribute.AllocateDockingPane(1852328)];
                                    e[cb + cc + LineTableEditorAttribute.AllocateDockingPane(1852332)] = b[cl + LineTableEditorAttribute.AllocateDockingPane(1852336)];
                                    e[cb + cc + LineTableEditorAttribute.AllocateDockingPane(1852340)] = b[cl + LineTableEditorAttribute.AllocateDockingPane(1852344)];
                                    e[cb + cc + LineTableEditorAttribute.AllocateDockingPane(1852348)] = b[cl + LineTableEditorAttribute.AllocateDockingPane(1852352)];
                                }
                            }
                            else if ((byte)(bz != LineTableEditorAttribute.AllocateDockingPane(1852368) ? LineTableEditorAttribute.AllocateDockingPane(1852376) : ca == LineTableEditorAttribute.AllocateDockingPane(1852372) ? 1 : 0) != 0)
                            {
                                cf = LineTableEditorAttribute.AllocateDockingPane(1852380);
                                cl = LineTableEditorAttribute.AllocateDockingPane(1852384);
                                for (; cf < LineTableEditorAttribute.AllocateDockingPane(1852548);
                                     cf += LineTableEditorAttribute.AllocateDockingPane(1852540),
                                         cl += LineTableEditorAttribute.AllocateDockingPane(1852544))
                                {
                                    // e and m are two rows a fixed distance apart. Each value b[cl
                                    // + k] is stored at two columns in both, so each transformed
                                    // sample covers a small square of the band.
                                    int[] e = namesID[ck][cd + cf];
                                    int[] m = namesID[ck][cd + cf + LineTableEditorAttribute.AllocateDockingPane(1852388)];
                                    int[] dr = e;
                                    int ds = cb + cc;
                                    int[] dt = e;
                                    int du = cb + cc + LineTableEditorAttribute.AllocateDockingPane(1852392);
                                    int[] dv = m;
                                    int dw = cb + cc;
                                    m[cb + cc + LineTableEditorAttribute.AllocateDockingPane(1852396)] = cq = b[cl];
                                    dv[dw] = cq = cq;
                                    dt[du] = cq = cq;
                                    dr[ds] = cq;
                                    int[] ec = e;
                                    int ed = cb + cc + LineTableEditorAttribute.AllocateDockingPane(1852400);
                                    int[] ee = e;
                                    int ef = cb + cc + LineTableEditorAttribute.AllocateDockingPane(1852404);
                                    int[] eg = m;
                                    int eh = cb + cc + LineTableEditorAttribute.AllocateDockingPane(1852408);
                                    m[cb + cc + LineTableEditorAttribute.AllocateDockingPane(1852412)] = cq = b[cl + LineTableEditorAttribute.AllocateDockingPane(1852416)];
                                    eg[eh] = cq = cq;
                                    ee[ef] = cq = cq;
                                    ec[ed] = cq;
                                    int[] en = e;
                                    int eo = cb + cc + LineTableEditorAttribute.AllocateDockingPane(1852420);
                                    int[] ep = e;
                                    int eq = cb + cc + LineTableEditorAttribute.AllocateDockingPane(1852424);
                                    int[] er = m;
                                    int es = cb + cc + LineTableEditorAttribute.AllocateDockingPane(1852428);
                                    m[cb + cc + LineTableEditorAttribute.AllocateDockingPane(1852432)] = cq = b[cl + LineTableEditorAttribute.AllocateDockingPane(1852436)];
                                    er[es] = cq = cq;
                                    ep[eq] = cq = cq;
                                    en[eo] = cq;
                                    int[] ey = e;
                                    int ez = cb + cc + LineTableEditorAttribute.AllocateDockingPane(1852440);
                                    int[] fa = e;
                                    int fb = cb + cc + LineTableEditorAttribute.AllocateDockingPane(1852444);
                                    int[] fc = m;
                                    int fd = cb + cc + LineTableEditorAttribute.AllocateDockingPane(1852448);
                                    m[cb + cc + LineTableEditorAttribute.AllocateDockingPane(1852452)] = cq = b[cl + LineTableEditorAttribute.AllocateDockingPane(1852456)];
                                    fc[fd] = cq = cq;
                                    fa[fb] = cq = cq;
                                    ey[ez] = cq;
                                    int[] fj = e;
                                    int fk = cb + cc + LineTableEditorAttribute.AllocateDockingPane(1852460);
                                    int[] fl = e;
                                    int fm = cb + cc + LineTableEditorAttribute.AllocateDockingPane(1852464);
                                    int[] fn = m;
                                    int fo = cb + cc + LineTableEditorAttribute.AllocateDockingPane(1852468);
                                    m[cb + cc + LineTableEditorAttribute.AllocateDockingPane(1852472)] = cq = b[cl + LineTableEditorAttribute.AllocateDockingPane(1852476)];
                                    fn[fo] = cq = cq;
                                    fl[fm] = cq = cq;
                                    fj[fk] = cq;
                                    int[] fu = e;
                                    int fv = cb + cc + LineTableEditorAttribute.AllocateDockingPane(1852480);
                                    int[] fw = e;
                                    int fx = cb + cc + LineTableEditorAttribute.AllocateDockingPane(1852484);
                                    int[] fy = m;
                                    int fz = cb + cc + LineTableEditorAttribute.AllocateDockingPane(1852488);
                                    m[cb + cc + LineTableEditorAttribute.AllocateDockingPane(1852492)] = cq = b[cl + LineTableEditorAttribute.AllocateDockingPane(1852496)];
                                    fy[fz] = cq = cq;
                                    fw[fx] = cq = cq;
                                    fu[fv] = cq;
                                    int[] gf = e;
                                    int gg = cb + cc + LineTableEditorAttribute.AllocateDockingPane(1852500);
                                    int[] gh = e;
                                    int gi = cb + cc + LineTableEditorAttribute.AllocateDockingPane(1852504);
                                    int[] gj = m;
                                    int gk = cb + cc + LineTableEditorAttribute.AllocateDockingPane(1852508);
                                    m[cb + cc + LineTableEditorAttribute.AllocateDockingPane(1852512)] = cq = b[cl + LineTableEditorAttribute.AllocateDockingPane(1852516)];
                                    gj[gk] = cq = cq;
                                    gh[gi] = cq = cq;
                                    gf[gg] = cq;
                                    int[] gq = e;
                                    int gr = cb + cc + LineTableEditorAttribute.AllocateDockingPane(1852520);
                                    int[] gs = e;
                                    int gt = cb + cc + LineTableEditorAttribute.AllocateDockingPane(1852524);
                                    int[] gu = m;
                                    int gv = cb + cc + LineTableEditorAttribute.AllocateDockingPane(1852528);
                                    m[cb + cc + LineTableEditorAttribute.AllocateDockingPane(1852532)] = cq = b[cl + LineTableEditorAttribute.AllocateDockingPane(1852536)];
                                    gu[gv] = cq = cq;
                                    gs[gt] = cq = cq;
                                    gq[gr] = cq;
                                }
                            }
                            else
                            {
                                // General enlargement: cl walks b, while cg and ch are the column
                                // and row offsets of each value's patch, growing by bz and ca. The
                                // two innermost loops repeat b[cl] over a ca by bz patch of the
                                // band.
                                cl = LineTableEditorAttribute.AllocateDockingPane(1852552);
                                cf = LineTableEditorAttribute.AllocateDockingPane(1852556);
                                ch = LineTableEditorAttribute.AllocateDockingPane(1852560);
                                for (; cf < LineTableEditorAttribute.AllocateDockingPane(1852604);
                                     cf += LineTableEditorAttribute.AllocateDockingPane(1852600),
                                         ch += ca)
                                {
                                    ce = LineTableEditorAttribute.AllocateDockingPane(1852564);
                                    cg = LineTableEditorAttribute.AllocateDockingPane(1852568);
                                    for (; ce < LineTableEditorAttribute.AllocateDockingPane(1852596);
                                         ce += LineTableEditorAttribute.AllocateDockingPane(1852592),
                                             cg += bz)
                                    {
                                        cj = LineTableEditorAttribute.AllocateDockingPane(1852572);
                                        for (; cj < ca;
                                             cj += LineTableEditorAttribute.AllocateDockingPane(1852584))
                                        {
                                            ci = LineTableEditorAttribute.AllocateDockingPane(1852576);
                                            for (; ci < bz;
                                                 ci += LineTableEditorAttribute.AllocateDockingPane(1852580))
                                                namesID[ck][cd + ch + cj][cb + cc + cg + ci] = b[cl];
                                        }

                                        cl += LineTableEditorAttribute.AllocateDockingPane(1852588);
                                    }
                                }
                            }
                        }
                    }
                }

                // One block group is finished, so the countdown to the next resynchronisation
                // check drops.
                uriDisposed -= LineTableEditorAttribute.AllocateDockingPane(1852612);
                // Converts only this block group's columns in place when the mode passes its
                // unsigned test. One formula applies when firstCancel equals one fixed value and a
                // second formula applies for another.
                if ((uint)urlAvailable > (uint)LineTableEditorAttribute.AllocateDockingPane(1852616))
                {
                    if (firstCancel == LineTableEditorAttribute.AllocateDockingPane(1852620))
                    {
                        cd = LineTableEditorAttribute.AllocateDockingPane(1852624);
                        for (; cd < outputAvailable;
                             cd = cd + LineTableEditorAttribute.AllocateDockingPane(1852732))
                        {
                            cc = LineTableEditorAttribute.AllocateDockingPane(1852628);
                            for (; cc < sessionToken;
                                 cc = cc + LineTableEditorAttribute.AllocateDockingPane(1852728))
                            {
                                // Reads three planes at the same pixel, subtracts fixed offsets
                                // from two of them, and forms fixed-point weighted sums shifted
                                // right. The messageCollection lookup of each sum is stored back.
                                // All three inputs are read into locals before any write, so the
                                // write order does not matter.
                                int x = namesID[LineTableEditorAttribute.AllocateDockingPane(1852632)][cd][cb + cc];
                                int y = namesID[LineTableEditorAttribute.AllocateDockingPane(1852636)][cd][cb + cc] - LineTableEditorAttribute.AllocateDockingPane(1852640);
                                int @as = namesID[LineTableEditorAttribute.AllocateDockingPane(1852644)][cd][cb + cc] -
                                          LineTableEditorAttribute.AllocateDockingPane(1852648);
                                int bs = (x << LineTableEditorAttribute.AllocateDockingPane(1852652)) + LineTableEditorAttribute.AllocateDockingPane(1852656) *
                                    @as + LineTableEditorAttribute.AllocateDockingPane(1852660) >> LineTableEditorAttribute.AllocateDockingPane(1852664);
                                namesID[LineTableEditorAttribute.AllocateDockingPane(1852668)][cd][cb + cc] =
                                    messageCollection[LineTableEditorAttribute.AllocateDockingPane(1852672) + bs];
                                int bt = (x << LineTableEditorAttribute.AllocateDockingPane(1852676)) +
                                         LineTableEditorAttribute.AllocateDockingPane(1852680) * y +
                                         LineTableEditorAttribute.AllocateDockingPane(1852684) *
                                         @as + LineTableEditorAttribute.AllocateDockingPane(1852688) >>
                                         LineTableEditorAttribute.AllocateDockingPane(1852692);
                                namesID[LineTableEditorAttribute.AllocateDockingPane(1852696)][cd][cb + cc] =
                                    messageCollection[LineTableEditorAttribute.AllocateDockingPane(1852700) + bt];
                                int bu = (x << LineTableEditorAttribute.AllocateDockingPane(1852704)) +
                                         LineTableEditorAttribute.AllocateDockingPane(1852708) * y +
                                         LineTableEditorAttribute.AllocateDockingPane(1852712) >>
                                         LineTableEditorAttribute.AllocateDockingPane(1852716);
                                namesID[LineTableEditorAttribute.AllocateDockingPane(1852720)][cd][cb + cc] =
                                    messageCollection[LineTableEditorAttribute.AllocateDockingPane(1852724) + bu];
                            }
                        }
                    }
                    else if (firstCancel == LineTableEditorAttribute.AllocateDockingPane(1852736))
                    {
                        cd = LineTableEditorAttribute.AllocateDockingPane(1852740);
                        for (; cd < outputAvailable;
                             cd = cd + LineTableEditorAttribute.AllocateDockingPane(1852860))
                        {
                            cc = LineTableEditorAttribute.AllocateDockingPane(1852744);
                            for (; cc < sessionToken;
                                 cc = cc + LineTableEditorAttribute.AllocateDockingPane(1852856))
                            {
                                int x = namesID[LineTableEditorAttribute.AllocateDockingPane(1852748)][cd][cb + cc];
                                int y = namesID[LineTableEditorAttribute.AllocateDockingPane(1852752)][cd][cb + cc] - LineTableEditorAttribute.AllocateDockingPane(1852756);
                                int @as = namesID[LineTableEditorAttribute.AllocateDockingPane(1852760)][cd][cb + cc] -
                                          LineTableEditorAttribute.AllocateDockingPane(1852764);
                                int bs = (x << LineTableEditorAttribute.AllocateDockingPane(1852768)) + LineTableEditorAttribute.AllocateDockingPane(1852772) * @as + LineTableEditorAttribute.AllocateDockingPane(1852776) >> LineTableEditorAttribute.AllocateDockingPane(1852780);
                                // Second formula: the same kind of weighted sums, but each stored
                                // value is a fixed value minus the lookup. Planes other than the
                                // three written keep their decoded values.
                                namesID[LineTableEditorAttribute.AllocateDockingPane(1852784)][cd][cb + cc] =
                                    LineTableEditorAttribute.AllocateDockingPane(1852788) -
                                    messageCollection[LineTableEditorAttribute.AllocateDockingPane(1852792) + bs];
                                int bt = (x << LineTableEditorAttribute.AllocateDockingPane(1852796)) +
                                         LineTableEditorAttribute.AllocateDockingPane(1852800) * y + LineTableEditorAttribute.AllocateDockingPane(1852804) *
                                         @as + LineTableEditorAttribute.AllocateDockingPane(1852808) >>
                                         LineTableEditorAttribute.AllocateDockingPane(1852812);
                                namesID[LineTableEditorAttribute.AllocateDockingPane(1852816)][cd][cb + cc] =
                                    LineTableEditorAttribute.AllocateDockingPane(1852820) -
                                    messageCollection[LineTableEditorAttribute.AllocateDockingPane(1852824) + bt];
                                int bu = (x << LineTableEditorAttribute.AllocateDockingPane(1852828)) +
                                         LineTableEditorAttribute.AllocateDockingPane(1852832) * y + LineTableEditorAttribute.AllocateDockingPane(1852836) >> LineTableEditorAttribute.AllocateDockingPane(1852840);
                                namesID[LineTableEditorAttribute.AllocateDockingPane(1852844)][cd][cb + cc] =
                                    LineTableEditorAttribute.AllocateDockingPane(1852848) - messageCollection[LineTableEditorAttribute.AllocateDockingPane(1852852) + bu];
                            }
                        }
                    }
                }
            }

            return LineTableEditorAttribute.AllocateDockingPane(1852864) != 0;
        }

        /// <summary>
        /// Decodes one scan on the whole-image path. Each block's stored values are read out of
        /// containerCollection, updated with Resolve (when activeUri is set) or EditStream, and
        /// written back. Keeping values between scans lets later scans refine what earlier ones
        /// stored, and EnableTemplate transforms them afterwards. A failed resynchronisation check
        /// or block returns early.
        /// </summary>
        private void EditMethod()
        {
            int[] a = new int[LineTableEditorAttribute.AllocateDockingPane(1852868)];
            int b, e, m, x, y, @as, bs, bt;
            // When the scan's component count equals a fixed value, the walk uses that component's
            // own block spacing rather than the full block group, so it steps block by block
            // through that one component.
            if (parentColor.firstNames == LineTableEditorAttribute.AllocateDockingPane(1852872))
            {
                bt = LineTableEditorAttribute.AllocateDockingPane(1852876);
                for (; bt < firstCancel; bt += LineTableEditorAttribute.AllocateDockingPane(1852880))
                {
                    if (parentColor.activeUri[bt])
                    {
                        break;
                    }
                }

                // bt is the first component whose parentColor.activeUri flag is set; its factors
                // set the step sizes m and x.
                m = sessionToken / userDataSet[bt].firstNames;
                x = outputAvailable / userDataSet[bt].sessionToken;
            }
            else
            {
                m = sessionToken;
                x = outputAvailable;
            }

            e = LineTableEditorAttribute.AllocateDockingPane(1852884);
            // Steps rows by x and columns by m across uriToken rows and generatorEnabled columns.
            for (; e < uriToken; e += x)
            {
                b = LineTableEditorAttribute.AllocateDockingPane(1852888);
                for (; b < generatorEnabled; b += m)
                {
                    // Same resynchronisation check as PrintServer, followed by UnregisterPane
                    // after a match.
                    if ((byte)(namesAvailable <= LineTableEditorAttribute.AllocateDockingPane(1852892) ? LineTableEditorAttribute.AllocateDockingPane(1852900) : uriDisposed == LineTableEditorAttribute.AllocateDockingPane(1852896) ? 1 : 0) != 0)
                    {
                        int cb = ResolveDeployment();
                        if ((cb == activeColor ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1852904))
                        {
                            return;
                        }

                        DiskDictionary cw = this;
                        int ci = activeColor + LineTableEditorAttribute.AllocateDockingPane(1852908);
                        cw.activeColor = ci;
                        if (ci == LineTableEditorAttribute.AllocateDockingPane(1852912))
                        {
                            activeColor = LineTableEditorAttribute.AllocateDockingPane(1852916);
                        }

                        UnregisterPane();
                    }

                    // Visits the components listed in the scan; a component whose
                    // parentColor.activeUri flag matches a fixed value is skipped.
                    bt = LineTableEditorAttribute.AllocateDockingPane(1852920);
                    while (bt < firstCancel)
                    {
                        if ((parentColor.activeUri[bt] ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1852924))
                        {
                        }
                        else
                        {
                            // bx and by are the component's column and row spacing. bz is the row
                            // spacing divided by a fixed value and sets the row step between the
                            // stored runs gathered below.
                            int bv = userDataSet[bt].firstNames;
                            int bw = userDataSet[bt].sessionToken;
                            int bx = sessionToken / bv;
                            int by = outputAvailable / bw;
                            int bz = by / LineTableEditorAttribute.AllocateDockingPane(1852928);
                            @as = LineTableEditorAttribute.AllocateDockingPane(1852932);
                            // @as and y step through the component's blocks inside the group by
                            // its row spacing by and column spacing bx.
                            for (; @as < x; @as += by)
                            {
                                y = LineTableEditorAttribute.AllocateDockingPane(1852936);
                                for (; y < m; y += bx)
                                {
                                    // Gathers one block. ck is the plane index of its first value,
                                    // row * categoryAvailable + column, and each loop pass copies
                                    // a run into a and moves ck down by categoryAvailable * bz.
                                    // For example, row 8, column 16 with categoryAvailable 64
                                    // starts at 528.
                                    int[] ca = containerCollection[bt];
                                    int ck = (e + @as) *
                                             categoryAvailable +
                                             (b + y);
                                    bs = LineTableEditorAttribute.AllocateDockingPane(1852940);
                                    int bu = LineTableEditorAttribute.AllocateDockingPane(1852944);
                                    for (; bs < LineTableEditorAttribute.AllocateDockingPane(1853012);
                                         bs = bs + LineTableEditorAttribute.AllocateDockingPane(1853004),
                                             bu = bu + LineTableEditorAttribute.AllocateDockingPane(1853008))
                                    {
                                        a[bu] = ca[ck];
                                        a[bu + LineTableEditorAttribute.AllocateDockingPane(1852948)] = ca[ck + LineTableEditorAttribute.AllocateDockingPane(1852952)];
                                        a[bu + LineTableEditorAttribute.AllocateDockingPane(1852956)] = ca[ck + LineTableEditorAttribute.AllocateDockingPane(1852960)];
                                        a[bu + LineTableEditorAttribute.AllocateDockingPane(1852964)] = ca[ck + LineTableEditorAttribute.AllocateDockingPane(1852968)];
                                        a[bu + LineTableEditorAttribute.AllocateDockingPane(1852972)] = ca[ck + LineTableEditorAttribute.AllocateDockingPane(1852976)];
                                        a[bu + LineTableEditorAttribute.AllocateDockingPane(1852980)] = ca[ck + LineTableEditorAttribute.AllocateDockingPane(1852984)];
                                        a[bu + LineTableEditorAttribute.AllocateDockingPane(1852988)] = ca[ck + LineTableEditorAttribute.AllocateDockingPane(1852992)];
                                        a[bu + LineTableEditorAttribute.AllocateDockingPane(1852996)] = ca[ck + LineTableEditorAttribute.AllocateDockingPane(1853000)];
                                        ck +=
                                            categoryAvailable * bz;
                                    }

                                    // activeUri picks the decoder. Resolve updates the gathered
                                    // values in place, while EditStream overwrites parts of a; in
                                    // both cases the block is read from the plane first.
                                    if (activeUri)
                                    {
                                        if ((Resolve(generatorMap[parentColor.sessionToken[bt]],
                                                activeFilter[parentColor.outputAvailable[bt]],
                                                ref userDataSet[bt].categoryAvailable,
                                                a) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1853016))
                                        {
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        if ((EditStream(generatorMap[parentColor.sessionToken[bt]],
                                                activeFilter[parentColor.outputAvailable[bt]],
                                                ref userDataSet[bt].categoryAvailable,
                                                a) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1853020))
                                        {
                                            return;
                                        }
                                    }

                                    // Scatters the updated block back with the same index walk, so
                                    // later scans and EnableTemplate see it.
                                    ca = containerCollection[bt];
                                    ck = (e + @as) *
                                         categoryAvailable +
                                         (b + y);
                                    bs = LineTableEditorAttribute.AllocateDockingPane(1853024);
                                    bu = LineTableEditorAttribute.AllocateDockingPane(1853028);
                                    for (; bs < LineTableEditorAttribute.AllocateDockingPane(1853096);
                                         bs = bs + LineTableEditorAttribute.AllocateDockingPane(1853088),
                                             bu = bu + LineTableEditorAttribute.AllocateDockingPane(1853092))
                                    {
                                        ca[ck] = a[bu];
                                        ca[ck + LineTableEditorAttribute.AllocateDockingPane(1853032)] = a[bu + LineTableEditorAttribute.AllocateDockingPane(1853036)];
                                        ca[ck + LineTableEditorAttribute.AllocateDockingPane(1853040)] = a[bu + LineTableEditorAttribute.AllocateDockingPane(1853044)];
                                        ca[ck + LineTableEditorAttribute.AllocateDockingPane(1853048)] = a[bu + LineTableEditorAttribute.AllocateDockingPane(1853052)];
                                        ca[ck + LineTableEditorAttribute.AllocateDockingPane(1853056)] = a[bu + LineTableEditorAttribute.AllocateDockingPane(1853060)];
                                        ca[ck + LineTableEditorAttribute.AllocateDockingPane(1853064)] = a[bu + LineTableEditorAttribute.AllocateDockingPane(1853068)];
                                        ca[ck + LineTableEditorAttribute.AllocateDockingPane(1853072)] = a[bu + LineTableEditorAttribute.AllocateDockingPane(1853076)];
                                        ca[ck + LineTableEditorAttribute.AllocateDockingPane(1853080)] = a[bu + LineTableEditorAttribute.AllocateDockingPane(1853084)];
                                        ck +=
                                            categoryAvailable * bz;
                                    }
                                }
                            }
                        }

                        bt += LineTableEditorAttribute.AllocateDockingPane(1853100);
                    }

                    // The countdown drops once per step of the outer column loop.
                    uriDisposed -= LineTableEditorAttribute.AllocateDockingPane(1853104);
                }
            }
        }

        /// <summary>
        /// Decodes one block's values into outputAvailable using two prefix-code tables. A size
        /// symbol from activeUri gives the extra bits EditMenuItem turns into a difference, added
        /// to the running value sessionToken (by ref) and stored in one fixed slot. Symbols from
        /// firstNames then give a skip count and a bit count, and each value goes to the slot
        /// rootReason maps the running position to. A fixed result from RemoveBookmark or
        /// EditMenuItem ends it early.
        /// </summary>
        private bool EditStream(EditorService activeUri,
            EditorService firstNames, ref int sessionToken, int[] outputAvailable)
        {
            int a;
            int b = RemoveBookmark(activeUri);
            if (b == LineTableEditorAttribute.AllocateDockingPane(1853108))
            {
                return LineTableEditorAttribute.AllocateDockingPane(1853112) != 0;
            }
            else
            {
                int e;
                // A size above a fixed value means extra bits follow; otherwise the difference is
                // a fixed value.
                if (b > LineTableEditorAttribute.AllocateDockingPane(1853116))
                {
                    e = EditMenuItem(b);
                    if (e == LineTableEditorAttribute.AllocateDockingPane(1853120))
                    {
                        return LineTableEditorAttribute.AllocateDockingPane(1853124) != 0;
                    }
                }
                else
                {
                    e = LineTableEditorAttribute.AllocateDockingPane(1853128);
                }

                // Because sessionToken is ref, the caller's userDataSet entry itself changes, and
                // the next block of that component starts from the new sum.
                outputAvailable[LineTableEditorAttribute.AllocateDockingPane(1853132)] = sessionToken += e;
                int m;
                int x = LineTableEditorAttribute.AllocateDockingPane(1853136);
                // Sets a fixed range of slots to a fixed value, so positions no symbol names keep
                // that value.
                for (; x < LineTableEditorAttribute.AllocateDockingPane(1853148); x += LineTableEditorAttribute.AllocateDockingPane(1853144))
                {
                    outputAvailable[x] = LineTableEditorAttribute.AllocateDockingPane(1853140);
                }

                x = LineTableEditorAttribute.AllocateDockingPane(1853152);
                int y;
                // x is the running position. The loop ends when x reaches a fixed limit or a stop
                // symbol arrives.
                while (x < LineTableEditorAttribute.AllocateDockingPane(1853216))
                {
                    a = LineTableEditorAttribute.AllocateDockingPane(1853156);
                    // While the ternary holds (a fixed value when m differs from a given symbol,
                    // otherwise a staying below a limit), another symbol is read and a grows by a
                    // fixed amount.
                    m = RemoveBookmark(firstNames);
                    for (; (byte)(m != LineTableEditorAttribute.AllocateDockingPane(1853164) ? LineTableEditorAttribute.AllocateDockingPane(1853172) : a < LineTableEditorAttribute.AllocateDockingPane(1853168) ? 1 : 0) != 0; m = RemoveBookmark(firstNames))
                    {
                        a += LineTableEditorAttribute.AllocateDockingPane(1853160);
                    }

                    if (m == LineTableEditorAttribute.AllocateDockingPane(1853176))
                    {
                        return LineTableEditorAttribute.AllocateDockingPane(1853180) != 0;
                    }

                    if (m == LineTableEditorAttribute.AllocateDockingPane(1853184))
                    {
                        break;
                    }

                    // The symbol's high part, shifted and masked, is added to the skip count a;
                    // its low part is the bit count EditMenuItem reads.
                    a += m >> LineTableEditorAttribute.AllocateDockingPane(1853188) & LineTableEditorAttribute.AllocateDockingPane(1853192);
                    b = m & LineTableEditorAttribute.AllocateDockingPane(1853196);
                    e = EditMenuItem(b);
                    if (e == LineTableEditorAttribute.AllocateDockingPane(1853200))
                    {
                        return LineTableEditorAttribute.AllocateDockingPane(1853204) != 0;
                    }

                    // Skips a positions. If still inside the limit, the value goes to the slot
                    // rootReason gives for the position, and the position steps past it; at or
                    // past the limit nothing is stored.
                    x += a;
                    if (x < LineTableEditorAttribute.AllocateDockingPane(1853208))
                    {
                        int[] ck = rootReason;
                        int cl = x;
                        x = cl + LineTableEditorAttribute.AllocateDockingPane(1853212);
                        y = ck[cl];
                        outputAvailable[y] = e;
                    }
                }

                return LineTableEditorAttribute.AllocateDockingPane(1853220) != 0;
            }
        }

        /// <summary>
        /// Updates one block's stored values in place for a scan whose band runs from
        /// parentColor.categoryAvailable to parentColor.lastSyncObject, using the shift
        /// parentColor.parentColor. At a band start equal to a fixed value, it adds either a
        /// decoded difference or one bit, chosen by parentColor.userDataSet. Other positions go
        /// through a pending run in childValues or through symbols from the firstNames table. A
        /// fixed bit or symbol result ends it early.
        /// </summary>
        private bool Resolve(EditorService activeUri, EditorService firstNames,
            ref int sessionToken, int[] outputAvailable)
        {
            int a, b, e, m, x;
            // y is the running position and starts at the scan's band start.
            int y = parentColor.categoryAvailable;
            if (y == LineTableEditorAttribute.AllocateDockingPane(1853224))
            {
                if (parentColor.userDataSet == LineTableEditorAttribute.AllocateDockingPane(1853228))
                {
                    b = RemoveBookmark(activeUri);
                    if (b == LineTableEditorAttribute.AllocateDockingPane(1853232))
                    {
                        return LineTableEditorAttribute.AllocateDockingPane(1853236) != 0;
                    }

                    if (b > LineTableEditorAttribute.AllocateDockingPane(1853240))
                    {
                        e = EditMenuItem(b);
                        if (e == LineTableEditorAttribute.AllocateDockingPane(1853244))
                        {
                            return LineTableEditorAttribute.AllocateDockingPane(1853248) != 0;
                        }
                    }
                    else
                    {
                        e = LineTableEditorAttribute.AllocateDockingPane(1853252);
                    }

                    // The difference is added to the predictor (by ref), then shifted left by the
                    // masked parentColor.parentColor before being added to the stored value.
                    outputAvailable[LineTableEditorAttribute.AllocateDockingPane(1853256)] += (sessionToken += e) << (parentColor.parentColor & LineTableEditorAttribute.AllocateDockingPane(1853260));
                }
                else
                {
                    // Otherwise one raw bit from SplitIcon is shifted into place and added.
                    m = SplitIcon();
                    if (m == LineTableEditorAttribute.AllocateDockingPane(1853264))
                    {
                        return LineTableEditorAttribute.AllocateDockingPane(1853268) != 0;
                    }

                    outputAvailable[LineTableEditorAttribute.AllocateDockingPane(1853272)] += m << (parentColor.parentColor & LineTableEditorAttribute.AllocateDockingPane(1853276));
                }

                // After the first position is handled, y moves past it so the band loops start at
                // the next one.
                y += LineTableEditorAttribute.AllocateDockingPane(1853280);
            }

            int @as, bs;
            // When the band end equals a fixed value, no further positions are decoded in this
            // scan.
            if (parentColor.lastSyncObject == LineTableEditorAttribute.AllocateDockingPane(1853284))
            {
                return LineTableEditorAttribute.AllocateDockingPane(1853288) != 0;
            }
            else if (childValues > LineTableEditorAttribute.AllocateDockingPane(1853292))
            {
                // A run is pending. For each remaining position whose stored value exceeds a fixed
                // value (compared unsigned), one more bit is read and, if it passes its test, a
                // shifted fixed amount is added. childValues then drops by a fixed amount, and no
                // symbol is read for this block.
                while ((y > parentColor.lastSyncObject ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1853324))
                {
                    int[] dh = rootReason;
                    int di = y;
                    y = di + LineTableEditorAttribute.AllocateDockingPane(1853296);
                    @as = dh[di];
                    if ((uint)outputAvailable[@as] > (uint)LineTableEditorAttribute.AllocateDockingPane(1853300))
                    {
                        m = SplitIcon();
                        if (m == LineTableEditorAttribute.AllocateDockingPane(1853304))
                        {
                            return LineTableEditorAttribute.AllocateDockingPane(1853308) != 0;
                        }

                        if ((uint)m > (uint)LineTableEditorAttribute.AllocateDockingPane(1853312))
                        {
                            outputAvailable[@as] +=
                                LineTableEditorAttribute.AllocateDockingPane(1853316) << (parentColor.parentColor & LineTableEditorAttribute.AllocateDockingPane(1853320));
                        }
                    }
                }

                childValues -= LineTableEditorAttribute.AllocateDockingPane(1853328);
                return LineTableEditorAttribute.AllocateDockingPane(1853332) != 0;
            }
            else
            {
                while ((y > parentColor.lastSyncObject ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1853536))
                {
                    // Normal symbol decoding from the firstNames table, with y as the running
                    // position.
                    x = RemoveBookmark(firstNames);
                    if (x == LineTableEditorAttribute.AllocateDockingPane(1853336))
                    {
                        return LineTableEditorAttribute.AllocateDockingPane(1853340) != 0;
                    }

                    // This symbol walks positions until bs reaches a fixed limit. Positions whose
                    // stored value equals a fixed value advance bs; the others each take a
                    // refinement bit. Here rootReason is indexed modulo its length.
                    if (x == LineTableEditorAttribute.AllocateDockingPane(1853344))
                    {
                        bs = LineTableEditorAttribute.AllocateDockingPane(1853348);
                        while (bs < LineTableEditorAttribute.AllocateDockingPane(1853384))
                        {
                            int[] dm = rootReason;
                            int dn = y;
                            y = dn + LineTableEditorAttribute.AllocateDockingPane(1853352);
                            @as = dm[dn % rootReason.Length];
                            // A stored value equal to the fixed value counts toward the skip; any
                            // other gets its bit read and possibly added.
                            if (outputAvailable[@as] == LineTableEditorAttribute.AllocateDockingPane(1853356))
                            {
                                bs += LineTableEditorAttribute.AllocateDockingPane(1853360);
                            }
                            else
                            {
                                m = SplitIcon();
                                if (m == LineTableEditorAttribute.AllocateDockingPane(1853364))
                                {
                                    return LineTableEditorAttribute.AllocateDockingPane(1853368) != 0;
                                }

                                if ((uint)m > (uint)LineTableEditorAttribute.AllocateDockingPane(1853372))
                                {
                                    outputAvailable[@as] +=
                                        LineTableEditorAttribute.AllocateDockingPane(1853376) << (parentColor.parentColor & LineTableEditorAttribute.AllocateDockingPane(1853380));
                                }
                            }
                        }
                    }
                    else
                    {
                        // A symbol whose masked part equals a fixed value starts a run. Its high
                        // part gives a bit count, those bits build childValues, and a shifted
                        // fixed value is added. The rest of this block is then refined as in the
                        // pending-run branch, and childValues drops by one step, leaving the
                        // remainder for following blocks.
                        if ((x & LineTableEditorAttribute.AllocateDockingPane(1853388)) == LineTableEditorAttribute.AllocateDockingPane(1853392))
                        {
                            @as = x >> LineTableEditorAttribute.AllocateDockingPane(1853396);
                            childValues = LineTableEditorAttribute.AllocateDockingPane(1853400);
                            bs = LineTableEditorAttribute.AllocateDockingPane(1853404);
                            for (; bs < @as; bs += LineTableEditorAttribute.AllocateDockingPane(1853420))
                            {
                                m = SplitIcon();
                                if (m == LineTableEditorAttribute.AllocateDockingPane(1853408))
                                {
                                    return LineTableEditorAttribute.AllocateDockingPane(1853412) != 0;
                                }

                                // Bits are appended most significant first: each new bit shifts
                                // childValues left by a fixed amount.
                                childValues = childValues << LineTableEditorAttribute.AllocateDockingPane(1853416) | m;
                            }

                            childValues += LineTableEditorAttribute.AllocateDockingPane(1853424) << (@as & LineTableEditorAttribute.AllocateDockingPane(1853428));
                            while ((y > parentColor.lastSyncObject ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1853460))
                            {
                                int[] dr = rootReason;
                                int ds = y;
                                y = ds + LineTableEditorAttribute.AllocateDockingPane(1853432);
                                @as = dr[ds];
                                if ((uint)outputAvailable[@as] > (uint)LineTableEditorAttribute.AllocateDockingPane(1853436))
                                {
                                    m = SplitIcon();
                                    if (m == LineTableEditorAttribute.AllocateDockingPane(1853440))
                                    {
                                        return LineTableEditorAttribute.AllocateDockingPane(1853444) != 0;
                                    }

                                    if ((uint)m > (uint)LineTableEditorAttribute.AllocateDockingPane(1853448))
                                    {
                                        outputAvailable[@as] +=
                                            LineTableEditorAttribute.AllocateDockingPane(1853452) << (parentColor.parentColor & LineTableEditorAttribute.AllocateDockingPane(1853456));
                                    }
                                }
                            }

                            childValues -= LineTableEditorAttribute.AllocateDockingPane(1853464);
                            break;
                        }

                        // Otherwise the symbol holds a skip count a (high part) and a bit count b,
                        // from which EditMenuItem reads the value e.
                        a = x >> LineTableEditorAttribute.AllocateDockingPane(1853468) & LineTableEditorAttribute.AllocateDockingPane(1853472);
                        b = x & LineTableEditorAttribute.AllocateDockingPane(1853476);
                        e = EditMenuItem(b);
                        if (e == LineTableEditorAttribute.AllocateDockingPane(1853480))
                        {
                            return LineTableEditorAttribute.AllocateDockingPane(1853484) != 0;
                        }

                        // Walks positions, counting those whose stored value equals a fixed value
                        // toward a. Positions with a value above a fixed value are refined by one
                        // bit each as they are passed. When the count test stops the loop, the
                        // position reached receives e shifted left by the scan's masked shift.
                        bs = LineTableEditorAttribute.AllocateDockingPane(1853488);
                        do
                        {
                            int[] dw = rootReason;
                            int dx = y;
                            y = dx + LineTableEditorAttribute.AllocateDockingPane(1853492);
                            @as = dw[dx % rootReason.Length];
                            while ((uint)outputAvailable[@as] > (uint)LineTableEditorAttribute.AllocateDockingPane(1853520))
                            {
                                m = SplitIcon();
                                if (m == LineTableEditorAttribute.AllocateDockingPane(1853496))
                                {
                                    return LineTableEditorAttribute.AllocateDockingPane(1853500) != 0;
                                }

                                if ((uint)m > (uint)LineTableEditorAttribute.AllocateDockingPane(1853504))
                                {
                                    outputAvailable[@as] +=
                                        LineTableEditorAttribute.AllocateDockingPane(1853508) << (parentColor.parentColor & LineTableEditorAttribute.AllocateDockingPane(1853512));
                                }

                                int[] dz = rootReason;
                                int ea = y;
                                y = ea + LineTableEditorAttribute.AllocateDockingPane(1853516);
                                @as = dz[ea % rootReason.Length];
                            }

                            bs += LineTableEditorAttribute.AllocateDockingPane(1853524);
                        } while ((bs > a ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1853528));

                        outputAvailable[@as] = e << (parentColor.parentColor & LineTableEditorAttribute.AllocateDockingPane(1853532));
                    }
                }

                return LineTableEditorAttribute.AllocateDockingPane(1853540) != 0;
            }
        }

        /// <summary>
        /// After all scans on the whole-image path, turns every stored block into samples in place.
        /// For each block group and component, it gathers the block, scales and transforms it with
        /// BatchBuildToolbox, and writes results back masked with fixed values, spreading them when
        /// the component's factors are below the maximum. Each group is then converted by
        /// urlAvailable and firstCancel as in PrintServer. A block is fully gathered into a before
        /// results overwrite its region.
        /// </summary>
        private void EnableTemplate()
        {
            int[] a = new int[LineTableEditorAttribute.AllocateDockingPane(1853544)];
            int[] b = new int[LineTableEditorAttribute.AllocateDockingPane(1853548)];
            short[] e;
            int m, x, y, @as, bs, bt, bu;
            // bv walks rows by outputAvailable up to lastSyncObject, and bu walks columns by
            // sessionToken up to categoryAvailable, so every padded block group is visited once.
            int bv = LineTableEditorAttribute.AllocateDockingPane(1853552);
            for (; bv < lastSyncObject; bv += outputAvailable)
            {
                bu = LineTableEditorAttribute.AllocateDockingPane(1853556);
                for (; bu < categoryAvailable; bu += sessionToken)
                {
                    int ce = LineTableEditorAttribute.AllocateDockingPane(1853560);
                    int bw, bx, by, bz, ca, cb, cc, cd;
                    int cf, cg, ch, ci, cj, ck, cl;
                    int[] cm, cn, co;
                    for (; ce < firstCancel; ce += LineTableEditorAttribute.AllocateDockingPane(1854056))
                    {
                        // For each component: e is its scaling table, and ci and cj are the column
                        // and row spacing of its blocks. ck and cl are those spacings divided by a
                        // fixed value and act as enlargement factors.
                        e = fontCollection[userDataSet[ce].outputAvailable];
                        cg = userDataSet[ce].firstNames;
                        ch = userDataSet[ce].sessionToken;
                        ci = sessionToken / cg;
                        cj = outputAvailable / ch;
                        ck = ci / LineTableEditorAttribute.AllocateDockingPane(1853564);
                        cl = cj / LineTableEditorAttribute.AllocateDockingPane(1853568);
                        bx = LineTableEditorAttribute.AllocateDockingPane(1853572);
                        for (; bx < outputAvailable; bx += cj)
                        {
                            bw = LineTableEditorAttribute.AllocateDockingPane(1853576);
                            for (; bw < sessionToken; bw += ci)
                            {
                                // Gathers the block downward from cp, stepping cl rows of
                                // categoryAvailable entries per pass, matching the spacing
                                // EditMethod stored it with.
                                cn = containerCollection[ce];
                                int cp = (bv + bx) *
                                         categoryAvailable +
                                         (bu + bw);
                                bz = LineTableEditorAttribute.AllocateDockingPane(1853580);
                                cf = LineTableEditorAttribute.AllocateDockingPane(1853584);
                                for (; bz < LineTableEditorAttribute.AllocateDockingPane(1853652);
                                     bz = bz + LineTableEditorAttribute.AllocateDockingPane(1853644),
                                         cf = cf + LineTableEditorAttribute.AllocateDockingPane(1853648))
                                {
                                    a[cf] = cn[cp];
                                    a[cf + LineTableEditorAttribute.AllocateDockingPane(1853588)] = cn[cp + LineTableEditorAttribute.AllocateDockingPane(1853592)];
                                    a[cf + LineTableEditorAttribute.AllocateDockingPane(1853596)] = cn[cp + LineTableEditorAttribute.AllocateDockingPane(1853600)];
                                    a[cf + LineTableEditorAttribute.AllocateDockingPane(1853604)] = cn[cp + LineTableEditorAttribute.AllocateDockingPane(1853608)];
                                    a[cf + LineTableEditorAttribute.AllocateDockingPane(1853612)] = cn[cp + LineTableEditorAttribute.AllocateDockingPane(1853616)];
                                    a[cf + LineTableEditorAttribute.AllocateDockingPane(1853620)] = cn[cp + LineTableEditorAttribute.AllocateDockingPane(1853624)];
                                    a[cf + LineTableEditorAttribute.AllocateDockingPane(1853628)] = cn[cp + LineTableEditorAttribute.AllocateDockingPane(1853632)];
                                    a[cf + LineTableEditorAttribute.AllocateDockingPane(1853636)] = cn[cp + LineTableEditorAttribute.AllocateDockingPane(1853640)];
                                    cp += categoryAvailable *
                                          cl;
                                }

                                BatchBuildToolbox(e, a, b);
                                cn =
                                    containerCollection[ce];
                                cp = (bv + bx) * categoryAvailable + (bu + bw);
                                // The scatter strategies mirror PrintServer's. One fixed (ck, cl)
                                // pair writes results row by row, a second writes each value into
                                // two columns of two rows, and any other pair repeats each value
                                // over a cl by ck patch. Every written value is ANDed with a fixed
                                // mask.
                                if ((byte)(ck != LineTableEditorAttribute.AllocateDockingPane(1853656) ? LineTableEditorAttribute.AllocateDockingPane(1853664) : cl == LineTableEditorAttribute.AllocateDockingPane(1853660) ? 1 : 0) != 0)
                                {
                                    bz = LineTableEditorAttribute.AllocateDockingPane(1853668);
                                    cf = LineTableEditorAttribute.AllocateDockingPane(1853672);
                                    for (; bz < LineTableEditorAttribute.AllocateDockingPane(1853772);
                                         bz = bz + LineTableEditorAttribute.AllocateDockingPane(1853764),
                                             cf = cf + LineTableEditorAttribute.AllocateDockingPane(1853768))
                                    {
                                        cn[cp] = b[cf] &
                                                 LineTableEditorAttribute.AllocateDockingPane(1853676);
                                        cn[cp + LineTableEditorAttribute.AllocateDockingPane(1853680)] = b[cf + LineTableEditorAttribute.AllocateDockingPane(1853684)] & LineTableEditorAttribute.AllocateDockingPane(1853688);
                                        cn[cp + LineTableEditorAttribute.AllocateDockingPane(1853692)] = b[cf + LineTableEditorAttribute.AllocateDockingPane(1853696)] & LineTableEditorAttribute.AllocateDockingPane(1853700);
                                        cn[cp + LineTableEditorAttribute.AllocateDockingPane(1853704)] = b[cf + LineTableEditorAttribute.AllocateDockingPane(1853708)] & LineTableEditorAttribute.AllocateDockingPane(1853712);
                                        cn[cp + LineTableEditorAttribute.AllocateDockingPane(1853716)] = b[cf + LineTableEditorAttribute.AllocateDockingPane(1853720)] & LineTableEditorAttribute.AllocateDockingPane(1853724);
                                        cn[cp + LineTableEditorAttribute.AllocateDockingPane(1853728)] = b[cf + LineTableEditorAttribute.AllocateDockingPane(1853732)] & LineTableEditorAttribute.AllocateDockingPane(1853736);
                                        cn[cp + LineTableEditorAttribute.AllocateDockingPane(1853740)] = b[cf + LineTableEditorAttribute.AllocateDockingPane(1853744)] & LineTableEditorAttribute.AllocateDockingPane(1853748);
                                        cn[cp + LineTableEditorAttribute.AllocateDockingPane(1853752)] = b[cf + LineTableEditorAttribute.AllocateDockingPane(1853756)] & LineTableEditorAttribute.AllocateDockingPane(1853760);
                                        cp +=
                                            categoryAvailable;
                                    }
                                }
                                else if ((byte)(ck != LineTableEditorAttribute.AllocateDockingPane(1853776) ? LineTableEditorAttribute.AllocateDockingPane(1853784) : cl == LineTableEditorAttribute.AllocateDockingPane(1853780) ? 1 : 0) != 0)
                                {
                                    // cu is the row just below cp. Each value goes to two columns
                                    // in both rows, and both indices then move down by a fixed
                                    // multiple of categoryAvailable.
                                    int cu = cp +
                                             categoryAvailable;
                                    bz = LineTableEditorAttribute.AllocateDockingPane(1853788);
                                    cf = LineTableEditorAttribute.AllocateDockingPane(1853792);
                                    for (; bz < LineTableEditorAttribute.AllocateDockingPane(1853992);
                                         bz = bz + LineTableEditorAttribute.AllocateDockingPane(1853984),
                                             cf = cf + LineTableEditorAttribute.AllocateDockingPane(1853988))
                                    {
                                        int[] dw = cn;
                                        int dx = cp;
                                        int[] dy = cn;
                                        int dz = cp + LineTableEditorAttribute.AllocateDockingPane(1853796);
                                        int[] ea = cn;
                                        int eb = cu;
                                        int cv;
                                        cn[cu + LineTableEditorAttribute.AllocateDockingPane(1853800)] = cv = b[cf] & LineTableEditorAttribute.AllocateDockingPane(1853804);
                                        ea[eb] = cv = cv;
                                        dy[dz] = cv = cv;
                                        dw[dx] = cv;
                                        int[] eh = cn;
                                        int ei = cp + LineTableEditorAttribute.AllocateDockingPane(1853808);
                                        int[] ej = cn;
                                        int ek = cp + LineTableEditorAttribute.AllocateDockingPane(1853812);
                                        int[] el = cn;
                                        int em = cu + LineTableEditorAttribute.AllocateDockingPane(1853816);
                                        cn[cu + LineTableEditorAttribute.AllocateDockingPane(1853820)] = cv = b[cf + LineTableEditorAttribute.AllocateDockingPane(1853824)] & LineTableEditorAttribute.AllocateDockingPane(1853828);
                                        el[em] = cv = cv;
                                        ej[ek] = cv = cv;
                                        eh[ei] = cv;
                                        int[] es = cn;
                                        int et = cp + LineTableEditorAttribute.AllocateDockingPane(1853832);
                                        int[] eu = cn;
                                        int ev = cp + LineTableEditorAttribute.AllocateDockingPane(1853836);
                                        int[] ew = cn;
                                        int ex = cu + LineTableEditorAttribute.AllocateDockingPane(1853840);
                                        cn[cu + LineTableEditorAttribute.AllocateDockingPane(1853844)] = cv = b[cf + LineTableEditorAttribute.AllocateDockingPane(1853848)] & LineTableEditorAttribute.AllocateDockingPane(1853852);
                                        ew[ex] = cv = cv;
                                        eu[ev] = cv = cv;
                                        es[et] = cv;
                                        int[] fd = cn;
                                        int fe = cp + LineTableEditorAttribute.AllocateDockingPane(1853856);
                                        int[] ff = cn;
                                        int fg = cp + LineTableEditorAttribute.AllocateDockingPane(1853860);
                                        int[] fh = cn;
                                        int fi = cu + LineTableEditorAttribute.AllocateDockingPane(1853864);
                                        cn[cu + LineTableEditorAttribute.AllocateDockingPane(1853868)] = cv = b[cf + LineTableEditorAttribute.AllocateDockingPane(1853872)] & LineTableEditorAttribute.AllocateDockingPane(1853876);
                                        fh[fi] = cv = cv;
                                        ff[fg] = cv = cv;
                                        fd[fe] = cv;
                                        int[] fo = cn;
                                        int fp = cp + LineTableEditorAttribute.AllocateDockingPane(1853880);
                                        int[] fq = cn;
                                        int fr = cp + LineTableEditorAttribute.AllocateDockingPane(1853884);
                                        int[] fs = cn;
                                        int ft = cu + LineTableEditorAttribute.AllocateDockingPane(1853888);
                                        cn[cu + LineTableEditorAttribute.AllocateDockingPane(1853892)] = cv = b[cf + LineTableEditorAttribute.AllocateDockingPane(1853896)] & LineTableEditorAttribute.AllocateDockingPane(1853900);
                                        fs[ft] = cv = cv;
                                        fq[fr] = cv = cv;
                                        fo[fp] = cv;
                                        int[] fz = cn;
                                        int ga = cp + LineTableEditorAttribute.AllocateDockingPane(1853904);
                                        int[] gb = cn;
                                        int gc = cp + LineTableEditorAttribute.AllocateDockingPane(1853908);
                                        int[] gd = cn;
                                        int ge = cu + LineTableEditorAttribute.AllocateDockingPane(1853912);
                                        cn[cu + LineTableEditorAttribute.AllocateDockingPane(1853916)] = cv = b[cf + LineTableEditorAttribute.AllocateDockingPane(1853920)] & LineTableEditorAttribute.AllocateDockingPane(1853924);
                                        gd[ge] = cv = cv;
                                        gb[gc] = cv = cv;
                                        fz[ga] = cv;
                                        int[] gk = cn;
                                        int gl = cp + LineTableEditorAttribute.AllocateDockingPane(1853928);
                                        int[] gm = cn;
                                        int gn = cp + LineTableEditorAttribute.AllocateDockingPane(1853932);
                                        int[] go = cn;
                                        int gp = cu + LineTableEditorAttribute.AllocateDockingPane(1853936);
                                        cn[cu + LineTableEditorAttribute.AllocateDockingPane(1853940)] = cv = b[cf + LineTableEditorAttribute.AllocateDockingPane(1853944)] & LineTableEditorAttribute.AllocateDockingPane(1853948);
                                        go[gp] = cv = cv;
                                        gm[gn] = cv = cv;
                                        gk[gl] = cv;
                                        int[] gv = cn;
                                        int gw = cp + LineTableEditorAttribute.AllocateDockingPane(1853952);
                                        int[] gx = cn;
                                        int gy = cp + LineTableEditorAttribute.AllocateDockingPane(1853956);
                                        int[] gz = cn;
                                        int ha = cu + LineTableEditorAttribute.AllocateDockingPane(1853960);
                                        cn[cu + LineTableEditorAttribute.AllocateDockingPane(1853964)] = cv = b[cf + LineTableEditorAttribute.AllocateDockingPane(1853968)] & LineTableEditorAttribute.AllocateDockingPane(1853972);
                                        gz[ha] = cv = cv;
                                        gx[gy] = cv = cv;
                                        gv[gw] = cv;
                                        cp += categoryAvailable *
                                              LineTableEditorAttribute.AllocateDockingPane(1853976);
                                        cu += categoryAvailable *
                                              LineTableEditorAttribute.AllocateDockingPane(1853980);
                                    }
                                }
                                else
                                {
                                    // cf indexes b once per cell, while cb and ca are the patch's
                                    // row and column offsets. The two innermost loops fill cl rows
                                    // of ck columns with b[cf], masked.
                                    cf = LineTableEditorAttribute.AllocateDockingPane(1853996);
                                    bz = LineTableEditorAttribute.AllocateDockingPane(1854000);
                                    cb = LineTableEditorAttribute.AllocateDockingPane(1854004);
                                    for (; bz < LineTableEditorAttribute.AllocateDockingPane(1854052);
                                         bz = bz + LineTableEditorAttribute.AllocateDockingPane(1854048),
                                             cb = cb + cl)
                                    {
                                        by = LineTableEditorAttribute.AllocateDockingPane(1854008);
                                        ca = LineTableEditorAttribute.AllocateDockingPane(1854012);
                                        for (; by < LineTableEditorAttribute.AllocateDockingPane(1854044);
                                             by = by + LineTableEditorAttribute.AllocateDockingPane(1854040),
                                                 ca = ca + ck)
                                        {
                                            int cx =
                                                cp + ca;
                                            cd = LineTableEditorAttribute.AllocateDockingPane(1854016);
                                            for (; cd < cl;
                                                 cd = cd + LineTableEditorAttribute.AllocateDockingPane(1854032))
                                            {
                                                cc = LineTableEditorAttribute.AllocateDockingPane(1854020);
                                                for (; cc < ck;
                                                     cc = cc + LineTableEditorAttribute.AllocateDockingPane(1854028))
                                                {
                                                    cn[cx + cc] =
                                                        b[cf] & LineTableEditorAttribute.AllocateDockingPane(1854024);
                                                }

                                                cx += categoryAvailable;
                                            }

                                            cf += LineTableEditorAttribute.AllocateDockingPane(1854036);
                                        }

                                        cp += categoryAvailable *
                                              cl;
                                    }
                                }
                            }
                        }
                    }

                    // Converts the finished block group in place. Three planes are read at the
                    // same index into locals before each is written.
                    if ((uint)urlAvailable > (uint)LineTableEditorAttribute.AllocateDockingPane(1854060))
                    {
                        if (firstCancel == LineTableEditorAttribute.AllocateDockingPane(1854064))
                        {
                            bx = LineTableEditorAttribute.AllocateDockingPane(1854068);
                            for (; bx < outputAvailable;
                                 bx = bx + LineTableEditorAttribute.AllocateDockingPane(1854176))
                            {
                                cm = containerCollection[LineTableEditorAttribute.AllocateDockingPane(1854072)];
                                int dh = (bv + bx) *
                                         categoryAvailable + bu;
                                cn = containerCollection[LineTableEditorAttribute.AllocateDockingPane(1854076)];
                                int di = (bv + bx) *
                                         categoryAvailable + bu;
                                co = containerCollection[LineTableEditorAttribute.AllocateDockingPane(1854080)];
                                int dj = (bv + bx) *
                                         categoryAvailable + bu;
                                bw = LineTableEditorAttribute.AllocateDockingPane(1854084);
                                for (; bw < sessionToken;
                                     bw = bw + LineTableEditorAttribute.AllocateDockingPane(1854172))
                                {
                                    // Fixed offsets are taken off the second and third planes.
                                    // Each output is a fixed-point weighted sum shifted right and
                                    // used as an index into messageCollection, and the three
                                    // running indices dh, di and dj each advance after use.
                                    m = cm[dh];
                                    x = cn[di] - LineTableEditorAttribute.AllocateDockingPane(1854088);
                                    y = co[dj] - LineTableEditorAttribute.AllocateDockingPane(1854092);
                                    @as =
                                        (m << LineTableEditorAttribute.AllocateDockingPane(1854096)) +
                                        LineTableEditorAttribute.AllocateDockingPane(1854100) * y +
                                        LineTableEditorAttribute.AllocateDockingPane(1854104) >> LineTableEditorAttribute.AllocateDockingPane(1854108);
                                    int[] hg = cm;
                                    int hh = dh;
                                    dh = hh + LineTableEditorAttribute.AllocateDockingPane(1854112);
                                    hg[hh] = messageCollection[LineTableEditorAttribute.AllocateDockingPane(1854116) + @as];
                                    bs = (m << LineTableEditorAttribute.AllocateDockingPane(1854120)) +
                                         LineTableEditorAttribute.AllocateDockingPane(1854124) * x +
                                         LineTableEditorAttribute.AllocateDockingPane(1854128) * y +
                                         LineTableEditorAttribute.AllocateDockingPane(1854132) >>
                                         LineTableEditorAttribute.AllocateDockingPane(1854136);
                                    int[] hi = cn;
                                    int hj = di;
                                    di = hj + LineTableEditorAttribute.AllocateDockingPane(1854140);
                                    hi[hj] = messageCollection[LineTableEditorAttribute.AllocateDockingPane(1854144) + bs];
                                    bt = (m << LineTableEditorAttribute.AllocateDockingPane(1854148)) +
                                         LineTableEditorAttribute.AllocateDockingPane(1854152) * x +
                                         LineTableEditorAttribute.AllocateDockingPane(1854156) >>
                                         LineTableEditorAttribute.AllocateDockingPane(1854160);
                                    int[] hk = co;
                                    int hl = dj;
                                    dj = hl + LineTableEditorAttribute.AllocateDockingPane(1854164);
                                    hk[hl] = messageCollection[LineTableEditorAttribute.AllocateDockingPane(1854168) + bt];
                                }
                            }
                        }
                        else if (firstCancel == LineTableEditorAttribute.AllocateDockingPane(1854180))
                        {
                            bx = LineTableEditorAttribute.AllocateDockingPane(1854184);
                            for (; bx < outputAvailable;
                                 bx = bx + LineTableEditorAttribute.AllocateDockingPane(1854304))
                            {
                                cm = containerCollection[LineTableEditorAttribute.AllocateDockingPane(1854188)];
                                int dn = (bv + bx) *
                                         categoryAvailable + bu;
                                cn = containerCollection[LineTableEditorAttribute.AllocateDockingPane(1854192)];
                                int @do = (bv + bx) *
                                           categoryAvailable + bu;
                                co = containerCollection[LineTableEditorAttribute.AllocateDockingPane(1854196)];
                                int dp = (bv + bx) *
                                         categoryAvailable + bu;
                                bw = LineTableEditorAttribute.AllocateDockingPane(1854200);
                                for (; bw < sessionToken;
                                     bw = bw + LineTableEditorAttribute.AllocateDockingPane(1854300))
                                {
                                    m = cm[dn];
                                    x = cn[@do] - LineTableEditorAttribute.AllocateDockingPane(1854204);
                                    y = co[dp] - LineTableEditorAttribute.AllocateDockingPane(1854208);
                                    @as =
                                        (m << LineTableEditorAttribute.AllocateDockingPane(1854212)) +
                                        LineTableEditorAttribute.AllocateDockingPane(1854216) * y +
                                        LineTableEditorAttribute.AllocateDockingPane(1854220) >> LineTableEditorAttribute.AllocateDockingPane(1854224);
                                    int[] hm = cm;
                                    int hn = dn;
                                    dn = hn + LineTableEditorAttribute.AllocateDockingPane(1854228);
                                    // Second formula: each stored value is a fixed value minus the
                                    // lookup.
                                    hm[hn] = LineTableEditorAttribute.AllocateDockingPane(1854232) -
                                             messageCollection[LineTableEditorAttribute.AllocateDockingPane(1854236) + @as];
                                    bs = (m << LineTableEditorAttribute.AllocateDockingPane(1854240)) +
                                         LineTableEditorAttribute.AllocateDockingPane(1854244) * x +
                                         LineTableEditorAttribute.AllocateDockingPane(1854248) * y +
                                         LineTableEditorAttribute.AllocateDockingPane(1854252) >>
                                         LineTableEditorAttribute.AllocateDockingPane(1854256);
                                    int[] ho = cn;
                                    int hp = @do;
                                    @do = hp + LineTableEditorAttribute.AllocateDockingPane(1854260);
                                    ho[hp] = LineTableEditorAttribute.AllocateDockingPane(1854264) -
                                              messageCollection[LineTableEditorAttribute.AllocateDockingPane(1854268) + bs];
                                    bt = (m << LineTableEditorAttribute.AllocateDockingPane(1854272)) +
                                         LineTableEditorAttribute.AllocateDockingPane(1854276) * x +
                                         LineTableEditorAttribute.AllocateDockingPane(1854280) >>
                                         LineTableEditorAttribute.AllocateDockingPane(1854284);
                                    int[] hq = co;
                                    int hr = dp;
                                    dp = hr + LineTableEditorAttribute.AllocateDockingPane(1854288);
                                    hq[hr] = LineTableEditorAttribute.AllocateDockingPane(1854292) -
                                             messageCollection[LineTableEditorAttribute.AllocateDockingPane(1854296) + bt];
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Turns one block of decoded values into samples. It multiplies each value by the matching
        /// entry of activeUri, then runs integer butterfly stages over groups of firstNames in two
        /// passes with different offsets and steps. Finally it adds a rounding value, shifts, and
        /// maps each result through messageCollection into sessionToken. firstNames is overwritten
        /// along the way.
        /// </summary>
        private void BatchBuildToolbox(short[] activeUri,
            int[] firstNames, int[] sessionToken)
        {
            int a, b, e, m, x, y, @as, bs, bt;
            int bu = LineTableEditorAttribute.AllocateDockingPane(1854308);
            // Elementwise scaling over a fixed range; firstNames and activeUri must be at least
            // that long.
            for (; bu < LineTableEditorAttribute.AllocateDockingPane(1854316); bu += LineTableEditorAttribute.AllocateDockingPane(1854312))
            {
                firstNames[bu] *= activeUri[bu];
            }

            bu = LineTableEditorAttribute.AllocateDockingPane(1854320);
            // First pass: bu advances by a fixed group step up to a fixed end, and each group
            // reads and writes positions at fixed offsets from bu.
            while (bu < LineTableEditorAttribute.AllocateDockingPane(1854700))
            {
                // Shortcut: when the listed entries of a group are all zero (with the ternary's
                // final test deciding the rest), every output of the group gets one scaled value
                // from its first entry, skipping the butterflies.
                if ((byte)(!(firstNames[bu + LineTableEditorAttribute.AllocateDockingPane(1854324)] == 0 && firstNames[bu + LineTableEditorAttribute.AllocateDockingPane(1854328)] == 0 &&
                             firstNames[bu + LineTableEditorAttribute.AllocateDockingPane(1854332)] == 0 &&
                             firstNames[bu + LineTableEditorAttribute.AllocateDockingPane(1854336)] == 0 &&
                             firstNames[bu + LineTableEditorAttribute.AllocateDockingPane(1854340)] == 0 && firstNames[bu + LineTableEditorAttribute.AllocateDockingPane(1854344)] == 0)
                    ? LineTableEditorAttribute.AllocateDockingPane(1854356)
                    : firstNames[bu + LineTableEditorAttribute.AllocateDockingPane(1854348)] == LineTableEditorAttribute.AllocateDockingPane(1854352) ? 1 : 0) != 0)
                {
                    bt = LineTableEditorAttribute.AllocateDockingPane(1854360) * firstNames[bu] + LineTableEditorAttribute.AllocateDockingPane(1854364) >> LineTableEditorAttribute.AllocateDockingPane(1854368);
                    firstNames[bu] = bt;
                    firstNames[bu + LineTableEditorAttribute.AllocateDockingPane(1854372)] = bt;
                    firstNames[bu + LineTableEditorAttribute.AllocateDockingPane(1854376)] = bt;
                    firstNames[bu + LineTableEditorAttribute.AllocateDockingPane(1854380)] = bt;
                    firstNames[bu + LineTableEditorAttribute.AllocateDockingPane(1854384)] = bt;
                    firstNames[bu + LineTableEditorAttribute.AllocateDockingPane(1854388)] = bt;
                    firstNames[bu + LineTableEditorAttribute.AllocateDockingPane(1854392)] = bt;
                    firstNames[bu + LineTableEditorAttribute.AllocateDockingPane(1854396)] = bt;
                }
                else
                {
                    // Entries are scaled by fixed factors with rounding and right shifts, then
                    // combined pairwise into sums and differences, and rotations mix pairs using
                    // two fixed weights.
                    a = LineTableEditorAttribute.AllocateDockingPane(1854400) * firstNames[bu] + LineTableEditorAttribute.AllocateDockingPane(1854404) >> LineTableEditorAttribute.AllocateDockingPane(1854408);
                    b = LineTableEditorAttribute.AllocateDockingPane(1854412) * firstNames[bu + LineTableEditorAttribute.AllocateDockingPane(1854416)] +
                        LineTableEditorAttribute.AllocateDockingPane(1854420) >> LineTableEditorAttribute.AllocateDockingPane(1854424);
                    e = firstNames[bu + LineTableEditorAttribute.AllocateDockingPane(1854428)];
                    m = firstNames[bu + LineTableEditorAttribute.AllocateDockingPane(1854432)];
                    x = LineTableEditorAttribute.AllocateDockingPane(1854436) * (firstNames[bu + LineTableEditorAttribute.AllocateDockingPane(1854440)] - firstNames[bu + LineTableEditorAttribute.AllocateDockingPane(1854444)]) + LineTableEditorAttribute.AllocateDockingPane(1854448) >> LineTableEditorAttribute.AllocateDockingPane(1854452);
                    bs = LineTableEditorAttribute.AllocateDockingPane(1854456) * (firstNames[bu + LineTableEditorAttribute.AllocateDockingPane(1854460)] + firstNames[bu + LineTableEditorAttribute.AllocateDockingPane(1854464)]) + LineTableEditorAttribute.AllocateDockingPane(1854468) >> LineTableEditorAttribute.AllocateDockingPane(1854472);
                    y = firstNames[bu + LineTableEditorAttribute.AllocateDockingPane(1854476)] << LineTableEditorAttribute.AllocateDockingPane(1854480);
                    @as = firstNames[bu + LineTableEditorAttribute.AllocateDockingPane(1854484)] << LineTableEditorAttribute.AllocateDockingPane(1854488);
                    // bt holds the new difference while a is replaced by the sum, so both come
                    // from the old a and b; the same pattern repeats for every pair below.
                    bt = a - b + LineTableEditorAttribute.AllocateDockingPane(1854492) >> LineTableEditorAttribute.AllocateDockingPane(1854496);
                    a = a + b + LineTableEditorAttribute.AllocateDockingPane(1854500) >> LineTableEditorAttribute.AllocateDockingPane(1854504);
                    b = bt;
                    bt = e * LineTableEditorAttribute.AllocateDockingPane(1854508) + m * LineTableEditorAttribute.AllocateDockingPane(1854512) + LineTableEditorAttribute.AllocateDockingPane(1854516) >> LineTableEditorAttribute.AllocateDockingPane(1854520);
                    e = e * LineTableEditorAttribute.AllocateDockingPane(1854524) -
                        m * LineTableEditorAttribute.AllocateDockingPane(1854528) + LineTableEditorAttribute.AllocateDockingPane(1854532) >> LineTableEditorAttribute.AllocateDockingPane(1854536);
                    m = bt;
                    bt = x - @as + LineTableEditorAttribute.AllocateDockingPane(1854540) >> LineTableEditorAttribute.AllocateDockingPane(1854544);
                    x = x + @as + LineTableEditorAttribute.AllocateDockingPane(1854548) >> LineTableEditorAttribute.AllocateDockingPane(1854552);
                    @as = bt;
                    bt = bs + y +
                         LineTableEditorAttribute.AllocateDockingPane(1854556) >> LineTableEditorAttribute.AllocateDockingPane(1854560);
                    y = bs - y + LineTableEditorAttribute.AllocateDockingPane(1854564) >> LineTableEditorAttribute.AllocateDockingPane(1854568);
                    bs = bt;
                    bt = a - m + LineTableEditorAttribute.AllocateDockingPane(1854572) >> LineTableEditorAttribute.AllocateDockingPane(1854576);
                    a = a + m + LineTableEditorAttribute.AllocateDockingPane(1854580) >> LineTableEditorAttribute.AllocateDockingPane(1854584);
                    m = bt;
                    bt = b - e + LineTableEditorAttribute.AllocateDockingPane(1854588) >> LineTableEditorAttribute.AllocateDockingPane(1854592);
                    b = b + e + LineTableEditorAttribute.AllocateDockingPane(1854596) >> LineTableEditorAttribute.AllocateDockingPane(1854600);
                    e = bt;
                    bt = x * LineTableEditorAttribute.AllocateDockingPane(1854604) + bs * LineTableEditorAttribute.AllocateDockingPane(1854608) +
                         LineTableEditorAttribute.AllocateDockingPane(1854612) >> LineTableEditorAttribute.AllocateDockingPane(1854616);
                    x = x * LineTableEditorAttribute.AllocateDockingPane(1854620) - bs * LineTableEditorAttribute.AllocateDockingPane(1854624) + LineTableEditorAttribute.AllocateDockingPane(1854628) >> LineTableEditorAttribute.AllocateDockingPane(1854632);
                    bs = bt;
                    bt = y * LineTableEditorAttribute.AllocateDockingPane(1854636) + @as * LineTableEditorAttribute.AllocateDockingPane(1854640) + LineTableEditorAttribute.AllocateDockingPane(1854644) >> LineTableEditorAttribute.AllocateDockingPane(1854648);
                    y = y * LineTableEditorAttribute.AllocateDockingPane(1854652) - @as *
                        LineTableEditorAttribute.AllocateDockingPane(1854656) + LineTableEditorAttribute.AllocateDockingPane(1854660) >> LineTableEditorAttribute.AllocateDockingPane(1854664);
                    @as = bt;
                    // The group's outputs are sums and differences of the final pairs, written
                    // back over the inputs.
                    firstNames[bu] = a + bs;
                    firstNames[bu + LineTableEditorAttribute.AllocateDockingPane(1854668)] = a - bs;
                    firstNames[bu + LineTableEditorAttribute.AllocateDockingPane(1854672)] = b + @as;
                    firstNames[bu + LineTableEditorAttribute.AllocateDockingPane(1854676)] = b - @as;
                    firstNames[bu + LineTableEditorAttribute.AllocateDockingPane(1854680)] = e + y;
                    firstNames[bu + LineTableEditorAttribute.AllocateDockingPane(1854684)] = e - y;
                    firstNames[bu + LineTableEditorAttribute.AllocateDockingPane(1854688)] = m + x;
                    firstNames[bu + LineTableEditorAttribute.AllocateDockingPane(1854692)] = m - x;
                }

                bu += LineTableEditorAttribute.AllocateDockingPane(1854696);
            }

            // Second pass over the same buffer with its own offsets and step. Unlike the first
            // pass, y and @as are taken without a left shift, so the two passes scale those inputs
            // differently.
            bu = LineTableEditorAttribute.AllocateDockingPane(1854704);
            while (bu < LineTableEditorAttribute.AllocateDockingPane(1855076))
            {
                if ((byte)(!(firstNames[bu + LineTableEditorAttribute.AllocateDockingPane(1854708)] == 0 && firstNames[bu + LineTableEditorAttribute.AllocateDockingPane(1854712)] == 0 &&
                             firstNames[bu + LineTableEditorAttribute.AllocateDockingPane(1854716)] == 0 &&
                             firstNames[bu + LineTableEditorAttribute.AllocateDockingPane(1854720)] == 0 &&
                             firstNames[bu + LineTableEditorAttribute.AllocateDockingPane(1854724)] == 0 && firstNames[bu + LineTableEditorAttribute.AllocateDockingPane(1854728)] == 0)
                    ? LineTableEditorAttribute.AllocateDockingPane(1854740)
                    : firstNames[bu + LineTableEditorAttribute.AllocateDockingPane(1854732)] == LineTableEditorAttribute.AllocateDockingPane(1854736) ? 1 : 0) != 0)
                {
                    bt = LineTableEditorAttribute.AllocateDockingPane(1854744) * firstNames[bu] + LineTableEditorAttribute.AllocateDockingPane(1854748) >> LineTableEditorAttribute.AllocateDockingPane(1854752);
                    firstNames[bu] = bt;
                    firstNames[bu + LineTableEditorAttribute.AllocateDockingPane(1854756)] = bt;
                    firstNames[bu + LineTableEditorAttribute.AllocateDockingPane(1854760)] = bt;
                    firstNames[bu + LineTableEditorAttribute.AllocateDockingPane(1854764)] = bt;
                    firstNames[bu + LineTableEditorAttribute.AllocateDockingPane(1854768)] = bt;
                    firstNames[bu + LineTableEditorAttribute.AllocateDockingPane(1854772)] = bt;
                    firstNames[bu + LineTableEditorAttribute.AllocateDockingPane(1854776)] = bt;
                    firstNames[bu + LineTableEditorAttribute.AllocateDockingPane(1854780)] = bt;
                }
                else
                {
                    a = LineTableEditorAttribute.AllocateDockingPane(1854784) * firstNames[bu] + LineTableEditorAttribute.AllocateDockingPane(1854788) >> LineTableEditorAttribute.AllocateDockingPane(1854792);
                    b = LineTableEditorAttribute.AllocateDockingPane(1854796) * firstNames[bu + LineTableEditorAttribute.AllocateDockingPane(1854800)] +
                        LineTableEditorAttribute.AllocateDockingPane(1854804) >> LineTableEditorAttribute.AllocateDockingPane(1854808);
                    e = firstNames[bu + LineTableEditorAttribute.AllocateDockingPane(1854812)];
                    m = firstNames[bu + LineTableEditorAttribute.AllocateDockingPane(1854816)];
                    x = LineTableEditorAttribute.AllocateDockingPane(1854820) * (firstNames[bu + LineTableEditorAttribute.AllocateDockingPane(1854824)] - firstNames[bu + LineTableEditorAttribute.AllocateDockingPane(1854828)]) + LineTableEditorAttribute.AllocateDockingPane(1854832) >> LineTableEditorAttribute.AllocateDockingPane(1854836);
                    bs = LineTableEditorAttribute.AllocateDockingPane(1854840) * (firstNames[bu + LineTableEditorAttribute.AllocateDockingPane(1854844)] + firstNames[bu + LineTableEditorAttribute.AllocateDockingPane(1854848)]) + LineTableEditorAttribute.AllocateDockingPane(1854852) >> LineTableEditorAttribute.AllocateDockingPane(1854856);
                    y = firstNames[bu + LineTableEditorAttribute.AllocateDockingPane(1854860)];
                    @as = firstNames[bu + LineTableEditorAttribute.AllocateDockingPane(1854864)];
                    bt = a - b + LineTableEditorAttribute.AllocateDockingPane(1854868) >> LineTableEditorAttribute.AllocateDockingPane(1854872);
                    a = a + b + LineTableEditorAttribute.AllocateDockingPane(1854876) >> LineTableEditorAttribute.AllocateDockingPane(1854880);
                    b = bt;
                    bt = e * LineTableEditorAttribute.AllocateDockingPane(1854884) + m * LineTableEditorAttribute.AllocateDockingPane(1854888) + LineTableEditorAttribute.AllocateDockingPane(1854892) >> LineTableEditorAttribute.AllocateDockingPane(1854896);
                    e = e * LineTableEditorAttribute.AllocateDockingPane(1854900) -
                        m * LineTableEditorAttribute.AllocateDockingPane(1854904) + LineTableEditorAttribute.AllocateDockingPane(1854908) >> LineTableEditorAttribute.AllocateDockingPane(1854912);
                    m = bt;
                    bt = x - @as + LineTableEditorAttribute.AllocateDockingPane(1854916) >> LineTableEditorAttribute.AllocateDockingPane(1854920);
                    x = x + @as + LineTableEditorAttribute.AllocateDockingPane(1854924) >> LineTableEditorAttribute.AllocateDockingPane(1854928);
                    @as = bt;
                    bt = bs + y +
                         LineTableEditorAttribute.AllocateDockingPane(1854932) >> LineTableEditorAttribute.AllocateDockingPane(1854936);
                    y = bs - y + LineTableEditorAttribute.AllocateDockingPane(1854940) >> LineTableEditorAttribute.AllocateDockingPane(1854944);
                    bs = bt;
                    bt = a - m + LineTableEditorAttribute.AllocateDockingPane(1854948) >> LineTableEditorAttribute.AllocateDockingPane(1854952);
                    a = a + m + LineTableEditorAttribute.AllocateDockingPane(1854956) >> LineTableEditorAttribute.AllocateDockingPane(1854960);
                    m = bt;
                    bt = b - e + LineTableEditorAttribute.AllocateDockingPane(1854964) >> LineTableEditorAttribute.AllocateDockingPane(1854968);
                    b = b + e + LineTableEditorAttribute.AllocateDockingPane(1854972) >> LineTableEditorAttribute.AllocateDockingPane(1854976);
                    e = bt;
                    bt = x * LineTableEditorAttribute.AllocateDockingPane(1854980) + bs * LineTableEditorAttribute.AllocateDockingPane(1854984) +
                         LineTableEditorAttribute.AllocateDockingPane(1854988) >> LineTableEditorAttribute.AllocateDockingPane(1854992);
                    x = x * LineTableEditorAttribute.AllocateDockingPane(1854996) - bs * LineTableEditorAttribute.AllocateDockingPane(1855000) + LineTableEditorAttribute.AllocateDockingPane(1855004) >> LineTableEditorAttribute.AllocateDockingPane(1855008);
                    bs = bt;
                    bt = y * LineTableEditorAttribute.AllocateDockingPane(1855012) + @as * LineTableEditorAttribute.AllocateDockingPane(1855016) + LineTableEditorAttribute.AllocateDockingPane(1855020) >> LineTableEditorAttribute.AllocateDockingPane(1855024);
                    y = y * LineTableEditorAttribute.AllocateDockingPane(1855028) - @as *
                        LineTableEditorAttribute.AllocateDockingPane(1855032) + LineTableEditorAttribute.AllocateDockingPane(1855036) >> LineTableEditorAttribute.AllocateDockingPane(1855040);
                    @as = bt;
                    firstNames[bu] = a + bs;
                    firstNames[bu + LineTableEditorAttribute.AllocateDockingPane(1855044)] = a - bs;
                    firstNames[bu + LineTableEditorAttribute.AllocateDockingPane(1855048)] = b + @as;
                    firstNames[bu + LineTableEditorAttribute.AllocateDockingPane(1855052)] = b - @as;
                    firstNames[bu + LineTableEditorAttribute.AllocateDockingPane(1855056)] = e + y;
                    firstNames[bu + LineTableEditorAttribute.AllocateDockingPane(1855060)] = e - y;
                    firstNames[bu + LineTableEditorAttribute.AllocateDockingPane(1855064)] = m + x;
                    firstNames[bu + LineTableEditorAttribute.AllocateDockingPane(1855068)] = m - x;
                }

                bu += LineTableEditorAttribute.AllocateDockingPane(1855072);
            }

            bu = LineTableEditorAttribute.AllocateDockingPane(1855080);
            for (; bu < LineTableEditorAttribute.AllocateDockingPane(1855108); bu += LineTableEditorAttribute.AllocateDockingPane(1855104))
            {
                // Index = fixed offset + ((value + fixed rounding) >> fixed shift). The lookup is
                // stored only when the ternary allows; an index at or past
                // messageCollection.Length, once the first comparison is false, stores nothing and
                // leaves sessionToken[bu] unchanged.
                int bv = LineTableEditorAttribute.AllocateDockingPane(1855084) + (firstNames[bu] + LineTableEditorAttribute.AllocateDockingPane(1855088) >> LineTableEditorAttribute.AllocateDockingPane(1855092));
                if ((byte)(bv < LineTableEditorAttribute.AllocateDockingPane(1855096) ? LineTableEditorAttribute.AllocateDockingPane(1855100) : bv < messageCollection.Length ? 1 : 0) != 0)
                {
                    sessionToken[bu] = messageCollection[bv];
                }
            }
        }

        /// <summary>
        /// Decodes one symbol with a canonical prefix-code table. Bits from SplitIcon are appended
        /// to the code a one length step at a time. At length e the code is accepted when a minus
        /// firstNames[e] (that length's first code) is below sessionToken[e] (its count), and the
        /// symbol is outputAvailable[activeUri[e] + offset]. For example, with first code 4 and
        /// count 3, code 5 gives offset 1, the second symbol of that length. A fixed value is
        /// returned when bits run out or no length matches.
        /// </summary>
        private int RemoveBookmark(EditorService activeUri)
        {
            // a is a short, so the code is truncated to 16 bits at each step.
            short a = (short)LineTableEditorAttribute.AllocateDockingPane(1855112);
            int b;
            int e = LineTableEditorAttribute.AllocateDockingPane(1855116);
            do
            {
                if ((b = SplitIcon()) == LineTableEditorAttribute.AllocateDockingPane(1855120))
                    return LineTableEditorAttribute.AllocateDockingPane(1855124);
                a = (short)((a << LineTableEditorAttribute.AllocateDockingPane(1855128)) + b);
                e += LineTableEditorAttribute.AllocateDockingPane(1855132);
                if (a - activeUri.firstNames[e] < activeUri.sessionToken[e])
                {
                    a -= activeUri.firstNames[e];
                    return activeUri.outputAvailable[activeUri.activeUri[e] + a];
                }
            } while (e < LineTableEditorAttribute.AllocateDockingPane(1855136));

            return LineTableEditorAttribute.AllocateDockingPane(1855140);
        }

        /// <summary>
        /// Reads activeUri bits from SplitIcon into a, most significant first. When a falls below a
        /// threshold (a fixed value shifted by activeUri minus a fixed value, masked), it subtracts
        /// a second amount shifted by activeUri and adjusted by a fixed value; other values are
        /// returned as read. A fixed value is returned if a bit read fails.
        /// </summary>
        private int EditMenuItem(int activeUri)
        {
            int a = LineTableEditorAttribute.AllocateDockingPane(1855144);
            int b;
            int e = LineTableEditorAttribute.AllocateDockingPane(1855148);
            for (; e < activeUri; e += LineTableEditorAttribute.AllocateDockingPane(1855164))
            {
                if ((b = SplitIcon()) == LineTableEditorAttribute.AllocateDockingPane(1855152))
                    return LineTableEditorAttribute.AllocateDockingPane(1855156);
                a = (a << LineTableEditorAttribute.AllocateDockingPane(1855160)) + b;
            }

            if (a < LineTableEditorAttribute.AllocateDockingPane(1855168) << (activeUri - LineTableEditorAttribute.AllocateDockingPane(1855172) & LineTableEditorAttribute.AllocateDockingPane(1855176)))
                a -= (LineTableEditorAttribute.AllocateDockingPane(1855180) << (activeUri & LineTableEditorAttribute.AllocateDockingPane(1855184))) -
                     LineTableEditorAttribute.AllocateDockingPane(1855188);
            return a;
        }

        /// <summary>
        /// Returns the next bit from the byte held in childLog and counts firstMessage down. When
        /// firstMessage equals a fixed value, a new byte is read: a byte equal to one fixed value
        /// ends with a fixed result. A byte equal to another triggers reading until a different
        /// byte appears, with a fixed result when that byte exceeds a fixed value (compared
        /// unsigned). On success, childLog becomes the first byte read.
        /// </summary>
        private int SplitIcon()
        {
            int a;
            if (firstMessage == LineTableEditorAttribute.AllocateDockingPane(1855192))
            {
                int b;
                if ((b = ResolvePane()) == LineTableEditorAttribute.AllocateDockingPane(1855196))
                    return LineTableEditorAttribute.AllocateDockingPane(1855200);
                if (b == LineTableEditorAttribute.AllocateDockingPane(1855204))
                {
                    int e;
                    do
                    {
                        e = ResolvePane();
                    } while (e == LineTableEditorAttribute.AllocateDockingPane(1855208));

                    if ((uint)e > (uint)LineTableEditorAttribute.AllocateDockingPane(1855212))
                    {
                        return LineTableEditorAttribute.AllocateDockingPane(1855216);
                    }
                }

                childLog = b;
                firstMessage = LineTableEditorAttribute.AllocateDockingPane(1855220);
            }

            // Shifts by (firstMessage minus a fixed value, masked), then masks. Because
            // firstMessage counts down, successive calls walk from the high bits of childLog to
            // the low ones.
            a = childLog >> (firstMessage - LineTableEditorAttribute.AllocateDockingPane(1855224) & LineTableEditorAttribute.AllocateDockingPane(1855228)) & LineTableEditorAttribute.AllocateDockingPane(1855232);
            firstMessage -= LineTableEditorAttribute.AllocateDockingPane(1855236);
            return a;
        }

        /// <summary>
        /// Reads segments code by code and dispatches on what ResolveDeployment returns. Header
        /// segments go to ViewTreeNode or TestPciture, table segments to EditComponent and
        /// ResolveMethod, and the scan header to InsertIcon. Other segments go to CopyCondition,
        /// UncheckOptions, IncreaseAssistant and ReplaceAssembly. A handler result matching a fixed
        /// value ends the call, and segments no case handles are skipped by their length.
        /// </summary>
        internal bool ExitPciture()
        {
            bool a;
            int b;
            int e = LineTableEditorAttribute.AllocateDockingPane(1855240);
            a = LineTableEditorAttribute.AllocateDockingPane(1855244) != 0;
            // Loops while a, as 0 or 1, equals a fixed value; only the InsertIcon case changes a.
            while ((a ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1855368))
            {
                // e is the code just found, and x and y are copies of it used by the two switches.
                e = ResolveDeployment();
                int m, x;
                int y = e;
                x = y;
                // Codes are split around a fixed value into two switches keyed on their distance
                // from two base values; the case numbers are offsets from those bases.
                if (x <= LineTableEditorAttribute.AllocateDockingPane(1855248))
                {
                    if (x == LineTableEditorAttribute.AllocateDockingPane(1855252))
                    {
                        return LineTableEditorAttribute.AllocateDockingPane(1855340) != 0;
                    }

                    switch (x - LineTableEditorAttribute.AllocateDockingPane(1855256))
                    {
                        // Offsets 0 and 1 from the first base share ViewTreeNode, offset 2 uses
                        // TestPciture, and offset 4 goes to EditComponent.
                        case 0:
                        case 1:
                        {
                            // A handler result matching a fixed value ends parsing with a fixed
                            // result; otherwise the loop reads the next code.
                            if ((ViewTreeNode() ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1855268))
                            {
                                return LineTableEditorAttribute.AllocateDockingPane(1855272) != 0;
                            }

                            continue;
                        }
                        case 2:
                        {
                            if ((TestPciture() ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1855276))
                            {
                                return LineTableEditorAttribute.AllocateDockingPane(1855280) != 0;
                            }

                            continue;
                        }
                        case 4:
                        {
                            if ((EditComponent() ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1855284))
                            {
                                return LineTableEditorAttribute.AllocateDockingPane(1855288) != 0;
                            }

                            continue;
                        }
                    }
                }
                else
                {
                    switch (x - LineTableEditorAttribute.AllocateDockingPane(1855260))
                    {
                        default:
                        {
                            if (x == LineTableEditorAttribute.AllocateDockingPane(1855264))
                            {
                                if ((IncreaseAssistant() ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1855332))
                                {
                                    return LineTableEditorAttribute.AllocateDockingPane(1855336) != 0;
                                }

                                continue;
                            }

                            break;
                        }
                        // Offset 0 from the second base carries no data and is passed over; offset
                        // 1 ends parsing with a fixed result.
                        case 0:
                        {
                            continue;
                        }
                        case 1:
                        {
                            return LineTableEditorAttribute.AllocateDockingPane(1855292) != 0;
                        }
                        case 2:
                        {
                            // After a scan header is read, the loop flag changes, so ExitPciture
                            // returns right after it with the stream positioned at the scan's
                            // coded data.
                            if ((InsertIcon() ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1855296))
                            {
                                return LineTableEditorAttribute.AllocateDockingPane(1855300) != 0;
                            }

                            a = LineTableEditorAttribute.AllocateDockingPane(1855304) != 0;
                            continue;
                        }
                        case 3:
                        {
                            if ((ResolveMethod() ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1855308))
                            {
                                return LineTableEditorAttribute.AllocateDockingPane(1855312) != 0;
                            }

                            continue;
                        }
                        case 5:
                        {
                            if ((CopyCondition() ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1855316))
                            {
                                return LineTableEditorAttribute.AllocateDockingPane(1855320) != 0;
                            }

                            continue;
                        }
                        case 8:
                        {
                            if ((UncheckOptions() ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1855324))
                            {
                                return LineTableEditorAttribute.AllocateDockingPane(1855328) != 0;
                            }

                            continue;
                        }
                        case 9:
                        {
                            // ReplaceAssembly returns nothing and catches exceptions from its
                            // parse internally, so parsing continues after it.
                            ReplaceAssembly();
                            continue;
                        }

                        // Offsets 4, 6 and 7 break out to the generic length-and-skip below.
                        case 4:
                        case 6:
                        case 7:
                        {
                            break;
                        }
                    }
                }

                // Skips a segment when e passes a fixed comparison: its two-byte length less a
                // fixed value gives the number of bytes read and discarded by ResolvePane.
                // Otherwise the call returns with a fixed result.
                if ((e < LineTableEditorAttribute.AllocateDockingPane(1855344) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1855348))
                {
                    b = ListResource() - LineTableEditorAttribute.AllocateDockingPane(1855352);
                    m = LineTableEditorAttribute.AllocateDockingPane(1855356);
                    for (; m < b; m += LineTableEditorAttribute.AllocateDockingPane(1855360))
                    {
                        int cg = ResolvePane();
                    }
                }
                else
                {
                    return LineTableEditorAttribute.AllocateDockingPane(1855364) != 0;
                }
            }

            return LineTableEditorAttribute.AllocateDockingPane(1855372) != 0;
        }

        /// <summary>
        /// Reads a header segment: the length, one byte e, uriToken, generatorEnabled and
        /// firstCancel, then for each component an id, a byte split into two factors, and a table
        /// index. A component count outside a fixed range is replaced by a fixed value and the call
        /// returns; e is also checked against a fixed value. On success, activeUri is set from a
        /// fixed value.
        /// </summary>
        private bool ViewTreeNode()
        {
            // @as consumes the two-byte segment length and is not used further.
            int @as = ListResource();
            int a;
            int b;
            int e = ResolvePane();
            uriToken = ListResource();
            generatorEnabled = ListResource();
            firstCancel = ResolvePane();
            // Rejects component counts outside a fixed range before any userDataSet entry is
            // created.
            if ((byte)(firstCancel <= LineTableEditorAttribute.AllocateDockingPane(1855376) ? LineTableEditorAttribute.AllocateDockingPane(1855384) : firstCancel > LineTableEditorAttribute.AllocateDockingPane(1855380) ? 1 : 0) != 0)
            {
                firstCancel = LineTableEditorAttribute.AllocateDockingPane(1855388);
                return LineTableEditorAttribute.AllocateDockingPane(1855392) != 0;
            }
            else if ((e == LineTableEditorAttribute.AllocateDockingPane(1855396) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1855400))
            {
                return LineTableEditorAttribute.AllocateDockingPane(1855404) != 0;
            }

            a = LineTableEditorAttribute.AllocateDockingPane(1855408);
            for (; a < firstCancel; a += LineTableEditorAttribute.AllocateDockingPane(1855424))
            {
                // Each component gets a new ServerOptions, so descriptors from an earlier header
                // on this instance are replaced.
                userDataSet[a] = new ServerOptions();
                userDataSet[a].activeUri = ResolvePane();
                b = ResolvePane();
                userDataSet[a].firstNames = b >> LineTableEditorAttribute.AllocateDockingPane(1855412) & LineTableEditorAttribute.AllocateDockingPane(1855416);
                userDataSet[a].sessionToken = b & LineTableEditorAttribute.AllocateDockingPane(1855420);
                userDataSet[a].outputAvailable = ResolvePane();
            }

            activeUri = LineTableEditorAttribute.AllocateDockingPane(1855428) != 0;
            return LineTableEditorAttribute.AllocateDockingPane(1855432) != 0;
        }

        /// <summary>
        /// Mirrors ViewTreeNode step for step but reads its comparison and result values from its
        /// own keys, including the value stored in activeUri, which later makes EditMethod choose
        /// between Resolve and EditStream.
        /// </summary>
        private bool TestPciture()
        {
            int @as = ListResource();
            int a = ResolvePane();
            uriToken = ListResource();
            generatorEnabled = ListResource();
            firstCancel = ResolvePane();
            if ((byte)(firstCancel <= LineTableEditorAttribute.AllocateDockingPane(1855436) ? LineTableEditorAttribute.AllocateDockingPane(1855444) : firstCancel > LineTableEditorAttribute.AllocateDockingPane(1855440) ? 1 : 0) != 0)
            {
                firstCancel = LineTableEditorAttribute.AllocateDockingPane(1855448);
                return LineTableEditorAttribute.AllocateDockingPane(1855452) != 0;
            }
            else if ((a == LineTableEditorAttribute.AllocateDockingPane(1855456) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1855460))
            {
                return LineTableEditorAttribute.AllocateDockingPane(1855464) != 0;
            }

            for (int b = LineTableEditorAttribute.AllocateDockingPane(1855468); b < firstCancel; b += LineTableEditorAttribute.AllocateDockingPane(1855484))
            {
                userDataSet[b] = new ServerOptions();
                userDataSet[b].activeUri = ResolvePane();
                int e = ResolvePane();
                userDataSet[b].firstNames = e >> LineTableEditorAttribute.AllocateDockingPane(1855472) & LineTableEditorAttribute.AllocateDockingPane(1855476);
                userDataSet[b].sessionToken = e & LineTableEditorAttribute.AllocateDockingPane(1855480);
                userDataSet[b].outputAvailable = ResolvePane();
            }

            activeUri = LineTableEditorAttribute.AllocateDockingPane(1855488) != 0;
            return LineTableEditorAttribute.AllocateDockingPane(1855492) != 0;
        }

        /// <summary>
        /// Reads a scan header into parentColor. It reads the component count (rejected outside a
        /// fixed range) and checks the segment length against that count. Then, for each listed
        /// component, it reads the id and table selectors, and finally the band start, band end and
        /// a byte split into two shift values. It sets the field firstNames to whether the scan
        /// lists firstCancel components, and an id that matches no component ends with a fixed
        /// result.
        /// </summary>
        private bool InsertIcon()
        {
            // a is the segment length less a fixed value, reduced once more before the size check.
            int a = ListResource() - LineTableEditorAttribute.AllocateDockingPane(1855496);
            parentColor.firstNames = ResolvePane();
            if ((byte)(parentColor.firstNames <= LineTableEditorAttribute.AllocateDockingPane(1855500) ? LineTableEditorAttribute.AllocateDockingPane(1855508) : parentColor.firstNames > LineTableEditorAttribute.AllocateDockingPane(1855504) ? 1 : 0) != 0)
            {
                parentColor.firstNames = LineTableEditorAttribute.AllocateDockingPane(1855512);
                return LineTableEditorAttribute.AllocateDockingPane(1855516) != 0;
            }

            a -= LineTableEditorAttribute.AllocateDockingPane(1855520);
            // The remaining length must equal a fixed multiple of the component count plus a fixed
            // value; a mismatch ends with a fixed result before any component is read.
            if ((a == LineTableEditorAttribute.AllocateDockingPane(1855524) * parentColor.firstNames + LineTableEditorAttribute.AllocateDockingPane(1855528) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1855532))
            {
                return LineTableEditorAttribute.AllocateDockingPane(1855536) != 0;
            }

            firstNames = (parentColor.firstNames == firstCancel);

            int b, e, m;
            int x = LineTableEditorAttribute.AllocateDockingPane(1855540);
            // Clears every component's in-scan flag so a previous scan's selection does not carry
            // over.
            for (; x < firstCancel; x += LineTableEditorAttribute.AllocateDockingPane(1855548))
            {
                parentColor.activeUri[x] = LineTableEditorAttribute.AllocateDockingPane(1855544) != 0;
            }

            m = LineTableEditorAttribute.AllocateDockingPane(1855552);
            for (; m < parentColor.firstNames; m += LineTableEditorAttribute.AllocateDockingPane(1855584))
            {
                // The id is tried first against the component at the same position, then against
                // all of them; x becomes the matching index, and if none matches the call ends.
                b = ResolvePane();
                if (b == userDataSet[m].activeUri)
                {
                    x = m;
                }
                else
                {
                    x = LineTableEditorAttribute.AllocateDockingPane(1855556);
                    for (; x < firstCancel; x += LineTableEditorAttribute.AllocateDockingPane(1855560))
                    {
                        if (b == userDataSet[x].activeUri)
                        {
                            break;
                        }
                    }

                    if (x == firstCancel)
                    {
                        return LineTableEditorAttribute.AllocateDockingPane(1855564) != 0;
                    }
                }

                parentColor.activeUri[x] = LineTableEditorAttribute.AllocateDockingPane(1855568) != 0;
                e = ResolvePane();
                // The selector byte's high part picks the generatorMap table and its low part
                // picks the activeFilter table for this component.
                parentColor.sessionToken[x] = e >> LineTableEditorAttribute.AllocateDockingPane(1855572) & LineTableEditorAttribute.AllocateDockingPane(1855576);
                parentColor.outputAvailable[x] = e & LineTableEditorAttribute.AllocateDockingPane(1855580);
            }

            // Band start and band end go straight into parentColor, where Resolve reads them.
            parentColor.categoryAvailable = ResolvePane();
            parentColor.lastSyncObject = ResolvePane();
            e = ResolvePane();
            // The byte is split into parentColor.userDataSet (high part) and
            // parentColor.parentColor (low part). Resolve uses the first to choose between
            // differences and single bits at the band start, and the second as its left shift.
            parentColor.userDataSet = e >> LineTableEditorAttribute.AllocateDockingPane(1855588) & LineTableEditorAttribute.AllocateDockingPane(1855592);
            parentColor.parentColor = e & LineTableEditorAttribute.AllocateDockingPane(1855596);
            return LineTableEditorAttribute.AllocateDockingPane(1855600) != 0;
        }

        /// <summary>
        /// Reads scaling tables. Each starts with a byte whose high part b says whether its values
        /// take two bytes (ListResource) or one (ResolvePane), and whose low part m is the table
        /// id. Values go into fontCollection[m] through rootReason so they line up with decoded
        /// block slots, and the remaining length a drops per table by an amount chosen by b.
        /// </summary>
        private bool ResolveMethod()
        {
            int a = ListResource() - LineTableEditorAttribute.AllocateDockingPane(1855604);
            while (a > LineTableEditorAttribute.AllocateDockingPane(1855672))
            {
                int b, e;
                int m = ResolvePane();
                // b is the byte's shifted and masked high part, and m its masked low part; either
                // outside its fixed limit ends the call.
                b = m >> LineTableEditorAttribute.AllocateDockingPane(1855608) & LineTableEditorAttribute.AllocateDockingPane(1855612);
                m &= LineTableEditorAttribute.AllocateDockingPane(1855616);
                if ((byte)(b > LineTableEditorAttribute.AllocateDockingPane(1855620) ? LineTableEditorAttribute.AllocateDockingPane(1855632) : (m < LineTableEditorAttribute.AllocateDockingPane(1855624) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1855628) ? 1 : 0) != 0)
                {
                    return LineTableEditorAttribute.AllocateDockingPane(1855636) != 0;
                }

                // messageID moves one step past m when a table whose id equals it arrives.
                if (m == messageID)
                {
                    messageID = m + LineTableEditorAttribute.AllocateDockingPane(1855640);
                }

                e = LineTableEditorAttribute.AllocateDockingPane(1855644);
                for (; e < LineTableEditorAttribute.AllocateDockingPane(1855656); e += LineTableEditorAttribute.AllocateDockingPane(1855652))
                {
                    if ((uint)b > (uint)LineTableEditorAttribute.AllocateDockingPane(1855648))
                    {
                        fontCollection[m][rootReason[e]] = (short)ListResource();
                    }
                    else
                    {
                        fontCollection[m][rootReason[e]] = (short)ResolvePane();
                    }
                }

                if ((uint)b > (uint)LineTableEditorAttribute.AllocateDockingPane(1855660))
                {
                    a -= LineTableEditorAttribute.AllocateDockingPane(1855664);
                }
                else
                {
                    a -= LineTableEditorAttribute.AllocateDockingPane(1855668);
                }
            }

            return LineTableEditorAttribute.AllocateDockingPane(1855676) != 0;
        }

        /// <summary>
        /// Reads prefix-code table definitions into the preallocated EditorService objects. A
        /// definition byte selects a bank and a slot, then per-length counts follow, from which
        /// each length's first code, symbol offset and count are computed, then the symbols
        /// themselves. The remaining length b drops by each definition's size, and the loop stops
        /// at a fixed value.
        /// </summary>
        private bool EditComponent()
        {
            EditorService a;
            int b = ListResource() - LineTableEditorAttribute.AllocateDockingPane(1855680);
            while (b > LineTableEditorAttribute.AllocateDockingPane(1855776))
            {
                int e = ResolvePane();
                b -= LineTableEditorAttribute.AllocateDockingPane(1855684);
                // The masked slot bits are checked against a fixed limit before either bank is
                // indexed.
                if (((e & LineTableEditorAttribute.AllocateDockingPane(1855688)) < LineTableEditorAttribute.AllocateDockingPane(1855692) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1855696))
                {
                    return LineTableEditorAttribute.AllocateDockingPane(1855700) != 0;
                }

                // The masked part of e selects the bank (activeFilter when it exceeds a fixed
                // value unsigned, generatorMap otherwise), and the remaining bits index that bank.
                if ((uint)(e & LineTableEditorAttribute.AllocateDockingPane(1855704)) > (uint)LineTableEditorAttribute.AllocateDockingPane(1855708))
                {
                    e &= LineTableEditorAttribute.AllocateDockingPane(1855712);
                    // valuesEnabled and nodeToken move to one step past the slot when the
                    // comparison with the current value allows.
                    if ((e < valuesEnabled ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1855716))
                        valuesEnabled = e + LineTableEditorAttribute.AllocateDockingPane(1855720);
                    a = activeFilter[e];
                }
                else
                {
                    e &= LineTableEditorAttribute.AllocateDockingPane(1855724);
                    if ((e < nodeToken ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1855728))
                        nodeToken = e + LineTableEditorAttribute.AllocateDockingPane(1855732);
                    a = generatorMap[e];
                }

                short m;
                int x = LineTableEditorAttribute.AllocateDockingPane(1855736);
                m = (short)LineTableEditorAttribute.AllocateDockingPane(1855740);
                int y = LineTableEditorAttribute.AllocateDockingPane(1855744);
                // Builds the canonical layout: for each length y, activeUri[y] is the running
                // symbol offset x, firstNames[y] the first code m, and sessionToken[y] the count.
                // Then x grows by the count and m becomes (m + count) shifted left. For example,
                // counts 0, 2, 1 store offsets x, x, x+2, and x grows by 3. m is a short, so the
                // first code wraps at 16 bits.
                for (; (y > LineTableEditorAttribute.AllocateDockingPane(1855756) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1855760); y += LineTableEditorAttribute.AllocateDockingPane(1855752))
                {
                    int @as = ResolvePane();
                    a.activeUri[y] = x;
                    a.firstNames[y] = m;
                    a.sessionToken[y] = (short)@as;
                    x += @as;
                    m = (short)(m + @as << LineTableEditorAttribute.AllocateDockingPane(1855748));
                }

                b -= LineTableEditorAttribute.AllocateDockingPane(1855764);
                y = LineTableEditorAttribute.AllocateDockingPane(1855768);
                // Reads exactly x symbols, the total of the counts, into outputAvailable, which
                // must be at least that long.
                for (; y < x; y += LineTableEditorAttribute.AllocateDockingPane(1855772))
                    a.outputAvailable[y] = ResolvePane();
                b -= x;
            }

            return LineTableEditorAttribute.AllocateDockingPane(1855780) != 0;
        }

        /// <summary>
        /// Reads the interval segment: after a length check against a fixed value, namesAvailable
        /// is set to a two-byte value. UnregisterPane copies it into uriDisposed, and the
        /// resynchronisation test in PrintServer and EditMethod reads it first.
        /// </summary>
        private bool CopyCondition()
        {
            int a = ListResource();
            if ((a == LineTableEditorAttribute.AllocateDockingPane(1855784) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1855788))
            {
                return LineTableEditorAttribute.AllocateDockingPane(1855792) != 0;
            }

            namesAvailable = ListResource();
            return LineTableEditorAttribute.AllocateDockingPane(1855796) != 0;
        }

        /// <summary>
        /// Reads a segment that may carry a fixed-length signature. When the remaining length
        /// passes its check, a fixed number of bytes are read as chars and compared with fixed
        /// values, and a match sets childContainer. The rest of the length is then skipped byte by
        /// byte, and a byte equal to a fixed value ends the call with a fixed result.
        /// </summary>
        private bool UncheckOptions()
        {
            int a,
                b;
            char[] e = new char[LineTableEditorAttribute.AllocateDockingPane(1855800)];
            a = ListResource();
            a -= LineTableEditorAttribute.AllocateDockingPane(1855804);
            if ((a < LineTableEditorAttribute.AllocateDockingPane(1855808) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1855812))
            {
                b = LineTableEditorAttribute.AllocateDockingPane(1855816);
                for (; b < LineTableEditorAttribute.AllocateDockingPane(1855832); b += LineTableEditorAttribute.AllocateDockingPane(1855828))
                {
                    int m;
                    if ((m = ResolvePane()) == LineTableEditorAttribute.AllocateDockingPane(1855820))
                    {
                        return LineTableEditorAttribute.AllocateDockingPane(1855824) != 0;
                    }

                    e[b] = (char)m;
                }

                a -= LineTableEditorAttribute.AllocateDockingPane(1855836);
                if ((byte)(!(e[LineTableEditorAttribute.AllocateDockingPane(1855840)] == LineTableEditorAttribute.AllocateDockingPane(1855844) && e[LineTableEditorAttribute.AllocateDockingPane(1855848)] == LineTableEditorAttribute.AllocateDockingPane(1855852) &&
                             e[LineTableEditorAttribute.AllocateDockingPane(1855856)] == LineTableEditorAttribute.AllocateDockingPane(1855860) && e[LineTableEditorAttribute.AllocateDockingPane(1855864)] == LineTableEditorAttribute.AllocateDockingPane(1855868))
                    ? LineTableEditorAttribute.AllocateDockingPane(1855880)
                    : e[LineTableEditorAttribute.AllocateDockingPane(1855872)] == LineTableEditorAttribute.AllocateDockingPane(1855876) ? 1 : 0) != 0)
                {
                    childContainer = LineTableEditorAttribute.AllocateDockingPane(1855884) != 0;
                }
            }

            while (a > LineTableEditorAttribute.AllocateDockingPane(1855900))
            {
                if (ResolvePane() == LineTableEditorAttribute.AllocateDockingPane(1855888))
                {
                    return LineTableEditorAttribute.AllocateDockingPane(1855892) != 0;
                }

                a -= LineTableEditorAttribute.AllocateDockingPane(1855896);
            }

            return LineTableEditorAttribute.AllocateDockingPane(1855904) != 0;
        }

        /// <summary>
        /// Reads a fixed number of bytes as chars, then sets urlAvailable. It becomes a fixed value
        /// when IndexOf for a string from ToolboxStream.ListImage gives a fixed result, and
        /// otherwise the numeric code of one of the chars read. addressHandle is set from a fixed
        /// value, and a length below a fixed value returns at once.
        /// </summary>
        private bool IncreaseAssistant()
        {
            int a,
                b;
            char[] e = new char[LineTableEditorAttribute.AllocateDockingPane(1855908)];
            a = ListResource();
            if (a < LineTableEditorAttribute.AllocateDockingPane(1855912))
            {
                return LineTableEditorAttribute.AllocateDockingPane(1855916) != 0;
            }

            b = LineTableEditorAttribute.AllocateDockingPane(1855920);
            int m;
            for (; b < LineTableEditorAttribute.AllocateDockingPane(1855936); b += LineTableEditorAttribute.AllocateDockingPane(1855932))
            {
                if ((m = ResolvePane()) == LineTableEditorAttribute.AllocateDockingPane(1855924))
                {
                    return LineTableEditorAttribute.AllocateDockingPane(1855928) != 0;
                }

                e[b] = (char)m;
            }

            string x = new string(e);
            urlAvailable = x.IndexOf(ToolboxStream.ListImage(431402)) == LineTableEditorAttribute.AllocateDockingPane(1855940)
                ? LineTableEditorAttribute.AllocateDockingPane(1855948)
                : e[LineTableEditorAttribute.AllocateDockingPane(1855944)];
            addressHandle = LineTableEditorAttribute.AllocateDockingPane(1855952) != 0;
            b = LineTableEditorAttribute.AllocateDockingPane(1855956);
            // Consumes further bytes while b counts from a fixed start up to a; a byte equal to a
            // fixed value ends the call with a fixed result.
            for (; b < a; b += LineTableEditorAttribute.AllocateDockingPane(1855968))
            {
                if (ResolvePane() == LineTableEditorAttribute.AllocateDockingPane(1855960))
                {
                    return LineTableEditorAttribute.AllocateDockingPane(1855964) != 0;
                }
            }

            return LineTableEditorAttribute.AllocateDockingPane(1855972) != 0;
        }

        /// <summary>
        /// Reads an embedded block from input. Vector.AllocateSymbol reads into a and returns b,
        /// then b minus a fixed value bytes are read into e and wrapped in a MemoryStream. After a
        /// signature test on its first bytes and a size check, ActivatorTable parses the rest. When
        /// the first parsed directory holds the entry for a fixed DialogResolver key,
        /// sessionInstance takes its ShowToolbox value. Exceptions from the parse are caught and
        /// discarded, so sessionInstance keeps its previous value.
        /// </summary>
        private void ReplaceAssembly()
        {
            byte[] a = new byte[LineTableEditorAttribute.AllocateDockingPane(1855976)];
            int b = Vector.AllocateSymbol(input, a);
            byte[] e = new byte[b - LineTableEditorAttribute.AllocateDockingPane(1855980)];
            int bv = input.Read(e, LineTableEditorAttribute.AllocateDockingPane(1855984), e.Length);
            var m = new System.IO.MemoryStream(e);
            int bw = m.Read(a, LineTableEditorAttribute.AllocateDockingPane(1855988), LineTableEditorAttribute.AllocateDockingPane(1855992));
            if ((byte)(!(a[LineTableEditorAttribute.AllocateDockingPane(1855996)] == LineTableEditorAttribute.AllocateDockingPane(1856000) &&
                         (a[LineTableEditorAttribute.AllocateDockingPane(1856004)] == LineTableEditorAttribute.AllocateDockingPane(1856008) &&
                          a[LineTableEditorAttribute.AllocateDockingPane(1856012)] == LineTableEditorAttribute.AllocateDockingPane(1856016))
                )
                ? LineTableEditorAttribute.AllocateDockingPane(1856032)
                : (a[LineTableEditorAttribute.AllocateDockingPane(1856020)] == LineTableEditorAttribute.AllocateDockingPane(1856024) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1856028)
                    ? 1
                    : 0) != 0)
            {
            }
            else
            {
                if (Vector.AllocateSymbol(m, a) > (uint)LineTableEditorAttribute.AllocateDockingPane(1856036))
                {
                    return;
                }

                // x is the MemoryStream position after the signature and size reads, passed to
                // ActivatorTable as its starting point.
                long x = m.Position;
                try
                {
                    ActivatorTable bs = new ActivatorTable();
                    bs.AllocateDockingPane(m, x, LineTableEditorAttribute.AllocateDockingPane(1856040) != 0, LineTableEditorAttribute.AllocateDockingPane(1856044) != 0);
                    AssemblyQueue bt = null;
                    if (bs.ListImage[LineTableEditorAttribute.AllocateDockingPane(1856048)].BuildSymbol.TryGetValue(
                            (DialogResolver)LineTableEditorAttribute.AllocateDockingPane(1856052), out bt))
                    {
                        sessionInstance = (int)bt.ShowToolbox;
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Reads the code that follows the last row and returns a bool from comparing it with a
        /// fixed value; the callers in this class discard the result.
        /// </summary>
        private bool HideQueue()
        {
            int a = ResolveDeployment();
            if ((a == LineTableEditorAttribute.AllocateDockingPane(1856056) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1856060))
            {
                return LineTableEditorAttribute.AllocateDockingPane(1856064) != 0;
            }

            return LineTableEditorAttribute.AllocateDockingPane(1856068) != 0;
        }

        /// <summary>
        /// Finds the next segment code. The first loop reads bytes until its ternary stops it, the
        /// second skips repeats of a fixed byte, and the whole search runs again when the byte
        /// found equals a fixed value. Returns the last byte read.
        /// </summary>
        private int ResolveDeployment()
        {
            int a;
            do
            {
                int y;
                do
                {
                    a = ResolvePane();
                    y = a == LineTableEditorAttribute.AllocateDockingPane(1856072) ? LineTableEditorAttribute.AllocateDockingPane(1856084)
                        : (a == LineTableEditorAttribute.AllocateDockingPane(1856076) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1856080)
                            ? 1
                            : 0;
                } while ((byte)y != 0);
                do
                {
                    a = ResolvePane();
                } while (a == LineTableEditorAttribute.AllocateDockingPane(1856088));
            } while (a == LineTableEditorAttribute.AllocateDockingPane(1856092));

            return a;
        }

        /// <summary>
        /// Reads two bytes and combines them as (first &lt;&lt; fixed shift) + second, first byte
        /// high. If either byte equals a fixed value, a fixed result is returned instead, and any
        /// byte already read stays consumed.
        /// </summary>
        private int ListResource()
        {
            int a;
            if ((a = ResolvePane()) == LineTableEditorAttribute.AllocateDockingPane(1856096))
                return LineTableEditorAttribute.AllocateDockingPane(1856100);
            int b;
            if ((b = ResolvePane()) == LineTableEditorAttribute.AllocateDockingPane(1856104))
                return LineTableEditorAttribute.AllocateDockingPane(1856108);
            return (a << LineTableEditorAttribute.AllocateDockingPane(1856112)) + b;
        }

        /// <summary>
        /// The single point where the decoder takes bytes from input. Stream.ReadByte returns -1 at
        /// the end of the stream, and every caller compares this raw result.
        /// </summary>
        private int ResolvePane()
        {
            return input.ReadByte();
        }
    }
}
