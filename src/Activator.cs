/*
 * Parses a family of binary structures from a seekable stream into in-memory objects, and applies
 * two of them to rewrite sequences of ushort values. Each parser records the stream position on
 * entry and treats the ushort or uint offsets it reads as relative to that start. It seeks to each
 * offset before handing the stream to a nested parser, so callers must place the stream at a
 * structure's first byte and cannot rely on where it is left afterwards. ToolbarSite and
 * StreamManager read a selector and pick one of two concrete layouts, and ConnectionInfo picks
 * among six parsers by a shifted type code. SolutionStream and DomainService read variable-length
 * records whose fields are chosen by caller-supplied flag words, while PaneType and GroupAttribute
 * use their childNames lookup through OpenOutline to replace input values in LoadFunction.
 */
using System.Collections.Generic;
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Holds a header value and up to four parsed sub-structures; the structure fields are set only
    /// by GenerateNetwork, and only the header value has a setter.
    /// </summary>
    class Activator : PackageScope
    {
        protected ushort parentSession;

        /// <summary>
        /// Reads a six-value header from the current position, then parses each optional block
        /// whose offset exceeds its looked-up threshold, seeking to it first.
        /// </summary>
        internal static Activator GenerateNetwork(System.IO.Stream fStream)
        {
            // Every header offset is measured from this start; a structure beginning at 100 with
            // freeSite 24 has its settings block read at 124.
            var offset = fStream.Position;
            var output = new Activator();
            // The six header values are read in stream order: the header value, two block offsets,
            // the column count arrayLength, the parameter offset and the page offset. Reordering
            // these reads would shift every field.
            output.parentSession = ToolboxScope.DisableDevice(fStream, ref output.timerInitialized);
            ushort freeSite = ToolboxScope.DisableDevice(fStream, ref output.timerInitialized);
            ushort violationType = ToolboxScope.DisableDevice(fStream, ref output.timerInitialized);
            ushort arrayLength = ToolboxScope.DisableDevice(fStream, ref output.timerInitialized);
            ushort groupCache = ToolboxScope.DisableDevice(fStream, ref output.timerInitialized);
            ushort currentLanguage = ToolboxScope.DisableDevice(fStream, ref output.timerInitialized);

            // Configuraciones del documento
            if (freeSite > LineTableEditorAttribute.AllocateDockingPane(1686940))
            {
                var currentSet = fStream.Seek(offset + freeSite, (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1686944));
                // SolutionDesigner parses from wherever the seek left the stream; each optional
                // block below repeats this seek-then-parse pattern.
                output.timerCache = SolutionDesigner.GenerateNetwork(fStream);
            }

            // Datos del documento
            if (violationType > LineTableEditorAttribute.AllocateDockingPane(1686948))
            {
                var currentSet = fStream.Seek(offset + violationType, (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1686952));
                output.handlerList = SolutionDesigner.GenerateNetwork(fStream);
            }

            // Estructura de los parámetros
            if (groupCache > LineTableEditorAttribute.AllocateDockingPane(1686956))
            {
                var currentSet = fStream.Seek(offset + groupCache, (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1686960));
                output.colorLength = PcitureInvoker.GenerateNetwork(fStream);
            }

            // Estructura de las páginas
            if (currentLanguage > LineTableEditorAttribute.AllocateDockingPane(1686964))
            {
                var currentSet = fStream.Seek(offset + currentLanguage, (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1686968));
                // The page block starts with a row count followed by rowsCount × arrayLength cell
                // offsets, so the header's column count governs the size of this table.
                var rowsCount = ToolboxScope.DisableDevice(fStream, ref output.timerInitialized);
                // The offset table is flattened row-major; with 3 columns, row 2 column 1 sits at
                // index 2*3+1 = 7. The product is computed in int, so two large ushort counts do
                // not wrap.
                ushort[] firstCount = new ushort[rowsCount * arrayLength];
                // The whole table is read before any seek, because the cell seeks below move the
                // stream away from it.
                ToolboxScope.ClearStore(fStream, firstCount, ref output.timerInitialized);
                output.firstContainer = new ConfigLayout[rowsCount][];
                for (int rowNames = LineTableEditorAttribute.AllocateDockingPane(1686972); rowNames < rowsCount; rowNames += LineTableEditorAttribute.AllocateDockingPane(1686992))
                {
                    // Each row gets a full-width array; a cell whose offset fails the check below
                    // stays null, and AddBuilder then returns that null.
                    output.firstContainer[rowNames] = new ConfigLayout[arrayLength];
                    for (int isArray = LineTableEditorAttribute.AllocateDockingPane(1686976); isArray < arrayLength; isArray += LineTableEditorAttribute.AllocateDockingPane(1686988))
                    {
                        if (firstCount[rowNames * arrayLength + isArray] > LineTableEditorAttribute.AllocateDockingPane(1686980))
                        {
                            // Cell offsets are relative to the page block (offset +
                            // currentLanguage), not to the structure start. With offset 100,
                            // currentLanguage 40 and a cell value 12, the cell is read at 152.
                            currentSet = fStream.Seek(offset + currentLanguage + firstCount[rowNames * arrayLength + isArray], (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1686984));
                            output.firstContainer[rowNames][isArray] = ConfigLayout.GenerateNetwork(fStream);
                        }
                    }
                }
            }
            // The stream is left wherever the last nested parse stopped, so a caller must seek
            // before reading anything else.
            return output;
        }

        /* ************************************
         * Propiedades
         **************************************/
        internal ushort BuildToolbox
        {
            get => parentSession;
            set => parentSession = value;
        }

        /// <summary>
        /// Each optional block stays null when its header offset fails the threshold check in
        /// GenerateNetwork.
        /// </summary>
        private SolutionDesigner timerCache;
        internal SolutionDesigner InsertServer => timerCache;

        private SolutionDesigner handlerList;
        internal SolutionDesigner CleanDisk => handlerList;

        private DeviceTree[] colorLength;
        internal DeviceTree[] ShowPciture => colorLength;

        /// <summary>
        /// Jagged grid of page entries, indexed by row and then by column; it is null when the page
        /// block was absent.
        /// </summary>
        private ConfigLayout[][] firstContainer;
        internal ConfigLayout[][] UncheckWindow => firstContainer;


        /* ************** 
         * Métodos
         * **************/
        internal ConfigLayout AddBuilder(int rowSummary, int columnNames)
        {
            // The && binds before ?:, so the column bound is checked only when the row index is
            // below the row count and that row is non-null. In the other case, the decision falls
            // to the looked-up value, and a failed check returns null.
            ConfigLayout output = null;
            if (rowSummary < firstContainer.Length && firstContainer[rowSummary] != null ? columnNames < firstContainer[rowSummary].Length : LineTableEditorAttribute.AllocateDockingPane(1686996) != 0)
            {
                output = firstContainer[rowSummary][columnNames];
            }
            return output;
        }
        internal override bool SortMenu(int glyph)
        {
            // An absent settings block gives false instead of a call on null.
            return timerCache != null && timerCache.SortMenu(glyph);
        }
        public override string ToString()
        {
            // The display text comes from the ToolboxStream string table by a fixed key, not from
            // any field value.
            return ToolboxStream.ListImage(519368);
        }
    }
    /// <summary>
    /// Base for the two layouts chosen by GenerateNetwork; it holds a header value, two flag words
    /// passed to every DomainService read, and an optional SolutionDesigner lookup.
    /// </summary>
    class ToolbarSite : PackageScope
    {
        internal static ToolbarSite GenerateNetwork(System.IO.Stream fStream)
        {
            var offset = fStream.Position;
            ToolbarSite output = null;
            // The flag starts from a looked-up value and is passed by reference to the read, which
            // can change it. Only when it is true afterwards is a layout parsed; otherwise null is
            // returned.
            var swLVersion = LineTableEditorAttribute.AllocateDockingPane(1687000) != 0;
            var currentBorder = ToolboxScope.DisableDevice(fStream, ref swLVersion);
            if (swLVersion)
            {
                // The stream is repositioned by a looked-up amount and origin before dispatch, so
                // the chosen parser records that new position as its own start for offsets.
                var currentPage = fStream.Seek(LineTableEditorAttribute.AllocateDockingPane(1687004), (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1687008));
                // A selector matching neither looked-up value also yields null, so callers must
                // handle a null result.
                if (currentBorder == LineTableEditorAttribute.AllocateDockingPane(1687012))
                {
                    // Agregar componente estático
                    output = GroupSite.TestComponent(fStream);
                }
                else if (currentBorder == LineTableEditorAttribute.AllocateDockingPane(1687016))
                {
                    // Agregar componente dinámico
                    output = StreamFactory.ChangeConnection(fStream);
                }
            }
            return output;
        }

        /* ************** 
         * Propiedades
         * **************/
        protected ushort parentSession;
        internal ushort BuildToolbox
        {
            get => parentSession;
            set => parentSession = value;
        }

        /// <summary>
        /// activeWindow and activeData are flag words; each DomainService read hands them to
        /// SolutionStream.InsertProcess, which uses them to decide which optional fields a record
        /// holds.
        /// </summary>
        protected short activeWindow;
        protected short activeData;
        /// <summary>
        /// Optional lookup, null when the layout's offset to it failed the threshold check.
        /// </summary>
        protected SolutionDesigner childNames;

        /* ************** 
         * Métodos
         * **************/
        internal override bool SortMenu(int glyph)
        {
            // An absent lookup gives false instead of a call on null.
            return childNames != null && childNames.SortMenu(glyph);
        }
        internal int JoinComponent(int rowCategory)
        {
            // Unlike SortMenu, this does not check childNames first, so it may only be called when
            // the lookup was parsed.
            return childNames.OpenOutline(rowCategory);
        }
    }

    /// <summary>
    /// Layout whose records are grouped into sets of varying size, each set located through its own
    /// offset.
    /// </summary>
    class GroupSite : ToolbarSite
    {
        internal GroupSite()
        {
        } // Constructor

        /// <summary>
        /// Colección de componentes estáticos
        /// </summary>
        private DomainService[][] nameHeader;

        /* ************* 
         * Propiedades
         * *************/

        internal DomainService[][] ClearPackage => nameHeader;


        /// <summary>
        /// Genera una estructura nueva
        /// </summary>
        internal static GroupSite TestComponent(System.IO.Stream fStream)
        {
            var offset = fStream.Position;
            var output = new GroupSite();

            // Header order: header value, offset to the lookup, two flag words, set count, then
            // one offset per set.
            output.parentSession = ToolboxScope.DisableDevice(fStream, ref output.timerInitialized);
            ushort traceNotification = ToolboxScope.DisableDevice(fStream, ref output.timerInitialized);
            // These two signed values become the flag words for every DomainService record in all
            // the sets.
            output.activeWindow = ToolboxScope.AllocatePath(fStream, ref output.timerInitialized);
            output.activeData = ToolboxScope.AllocatePath(fStream, ref output.timerInitialized);

            ushort sharedIndex = ToolboxScope.DisableDevice(fStream, ref output.timerInitialized);
            // A set count of 0 gives an empty offset table and an empty nameHeader, and the loop
            // below reads nothing.
            ushort[] managerCount = new ushort[sharedIndex];
            ToolboxScope.ClearStore(fStream, managerCount, ref output.timerInitialized);

            output.nameHeader = new DomainService[sharedIndex][];
            for (int businessRule = LineTableEditorAttribute.AllocateDockingPane(1687020); businessRule < sharedIndex; businessRule += LineTableEditorAttribute.AllocateDockingPane(1687040))
            {
                // Each set offset is relative to the structure start. The set begins with its own
                // record count, and its records follow back to back with no further seeks.
                var currentBorder = fStream.Seek(offset + managerCount[businessRule], (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1687024));
                ushort hilar = ToolboxScope.DisableDevice(fStream, ref output.timerInitialized);
                output.nameHeader[businessRule] = new DomainService[hilar];
                for (int stackBoard = LineTableEditorAttribute.AllocateDockingPane(1687028); stackBoard < hilar; stackBoard += LineTableEditorAttribute.AllocateDockingPane(1687036))
                {
                    // isFirst comes from a looked-up value and decides whether each record starts
                    // with a ushort; the rest of each record's length depends on the two flag
                    // words.
                    output.nameHeader[businessRule][stackBoard] = DomainService.GenerateNetwork(fStream, LineTableEditorAttribute.AllocateDockingPane(1687032) != 0, output.activeWindow, output.activeData);
                }
            }

            // The lookup is parsed only after all sets, because seeking to it moves the stream
            // away from the set data.
            if (traceNotification > LineTableEditorAttribute.AllocateDockingPane(1687044))
            {
                var currentSet = fStream.Seek(offset + traceNotification, (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1687048));
                output.childNames = SolutionDesigner.GenerateNetwork(fStream);
            }
            return output;
        }
        public override string ToString()
        {
            return ToolboxStream.ListImage(519451);
        }
    }

    /// <summary>
    /// Layout that stores records as a fixed grid of vData rows by hData columns, plus an optional
    /// lookup and two optional MenuItemStack blocks.
    /// </summary>
    class StreamFactory : ToolbarSite
    {
        internal StreamFactory()
        {
        } // Constructor

        private MenuItemStack urlID;
        internal MenuItemStack ReplaceDirectory => urlID;

        private MenuItemStack previousFont;
        internal MenuItemStack RegisterForm => previousFont;

        /// <summary>
        /// Estructura de componentes dinámicos
        /// </summary>
        DomainService[][] firstName;
        internal DomainService[][] DetachControl => firstName;

        /// <summary>
        /// Genera una estructura nueva
        /// </summary>
        internal static StreamFactory ChangeConnection(System.IO.Stream fStream)
        {
            var offset = fStream.Position;
            var output = new StreamFactory();

            output.parentSession = ToolboxScope.DisableDevice(fStream, ref output.timerInitialized);

            // Header: value, offset to the lookup, two flag words, two offsets to the
            // MenuItemStack blocks, then the grid's row and column counts.
            ushort cConfigOne = ToolboxScope.DisableDevice(fStream, ref output.timerInitialized);

            output.activeWindow = ToolboxScope.AllocatePath(fStream, ref output.timerInitialized);
            output.activeData = ToolboxScope.AllocatePath(fStream, ref output.timerInitialized);

            ushort cPosition = ToolboxScope.DisableDevice(fStream, ref output.timerInitialized);
            ushort cError = ToolboxScope.DisableDevice(fStream, ref output.timerInitialized);

            ushort vData = ToolboxScope.DisableDevice(fStream, ref output.timerInitialized);
            ushort hData = ToolboxScope.DisableDevice(fStream, ref output.timerInitialized);

            // The grid records follow the header directly and are read without seeking, so this
            // loop must run before any of the seeks below. A 3×2 grid reads six records in row
            // order.
            output.firstName = new DomainService[vData][];
            for (int businessRule = LineTableEditorAttribute.AllocateDockingPane(1687052); businessRule < vData; businessRule += LineTableEditorAttribute.AllocateDockingPane(1687068))
            {
                output.firstName[businessRule] = new DomainService[hData];
                for (int stackBoard = LineTableEditorAttribute.AllocateDockingPane(1687056); stackBoard < hData; stackBoard += LineTableEditorAttribute.AllocateDockingPane(1687064))
                {
                    // Each grid record uses the same record layout rules as the records in
                    // GroupSite.
                    output.firstName[businessRule][stackBoard] = DomainService.GenerateNetwork(fStream, LineTableEditorAttribute.AllocateDockingPane(1687060) != 0, output.activeWindow, output.activeData);
                }
            }

            // Each optional block is read only when its offset passes its own threshold check; a
            // block that fails leaves its property null.
            if (cConfigOne > LineTableEditorAttribute.AllocateDockingPane(1687072))
            {
                var currentSet = fStream.Seek(offset + cConfigOne, (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1687076));
                output.childNames = SolutionDesigner.GenerateNetwork(fStream);
            }

            if (cPosition > LineTableEditorAttribute.AllocateDockingPane(1687080))
            {
                var currentSet = fStream.Seek(offset + cPosition, (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1687084));
                // urlID and previousFont are parsed by the same reader, and only their header
                // offsets tell them apart.
                output.urlID = MenuItemStack.GenerateNetwork(fStream);
            }


            if (cError > LineTableEditorAttribute.AllocateDockingPane(1687088))
            {
                var currentSet = fStream.Seek(offset + cError, (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1687092));
                output.previousFont = MenuItemStack.GenerateNetwork(fStream);
            }
            return output;
        }
        public override string ToString()
        {
            return ToolboxStream.ListImage(519518);
        }
    }

    /// <summary>
    /// One record made of an optional leading ushort and up to two SolutionStream parts, each
    /// driven by a flag word.
    /// </summary>
    class DomainService : ToolboxScope
    {
        public DomainService()
        {
        } // Constructor

        private ushort categoryCache;
        internal ushort RegisterTemplate => categoryCache;

        private SolutionStream optionsDisposed;
        internal SolutionStream ConnectVector => optionsDisposed;

        private SolutionStream outputMap;
        internal SolutionStream EnableDirectory => outputMap;

        /// <summary>
        /// Reads from the current position with no seeks, so consecutive calls parse consecutive
        /// records.
        /// </summary>
        internal static DomainService GenerateNetwork(System.IO.Stream fStream, bool isFirst, short controlKey, short propertyArray)
        {
            var output = new DomainService();
            if (isFirst)
            {
                output.categoryCache = ToolboxScope.DisableDevice(fStream, ref output.timerInitialized);
            }

            // The short flag words are compared as uint, so a negative word such as -1 becomes
            // 4294967295 and passes a small threshold.
            if ((uint)controlKey > (uint)LineTableEditorAttribute.AllocateDockingPane(1687096))
            {
                // The flag word is passed in unchanged and decides which fields SolutionStream
                // reads, so records with equal flag words have the same shape.
                output.optionsDisposed = SolutionStream.InsertProcess(fStream, controlKey);
            }

            if ((uint)propertyArray > (uint)LineTableEditorAttribute.AllocateDockingPane(1687100))
            {
                output.outputMap = SolutionStream.InsertProcess(fStream, propertyArray);
            }
            return output;
        }
    }

    /// <summary>
    /// Base for PathSet and LineProvider. It holds a signed header value, a flag word
    /// (parentCategory) and an optional lookup, and its GenerateNetwork picks the concrete layout.
    /// </summary>
    class StreamManager : PackageScope
    {
        /* ************************ 
         * Propiedades.
         * ************************/
        protected short parentSession;
        internal short BuildToolbox
        {
            get => parentSession;
            set => parentSession = value;
        }

        protected short parentCategory;
        internal short GeneratePage => parentCategory;

        protected SolutionDesigner childNames;
        internal SolutionDesigner RegisterMenuItem => childNames;

        /* ************************ 
         * Métodos.
         * ************************/

        internal static StreamManager GenerateNetwork(System.IO.Stream fStream)
        {
            var offset = fStream.Position;
            StreamManager output = null;
            var swLVersion = LineTableEditorAttribute.AllocateDockingPane(1687104) != 0;
            // This uses the same dispatch as ToolbarSite.GenerateNetwork. The by-reference flag
            // must be true after the read, and the selector must match one of two looked-up
            // values; otherwise the result is null.
            var currentBorder = ToolboxScope.DisableDevice(fStream, ref swLVersion);
            if (swLVersion)
            {
                var currentPage = fStream.Seek(LineTableEditorAttribute.AllocateDockingPane(1687108), (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1687112));
                if (currentBorder == LineTableEditorAttribute.AllocateDockingPane(1687116))
                {
                    // Agregar componente estático
                    output = PathSet.TestComponent(fStream);
                }
                else if (currentBorder == LineTableEditorAttribute.AllocateDockingPane(1687120))
                {
                    // Agregar componente dinámico
                    output = LineProvider.ChangeConnection(fStream);
                }
            }
            return output;
        }

        // Métodos
        internal override bool SortMenu(int glyph)
        {
            // An absent lookup gives false instead of a call on null.
            return childNames != null && childNames.SortMenu(glyph);
        }
    }

    /// <summary>
    /// Layout with a single SolutionStream record whose fields are selected by the structure's own
    /// flag word.
    /// </summary>
    class PathSet : StreamManager
    {
        /* ************************ 
         * Propiedades
         * ************************/
        private SolutionStream nodeHeader;
        internal SolutionStream DeployPath => nodeHeader;

        internal PathSet()
        {
        } // Constructor

        /* ************************ 
         * Métodos
         * ************************/
        /// <summary>
        /// Genera una estructura nueva
        /// </summary>
        internal static PathSet TestComponent(System.IO.Stream fStream)
        {
            var offset = fStream.Position;
            var output = new PathSet();

            output.parentSession = ToolboxScope.AllocatePath(fStream, ref output.timerInitialized);
            ushort traceNotification = ToolboxScope.DisableDevice(fStream, ref output.timerInitialized);

            // The flag word is read immediately before the record it governs, and the record is
            // parsed straight from the next position. Moving either read would misalign the
            // record.
            output.parentCategory = ToolboxScope.AllocatePath(fStream, ref output.timerInitialized);
            output.nodeHeader = SolutionStream.InsertProcess(fStream, output.parentCategory);

            // leer información de los items asociados al objeto
            if (traceNotification > LineTableEditorAttribute.AllocateDockingPane(1687124))
            {
                // The lookup offset is relative to the start recorded on entry, not to the
                // position after the record.
                var currentSet = fStream.Seek(offset + traceNotification, (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1687128));
                output.childNames = SolutionDesigner.GenerateNetwork(fStream);
            }
            return output;
        }

        public override string ToString()
        {
            return ToolboxStream.ListImage(519585);
        }
    }

    /// <summary>
    /// Like PathSet, but it holds a counted array of SolutionStream records that share one flag
    /// word.
    /// </summary>
    class LineProvider : StreamManager
    {
        /* ************************ 
         * Propiedades
         * ************************/
        private SolutionStream[] uriPosition;
        internal SolutionStream[] DeleteSymbol => uriPosition;

        internal LineProvider()
        {
        } // Constructor

        /* ************************ 
         * Métodos
         * ************************/
        /// <summary>
        /// Genera una estructura nueva
        /// </summary>
        internal static LineProvider ChangeConnection(System.IO.Stream fStream)
        {
            var offset = fStream.Position;
            var output = new LineProvider();

            output.parentSession = ToolboxScope.AllocatePath(fStream, ref output.timerInitialized);
            ushort traceNotification = ToolboxScope.DisableDevice(fStream, ref output.timerInitialized);

            // Número de la versión de la definición del componente.
            output.parentCategory = ToolboxScope.AllocatePath(fStream, ref output.timerInitialized);

            ushort arrayCount = ToolboxScope.DisableDevice(fStream, ref output.timerInitialized);

            // Colección de versión del componente
            output.uriPosition = new SolutionStream[arrayCount];
            for (int businessRule = LineTableEditorAttribute.AllocateDockingPane(1687132); businessRule < arrayCount; businessRule += LineTableEditorAttribute.AllocateDockingPane(1687136))
            {
                // Every record is read with the same flag word, so all records have the same set
                // of fields.
                output.uriPosition[businessRule] = SolutionStream.InsertProcess(fStream, output.parentCategory);
            }

            // leer información de los items asociados al objeto
            if (traceNotification > LineTableEditorAttribute.AllocateDockingPane(1687140))
            {
                var currentSet = fStream.Seek(offset + traceNotification, (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1687144));
                output.childNames = SolutionDesigner.GenerateNetwork(fStream);
            }
            return output;
        }
        public override string ToString()
        {
            return ToolboxStream.ListImage(519656);
        }
    }

    /// <summary>
    /// Record of up to eight optional fields, four signed and four unsigned, each present only when
    /// its flag gate passes. parentSession keeps the flag word the record was read with.
    /// </summary>
    internal class SolutionStream : ToolboxScope
    {
        private short parentSession;
        internal short BuildToolbox => parentSession;

        /// <summary>
        /// Eight single-bit masks, one for each bit of the low byte.
        /// </summary>
        internal const short fontPosition = 0x0001;

        internal const short childVersion = 0x0002;

        internal const short windowSet = 0x0004;

        internal const short lastOutput = 0x0008;

        internal const short handlerHeader = 0x0010;

        internal const short activeCategory = 0x0020;

        internal const short lockMap = 0x0040;

        internal const short windowInitialized = 0x0080;

        /// <summary>
        /// Color aplicado al borde del componente
        /// </summary>
        private short logInstance;
        internal short RebuildConfig => logInstance;

        private short valuesCount;
        internal short FreeContext => valuesCount;

        private short previousColor;
        internal short SortEmulator => previousColor;

        /// <summary>
        /// Punto principal del componente
        /// </summary>
        private short messageSet;
        internal short SortVector => messageSet;

        private ushort childUri;

        private ushort currentId;

        private ushort firstColor;

        private ushort lastReason;

        public SolutionStream()
        {
        } // Constructor


        /// <summary>
        /// Reads only the fields whose gates pass, in a fixed order: the four short fields first,
        /// then the four ushort fields. The record has no length prefix, so the if-blocks must stay
        /// in the stream's field order. If only the first and last gates pass, two values are read,
        /// into logInstance and lastReason.
        /// </summary>
        internal static SolutionStream InsertProcess(System.IO.Stream fStream, short flags)
        {
            var output = new SolutionStream();
            output.parentSession = flags;

            // Notificación
            if ((flags & LineTableEditorAttribute.AllocateDockingPane(1687148)) == LineTableEditorAttribute.AllocateDockingPane(1687152))
                output.logInstance = ToolboxScope.AllocatePath(fStream, ref output.timerInitialized);

            // Label 
            if ((flags & LineTableEditorAttribute.AllocateDockingPane(1687156)) == LineTableEditorAttribute.AllocateDockingPane(1687160))
                output.valuesCount = ToolboxScope.AllocatePath(fStream, ref output.timerInitialized);

            // Identificador.
            if ((flags & LineTableEditorAttribute.AllocateDockingPane(1687164)) == LineTableEditorAttribute.AllocateDockingPane(1687168))
                output.previousColor = ToolboxScope.AllocatePath(fStream, ref output.timerInitialized);

            // Bitmap recortado.
            if ((flags & LineTableEditorAttribute.AllocateDockingPane(1687172)) == LineTableEditorAttribute.AllocateDockingPane(1687176))
                output.messageSet = ToolboxScope.AllocatePath(fStream, ref output.timerInitialized);

            // Panel que contiene al componente.
            if ((flags & LineTableEditorAttribute.AllocateDockingPane(1687180)) == LineTableEditorAttribute.AllocateDockingPane(1687184))
                output.childUri = ToolboxScope.DisableDevice(fStream, ref output.timerInitialized);

            if ((flags & LineTableEditorAttribute.AllocateDockingPane(1687188)) == LineTableEditorAttribute.AllocateDockingPane(1687192))
                output.currentId = ToolboxScope.DisableDevice(fStream, ref output.timerInitialized);

            // Columnas verticales.
            if ((flags & LineTableEditorAttribute.AllocateDockingPane(1687196)) == LineTableEditorAttribute.AllocateDockingPane(1687200))
                output.firstColor = ToolboxScope.DisableDevice(fStream, ref output.timerInitialized);

            // Filas
            if ((flags & LineTableEditorAttribute.AllocateDockingPane(1687204)) == LineTableEditorAttribute.AllocateDockingPane(1687208))
                output.lastReason = ToolboxScope.DisableDevice(fStream, ref output.timerInitialized);

            return output;
        }
    }

    /// <summary>
    /// Structure that maps each lookup class to a replacement sequence of ushort values, which
    /// LoadFunction applies.
    /// </summary>
    internal class PaneType : PackageScope
    {
        public PaneType()
        {
        }

        private ushort parentSession;
        internal ushort BuildToolbox
        {
            get => parentSession;
            set => parentSession = value;
        }

        private ushort rootUrl;
        internal ushort HideXmlFile
        {
            get => rootUrl;
            set => rootUrl = value;
        }

        private SolutionDesigner childNames;
        internal SolutionDesigner RegisterMenuItem
        {
            get => childNames;
            set => childNames = value;
        }

        ushort[][] managerLength;
        internal ushort[][] DetachPlugin
        {
            get => managerLength;
            set => managerLength = value;
        }

        internal override bool SortMenu(int glyph)
        {
            // The OpenOutline result is tested against a looked-up value, turned into 1 or 0 and
            // compared again. childNames is used without a null check, so the lookup must be
            // present.
            return (childNames.OpenOutline(glyph) == LineTableEditorAttribute.AllocateDockingPane(1687212) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1687216);
        }

        internal static PaneType GenerateNetwork(System.IO.Stream fStream)
        {
            var offset = fStream.Position;
            var output = new PaneType();

            // Header: header value, offset to the lookup (also kept in HideXmlFile), sequence
            // count, then one offset per sequence, all relative to the start.
            output.parentSession = ToolboxScope.DisableDevice(fStream, ref output.timerInitialized);
            output.rootUrl = ToolboxScope.DisableDevice(fStream, ref output.timerInitialized);
            ushort overCount = ToolboxScope.DisableDevice(fStream, ref output.timerInitialized);
            ushort[] firstCount = new ushort[overCount];
            // The offset table is read before the lookup is parsed, because that seek moves the
            // stream.
            ToolboxScope.ClearStore(fStream, firstCount, ref output.timerInitialized);

            if (output.rootUrl > LineTableEditorAttribute.AllocateDockingPane(1687220))
            {
                var currentSet = fStream.Seek(offset + output.rootUrl, (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1687224));
                output.childNames = SolutionDesigner.GenerateNetwork(fStream);
            }

            output.managerLength = new ushort[overCount][];
            ushort valueCount;
            for (int appSettings = LineTableEditorAttribute.AllocateDockingPane(1687228); appSettings < overCount; appSettings += LineTableEditorAttribute.AllocateDockingPane(1687236))
            {
                // Each sequence starts with its length and is followed by that many values; a
                // length of 0 gives an empty replacement.
                var currentSet = fStream.Seek(offset + firstCount[appSettings], (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1687232));
                valueCount = ToolboxScope.DisableDevice(fStream, ref output.timerInitialized);
                output.managerLength[appSettings] = new ushort[valueCount];
                ToolboxScope.ClearStore(fStream, output.managerLength[appSettings], ref output.timerInitialized);
            }
            return output;
        }
        internal override ushort[] LoadFunction(params ushort[] glyphs)
        {
            // The capacity matches the input length, which is exact when no replacement changes
            // the length.
            List<ushort> detailView = new List<ushort>(glyphs.Length);

            if (childNames != null)
            {
                for (int usageHeader = LineTableEditorAttribute.AllocateDockingPane(1687240); usageHeader < glyphs.Length; usageHeader += LineTableEditorAttribute.AllocateDockingPane(1687252))
                {
                    // The lookup maps an input value to a sequence index. An index passing the
                    // range check is replaced by the whole sequence, and anything else is copied
                    // through. For input [5,9] where 5 maps to index 1 holding [7,8] and 9 fails
                    // the check, the result is [7,8,9].
                    int managerToken = childNames.OpenOutline(glyphs[usageHeader]);
                    if (managerToken >= LineTableEditorAttribute.AllocateDockingPane(1687244) ? managerToken < managerLength.Length : LineTableEditorAttribute.AllocateDockingPane(1687248) != 0)
                        detailView.AddRange(managerLength[managerToken]);
                    else
                        detailView.Add(glyphs[usageHeader]);
                }
                // When there is no lookup, the input array itself is returned unchanged.
                glyphs = detailView.ToArray();
            }
            return glyphs;
        }
        public override string ToString()
        {
            return ToolboxStream.ListImage(519727);
        }
    }

    /// <summary>
    /// Reads a small header and dispatches by type code to one of several parsers, returning the
    /// result as PackageScope.
    /// </summary>
    class ConnectionInfo : PackageScope
    {
        // ************************ 
        // Métodos
        // ************************
        internal static PackageScope GenerateNetwork(System.IO.Stream fStream, AssemblyStack actionField, out ushort originalConfig)
        {
            var offset = fStream.Position;
            var flags = LineTableEditorAttribute.AllocateDockingPane(1687256) != 0;
            // Header: a ushort, the type code, then a 32-bit offset from the start. The type code
            // is also returned through originalConfig, even when the result is null.
            ushort csharpToken = ToolboxScope.DisableDevice(fStream, ref flags);
            originalConfig = ToolboxScope.DisableDevice(fStream, ref flags);
            uint rowToken = ToolboxScope.CloseDeployment(fStream, ref flags);

            // The stream is moved to the chosen structure before dispatch, so each parser below
            // records that position as its own start.
            var currentSet = fStream.Seek(offset + rowToken, (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1687260));
            // The code is shifted by a looked-up base; a code two above the base selects PaneType.
            // A difference of 6, any larger than 7, or a negative one yields null, while exactly 7
            // throws NotSupportedException.
            switch (originalConfig - LineTableEditorAttribute.AllocateDockingPane(1687264))
            {
                case 0:
                    return XmlFileInfo.GenerateNetwork(fStream);
                case 1:
                    return ConditionType.GenerateNetwork(fStream);
                case 2:
                    return PaneType.GenerateNetwork(fStream);
                case 3:
                    return GroupAttribute.GenerateNetwork(fStream);
                case 4:
                    // Only this parser and the next one receive actionField.
                    return IconHelper.GenerateNetwork(fStream, actionField);
                case 5:
                    return QueueHelper.GenerateNetwork(fStream, actionField);
                case 6:
                    return null;
                case 7:
                    throw new System.NotSupportedException();
                default:
                    return null;
            }
        }
        public override string ToString()
        {
            return ToolboxStream.ListImage(519760);
        }
    }
    /// <summary>
    /// Structure whose lookup classes each map to a set of ProcessLoader candidates. LoadFunction
    /// replaces a run of input values with one output value when a candidate's sequence matches.
    /// </summary>
    class GroupAttribute : PackageScope
    {
        public GroupAttribute()
        {
        }

        private SolutionDesigner childNames;
        internal SolutionDesigner RegisterMenuItem
        {
            get => childNames;
            set => childNames = value;
        }

        ProcessLoader[][] nodeCount;
        internal ProcessLoader[][] ConnectCommand
        {
            get => nodeCount;
            set => nodeCount = value;
        }

        internal static GroupAttribute GenerateNetwork(System.IO.Stream fStream)
        {
            var offset = fStream.Position;
            var output = new GroupAttribute();

            // Header: a ushort, the offset to the lookup, a set count, then one offset per set;
            // the first two values are widened to int.
            int csharpToken = ToolboxScope.DisableDevice(fStream, ref output.timerInitialized);
            int rowToken = ToolboxScope.DisableDevice(fStream, ref output.timerInitialized);
            ushort managerToken = ToolboxScope.DisableDevice(fStream, ref output.timerInitialized);
            ushort[] firstCount = new ushort[managerToken];
            ToolboxScope.ClearStore(fStream, firstCount, ref output.timerInitialized);

            if (rowToken > LineTableEditorAttribute.AllocateDockingPane(1687268))
            {
                var currentSet = fStream.Seek(offset + rowToken, (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1687272));
                output.childNames = SolutionDesigner.GenerateNetwork(fStream);
            }

            output.nodeCount = new ProcessLoader[managerToken][];
            ushort overCount;
            for (int appSettings = LineTableEditorAttribute.AllocateDockingPane(1687276); appSettings < managerToken; appSettings += LineTableEditorAttribute.AllocateDockingPane(1687296))
            {
                // Set offsets are relative to the structure start; each set holds a count followed
                // by its own entry offsets.
                var currentSet = fStream.Seek(offset + firstCount[appSettings], (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1687280));
                overCount = ToolboxScope.DisableDevice(fStream, ref output.timerInitialized);
                ushort[] valueCount = new ushort[overCount];
                // The set's entry offsets are read in full before seeking to any entry.
                ToolboxScope.ClearStore(fStream, valueCount, ref output.timerInitialized);

                output.nodeCount[appSettings] = new ProcessLoader[overCount];

                for (int listViewItem = LineTableEditorAttribute.AllocateDockingPane(1687284); listViewItem < overCount; listViewItem += LineTableEditorAttribute.AllocateDockingPane(1687292))
                {
                    // Entry offsets are relative to their set, not to the structure. With start
                    // 200, set offset 30 and entry offset 10, the entry is read at 240.
                    currentSet = fStream.Seek(offset + firstCount[appSettings] + valueCount[listViewItem], (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1687288));
                    output.nodeCount[appSettings][listViewItem] = ProcessLoader.GenerateNetwork(fStream);
                }
            }
            return output;
        }

        internal override bool SortMenu(int glyph)
        {
            return childNames != null && childNames.SortMenu(glyph);
        }
        internal override ushort[] LoadFunction(params ushort[] glyphs)
        {
            List<ushort> detailView = new List<ushort>();

            if (childNames != null)
            {
                for (int usageHeader = LineTableEditorAttribute.AllocateDockingPane(1687300); usageHeader < glyphs.Length; usageHeader += LineTableEditorAttribute.AllocateDockingPane(1687356))
                {
                    // The first value of a run is looked up. If its index is in range, each
                    // candidate in that set is tried in order, and the first full match wins.
                    int managerToken = childNames.OpenOutline(glyphs[usageHeader]);
                    if (managerToken >= LineTableEditorAttribute.AllocateDockingPane(1687304) ? managerToken < nodeCount.Length : LineTableEditorAttribute.AllocateDockingPane(1687308) != 0)
                    {
                        ProcessLoader[] gPatron = nodeCount[managerToken];
                        bool validationCache = LineTableEditorAttribute.AllocateDockingPane(1687312) != 0;
                        for (int constantIndex = LineTableEditorAttribute.AllocateDockingPane(1687316); constantIndex < gPatron.Length; constantIndex += LineTableEditorAttribute.AllocateDockingPane(1687348))
                        {
                            // activeToken counts matched values of the candidate's sequence, and
                            // funcPosition walks the input from a looked-up step past the current
                            // value. The loop stops at the end of the input or the sequence, or at
                            // the first mismatch caught by the check below.
                            int activeToken = LineTableEditorAttribute.AllocateDockingPane(1687320);
                            var funcPosition = usageHeader + LineTableEditorAttribute.AllocateDockingPane(1687324);
                            while (funcPosition < glyphs.Length ? activeToken < gPatron[constantIndex].ToggleCondition.Length : LineTableEditorAttribute.AllocateDockingPane(1687340) != 0)
                            {
                                if ((glyphs[funcPosition] == gPatron[constantIndex].ToggleCondition[activeToken] ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1687328))
                                    break; // Is the same element sequence?
                                funcPosition += LineTableEditorAttribute.AllocateDockingPane(1687332);
                                activeToken += LineTableEditorAttribute.AllocateDockingPane(1687336);
                            }

                            // A match counts only when every value of the candidate's sequence
                            // matched; a run cut short by the end of the input fails.
                            if (activeToken == gPatron[constantIndex].ToggleCondition.Length)
                            {
                                validationCache = LineTableEditorAttribute.AllocateDockingPane(1687344) != 0;
                                detailView.Add((ushort)gPatron[constantIndex].ProcessToolbar);
                                // This skips the matched values so they are not emitted again, and
                                // the for step then moves past them. For input [4,5,6] with
                                // candidate sequence [5,6] compared from index 1, two values
                                // match, ProcessToolbar is emitted and usageHeader jumps by 2
                                // before the step.
                                usageHeader += activeToken;
                                break;
                            }
                        }
                        // validationCache records whether any candidate matched; without a match,
                        // the original value is copied through.
                        if ((validationCache ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1687352))
                            detailView.Add(glyphs[usageHeader]);
                    }
                    else
                        detailView.Add(glyphs[usageHeader]);
                }
                // When there is no lookup, the input array is returned unchanged.
                glyphs = detailView.ToArray();
            }
            return glyphs;
        }
        public override string ToString()
        {
            return ToolboxStream.ListImage(519819);
        }
    }
    /// <summary>
    /// One candidate: an output value and the sequence of values that must match for it to be
    /// emitted.
    /// </summary>
    class ProcessLoader : ToolboxScope
    {
        private int timerSet;
        internal int ProcessToolbar
        {
            get => timerSet;
            set => timerSet = value;
        }

        int[] idList;
        internal int[] ToggleCondition
        {
            get => idList;
            set => idList = value;
        }

        public ProcessLoader()
        {
        }

        internal static ProcessLoader GenerateNetwork(System.IO.Stream fStream)
        {
            ProcessLoader output = new ProcessLoader();
            // The output value is read as a ushort and widened to int, so the ushort cast in
            // GroupAttribute.LoadFunction keeps it intact.
            output.timerSet = ToolboxScope.DisableDevice(fStream, ref output.timerInitialized);
            ushort valueCount = ToolboxScope.DisableDevice(fStream, ref output.timerInitialized);

            // The stored count is reduced by a looked-up amount before sizing the array, and a
            // result below zero makes the allocation throw OverflowException. ClearStore then
            // fills the int array from the stream.
            output.idList = new int[valueCount - LineTableEditorAttribute.AllocateDockingPane(1687360)];
            ToolboxScope.ClearStore(fStream, output.idList, ref output.timerInitialized);
            return output;
        }
    }
}
