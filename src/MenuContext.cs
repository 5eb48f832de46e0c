/*
 * Decodes LZW-coded data with a code table kept in an AssistantScope, so decoding can resume
 * across calls. AttachToolbar fills the table and saved state and picks the bit reader.
 * FormatTreeNode copies the saved state into working fields, and the two-argument OrderStream
 * decodes, then writes the working values back. The one-argument OrderStream resets and decodes a
 * whole input into a new OptionsSet. BuildSymbol is a separate path that streams input through a
 * BitmapQueue into an output wrapper.
 */
using System.ComponentModel;
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public partial class MenuContext
    {
        /// <summary>
        /// Holds the table and the saved decode position; the working fields below are loaded from
        /// it by FormatTreeNode and written back at the end of OrderStream.
        /// </summary>
        private AssistantScope state;
        private DialogHelper reader;
        private int initialCodeWidth;
        private int codeWidth;
        private int nextCode;
        private int previousCode;
        private int userDataSet;
        private int parentColor;
        private bool dataEnded;

        [EditorBrowsable(EditorBrowsableState.Never)]
        public MenuContext(PaneScope parameters) : this(parameters, LineTableEditorAttribute.AllocateDockingPane(1877249) != 0)
        {
        }

        internal MenuContext(PaneScope parameters, bool firstNames)
        {
            this.initialCodeWidth = LineTableEditorAttribute.AllocateDockingPane(1877253);

            AttachToolbar(parameters, firstNames);            
        }

        internal int PublishTreeNode
        {
            get { return this.initialCodeWidth; }
            set 
            {
                this.initialCodeWidth = value;

                // Only the saved width changes here; the working codeWidth picks it up at the next
                // FormatTreeNode call.
                this.state.OrderStream = this.initialCodeWidth;
            }
        }

        internal void AttachToolbar(PaneScope parameters, bool firstNames)
        {
            // The first call creates the state; later calls reuse it and its table, overwriting
            // the entries the loops below reach.
            if (this.state == null)
            {
                this.state = new AssistantScope();
            }

            this.state.CloseReference = LineTableEditorAttribute.AllocateDockingPane(1877033) != 0;

            // Without parameters the width-growth offset takes a fixed default; otherwise it is
            // looked up by key from parameters.
            this.state.FormatTreeNode = (parameters != null) ? parameters.PrintQueue(ToolboxStream.ListImage(524828), LineTableEditorAttribute.AllocateDockingPane(1877041)) : LineTableEditorAttribute.AllocateDockingPane(1877037);

            for (int i = LineTableEditorAttribute.AllocateDockingPane(1877045); i < LineTableEditorAttribute.AllocateDockingPane(1877061); i += LineTableEditorAttribute.AllocateDockingPane(1877057))
            {
                // Each entry in this range stands for a single byte: its first and last byte are
                // both the low byte of the index, and its length and prefix link take fixed
                // values.
                this.state.EnablePage[i].AllocateSymbol = (byte)i;
                this.state.EnablePage[i].ShowToolbox = (byte)i;
                this.state.EnablePage[i].BuildAssembly = (ushort)LineTableEditorAttribute.AllocateDockingPane(1877049);
                this.state.EnablePage[i].FormatNetwork = LineTableEditorAttribute.AllocateDockingPane(1877053);
            }

            for (int i = LineTableEditorAttribute.AllocateDockingPane(1877065); i < this.state.EnablePage.Length; i += LineTableEditorAttribute.AllocateDockingPane(1877085))
            {
                this.state.EnablePage[i].AllocateSymbol = (byte)LineTableEditorAttribute.AllocateDockingPane(1877069);
                this.state.EnablePage[i].ShowToolbox = (byte)LineTableEditorAttribute.AllocateDockingPane(1877073);
                this.state.EnablePage[i].BuildAssembly = (ushort)LineTableEditorAttribute.AllocateDockingPane(1877077);
                this.state.EnablePage[i].FormatNetwork = LineTableEditorAttribute.AllocateDockingPane(1877081);
            }

            this.state.OrderStream = this.initialCodeWidth;
            this.state.BuildSymbol = LineTableEditorAttribute.AllocateDockingPane(1877089);
            this.state.Reduce = LineTableEditorAttribute.AllocateDockingPane(1877093);
            this.state.DisablePage = LineTableEditorAttribute.AllocateDockingPane(1877097);

            // The flag picks which reader object, held in the DialogHelper field, supplies bits to
            // OrderStream.
            if(firstNames)
            {
                this.reader = new ProjectEventArgs();
            }
            else
            {
                this.reader = new DialogHelper();
            }
        }

        internal void CloseReference()
        {
            this.state.CloseReference = LineTableEditorAttribute.AllocateDockingPane(1877101) != 0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void FormatTreeNode()
        {
            // Must run before the two-argument OrderStream on new input: it loads the saved width,
            // next and previous code and clears dataEnded, which otherwise stays set after an end
            // code and stops every later decode.
            codeWidth = this.state.OrderStream;
            nextCode = this.state.BuildSymbol;
            previousCode = this.state.DisablePage;
            userDataSet = this.state.Reduce;
            parentColor = LineTableEditorAttribute.AllocateDockingPane(1877105);
            dataEnded = false;
        }

        internal OptionsSet OrderStream(Stream input)
        {
            FormatTreeNode();
            OptionsSet s = new OptionsSet();
            this.OrderStream(input, s);
            // The output is rewound so it reads from the first decoded byte.
            s.Position = LineTableEditorAttribute.AllocateDockingPane(1877109);
            return s;
        }

        /// <summary>
        /// LZW-decodes the codes in the given input into the output. The code width, next code and
        /// previous code stay in the state between calls, so the input may come in pieces; a code
        /// that is not yet complete is left for the next piece.
        /// </summary>
        internal void OrderStream(Stream input, Stream output)
        {
            AspectSettings[] table = this.state.EnablePage;
            this.reader.FormatNetwork(input);

            while (!this.dataEnded && this.reader.AllocateSymbol >= this.codeWidth)
            {
                int code = this.reader.BuildAssembly(this.codeWidth);

                // Clear code: width goes back to 9 and next code to 258. With no previous code,
                // the following code only writes its entry and adds nothing to the table. Old
                // entries above 257 are overwritten as nextCode grows again.
                if (code == 256)
                {
                    this.codeWidth = 9;
                    this.nextCode = 258;
                    this.previousCode = -1;
                    continue;
                }
                if (code == 257)
                {
                    this.dataEnded = true;
                    break;
                }

                int previous = this.previousCode;
                // With nextCode 300 and previousCode 120, code 299 is a known entry and 300 is the
                // special case handled below. Code 301 ends decoding, and so does any code that
                // would not fit in the table.
                if (code > this.nextCode || (code == this.nextCode && previous < 0) || code >= table.Length)
                {
                    // A code that the table cannot hold yet ends the data.
                    this.dataEnded = true;
                    break;
                }

                byte first;
                if (code < this.nextCode)
                {
                    first = this.WriteEntry(code, output);
                }
                else
                {
                    // Code equal to nextCode: its string is the previous entry plus that entry's
                    // first byte, so previous "ab" gives "aba".
                    first = table[previous].AllocateSymbol;
                    this.WriteEntry(previous, output);
                    output.WriteByte(first);
                }

                // The new entry is the previous string plus the first byte of the current one,
                // stored as a prefix link plus a last byte. Its first byte is copied so WriteEntry
                // can return it without walking the chain. Once the table is full, no entries are
                // added.
                if (previous >= 0 && this.nextCode < table.Length)
                {
                    AspectSettings entry = table[this.nextCode];
                    entry.AllocateSymbol = table[previous].AllocateSymbol;
                    entry.ShowToolbox = first;
                    entry.BuildAssembly = (ushort)(table[previous].BuildAssembly + 1);
                    entry.FormatNetwork = previous;
                    this.nextCode++;
                }

                // The offset from the state moves the switch earlier. With offset 1 and width 9
                // the width becomes 10 once nextCode reaches 511, and with offset 0 once it
                // reaches 512. Width stops at 12.
                if (this.nextCode + this.state.FormatTreeNode >= (1 << this.codeWidth) && this.codeWidth < 12)
                {
                    this.codeWidth++;
                }
                this.previousCode = code;
            }

            // The working values are saved so a later call with more input continues where this
            // one stopped.
            this.state.OrderStream = this.codeWidth;
            this.state.BuildSymbol = this.nextCode;
            this.state.DisablePage = this.previousCode;
            this.state.Reduce = this.userDataSet;
        }

        // Writes the bytes of one table entry in order and returns its first byte.
        private byte WriteEntry(int code, Stream output)
        {
            AspectSettings[] table = this.state.EnablePage;
            int length = table[code].BuildAssembly;
            byte[] buffer = this.state.DeleteIcon;
            if (buffer.Length < length)
            {
                buffer = new byte[length];
            }
            // The chain is walked from the last byte back. For "abc" the entry gives c at index 2,
            // its prefix gives b at 1, and that prefix's own prefix gives a at 0.
            for (int i = length - 1, c = code; i >= 0; i--)
            {
                buffer[i] = table[c].ShowToolbox;
                c = table[c].FormatNetwork;
            }
            output.Write(buffer, 0, length);
            return table[code].AllocateSymbol;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void BuildSymbol(Stream input, Stream output)
        {
            byte[] buffer = new byte[LineTableEditorAttribute.AllocateDockingPane(1877229)];
            // Output is wrapped in ContextCollection and handed to BitmapQueue. The two calls
            // before reading and ReplaceOptions after the loop bracket the per-chunk
            // RegisterToolbar calls.
            ContextCollection s = new ContextCollection(output);
            BitmapQueue cnt = new BitmapQueue(s, "");
            bool ok = cnt.DisposeProject();
            bool ko = cnt.ReduceMenuItem();

            int count = input.Read(buffer, LineTableEditorAttribute.AllocateDockingPane(1877233), buffer.Length);
            
            // Each chunk is passed with the count Read returned, so a short last read passes only
            // the bytes actually read.
            while(count > LineTableEditorAttribute.AllocateDockingPane(1877245))
            {
                bool okk = cnt.RegisterToolbar(buffer, LineTableEditorAttribute.AllocateDockingPane(1877237), count);
                count = input.Read(buffer, LineTableEditorAttribute.AllocateDockingPane(1877241), buffer.Length);
            }

            bool kok = cnt.ReplaceOptions();
        }
    }
}
