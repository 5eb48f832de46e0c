using System.ComponentModel;
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public partial class MenuContext
    {
        private AssistantScope activeUri;
        private DialogHelper firstNames;
        private int sessionToken;
        private int outputAvailable;
        private int categoryAvailable;
        private int lastSyncObject;
        private int userDataSet;
        private int parentColor;
        private bool dataEnded;

        [EditorBrowsable(EditorBrowsableState.Never)]
        public MenuContext(PaneScope activeUri) : this(activeUri, LineTableEditorAttribute.AllocateDockingPane(1877249) != 0)
        {
        }

        internal MenuContext(PaneScope activeUri, bool firstNames)
        {
            this.sessionToken = LineTableEditorAttribute.AllocateDockingPane(1877253);

            AttachToolbar(activeUri, firstNames);            
        }

        internal int PublishTreeNode
        {
            get { return this.sessionToken; }
            set 
            {
                this.sessionToken = value;

                this.activeUri.OrderStream = this.sessionToken;
            }
        }

        internal void AttachToolbar(PaneScope activeUri, bool firstNames)
        {
            if (this.activeUri == null)
            {
                this.activeUri = new AssistantScope();
            }

            this.activeUri.CloseReference = LineTableEditorAttribute.AllocateDockingPane(1877033) != 0;

            this.activeUri.FormatTreeNode = (activeUri != null) ? activeUri.PrintQueue(ToolboxStream.ListImage(524828), LineTableEditorAttribute.AllocateDockingPane(1877041)) : LineTableEditorAttribute.AllocateDockingPane(1877037);

            for (int i = LineTableEditorAttribute.AllocateDockingPane(1877045); i < LineTableEditorAttribute.AllocateDockingPane(1877061); i += LineTableEditorAttribute.AllocateDockingPane(1877057))
            {
                this.activeUri.EnablePage[i].AllocateSymbol = (byte)i;
                this.activeUri.EnablePage[i].ShowToolbox = (byte)i;
                this.activeUri.EnablePage[i].BuildAssembly = (ushort)LineTableEditorAttribute.AllocateDockingPane(1877049);
                this.activeUri.EnablePage[i].FormatNetwork = LineTableEditorAttribute.AllocateDockingPane(1877053);
            }

            for (int i = LineTableEditorAttribute.AllocateDockingPane(1877065); i < this.activeUri.EnablePage.Length; i += LineTableEditorAttribute.AllocateDockingPane(1877085))
            {
                this.activeUri.EnablePage[i].AllocateSymbol = (byte)LineTableEditorAttribute.AllocateDockingPane(1877069);
                this.activeUri.EnablePage[i].ShowToolbox = (byte)LineTableEditorAttribute.AllocateDockingPane(1877073);
                this.activeUri.EnablePage[i].BuildAssembly = (ushort)LineTableEditorAttribute.AllocateDockingPane(1877077);
                this.activeUri.EnablePage[i].FormatNetwork = LineTableEditorAttribute.AllocateDockingPane(1877081);
            }

            this.activeUri.OrderStream = this.sessionToken;
            this.activeUri.BuildSymbol = LineTableEditorAttribute.AllocateDockingPane(1877089);
            this.activeUri.Reduce = LineTableEditorAttribute.AllocateDockingPane(1877093);
            this.activeUri.DisablePage = LineTableEditorAttribute.AllocateDockingPane(1877097);

            if(firstNames)
            {
                this.firstNames = new ProjectEventArgs();
            }
            else
            {
                this.firstNames = new DialogHelper();
            }
        }

        internal void CloseReference()
        {
            this.activeUri.CloseReference = LineTableEditorAttribute.AllocateDockingPane(1877101) != 0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void FormatTreeNode()
        {
            outputAvailable = (int)this.activeUri.OrderStream;
            categoryAvailable = (int)this.activeUri.BuildSymbol;
            lastSyncObject = (int)this.activeUri.DisablePage;
            userDataSet = (int)this.activeUri.Reduce;
            parentColor = LineTableEditorAttribute.AllocateDockingPane(1877105);
            dataEnded = false;
        }

        internal OptionsSet OrderStream(Stream activeUri)
        {
            FormatTreeNode();
            OptionsSet s = new OptionsSet();
            this.OrderStream(activeUri, s);
            s.Position = LineTableEditorAttribute.AllocateDockingPane(1877109);
            return s;
        }

        /// <summary>
        /// LZW-decodes the codes in the given input into the output. The code width, next code and
        /// previous code stay in the state between calls, so the input may come in pieces; a code
        /// that is not yet complete is left for the next piece.
        /// </summary>
        internal void OrderStream(Stream activeUri, Stream firstNames)
        {
            AspectSettings[] table = this.activeUri.EnablePage;
            this.firstNames.FormatNetwork(activeUri);

            while (!this.dataEnded && this.firstNames.AllocateSymbol >= this.outputAvailable)
            {
                int code = this.firstNames.BuildAssembly(this.outputAvailable);

                if (code == 256)
                {
                    this.outputAvailable = 9;
                    this.categoryAvailable = 258;
                    this.lastSyncObject = -1;
                    continue;
                }
                if (code == 257)
                {
                    this.dataEnded = true;
                    break;
                }

                int previous = this.lastSyncObject;
                if (code > this.categoryAvailable || (code == this.categoryAvailable && previous < 0) || code >= table.Length)
                {
                    // A code that the table cannot hold yet ends the data.
                    this.dataEnded = true;
                    break;
                }

                byte first;
                if (code < this.categoryAvailable)
                {
                    first = this.WriteEntry(code, firstNames);
                }
                else
                {
                    first = table[previous].AllocateSymbol;
                    this.WriteEntry(previous, firstNames);
                    firstNames.WriteByte(first);
                }

                if (previous >= 0 && this.categoryAvailable < table.Length)
                {
                    AspectSettings entry = table[this.categoryAvailable];
                    entry.AllocateSymbol = table[previous].AllocateSymbol;
                    entry.ShowToolbox = first;
                    entry.BuildAssembly = (ushort)(table[previous].BuildAssembly + 1);
                    entry.FormatNetwork = previous;
                    this.categoryAvailable++;
                }

                if (this.categoryAvailable + this.activeUri.FormatTreeNode >= (1 << this.outputAvailable) && this.outputAvailable < 12)
                {
                    this.outputAvailable++;
                }
                this.lastSyncObject = code;
            }

            this.activeUri.OrderStream = this.outputAvailable;
            this.activeUri.BuildSymbol = this.categoryAvailable;
            this.activeUri.DisablePage = this.lastSyncObject;
            this.activeUri.Reduce = this.userDataSet;
        }

        // Writes the bytes of one table entry in order and returns its first byte.
        private byte WriteEntry(int code, Stream firstNames)
        {
            AspectSettings[] table = this.activeUri.EnablePage;
            int length = table[code].BuildAssembly;
            byte[] buffer = this.activeUri.DeleteIcon;
            if (buffer.Length < length)
            {
                buffer = new byte[length];
            }
            for (int i = length - 1, c = code; i >= 0; i--)
            {
                buffer[i] = table[c].ShowToolbox;
                c = table[c].FormatNetwork;
            }
            firstNames.Write(buffer, 0, length);
            return table[code].AllocateSymbol;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void BuildSymbol(Stream activeUri, Stream firstNames)
        {
            byte[] read = new byte[LineTableEditorAttribute.AllocateDockingPane(1877229)];
            ContextCollection s = new ContextCollection(firstNames);
            BitmapQueue cnt = new BitmapQueue(s, "");
            bool ok = cnt.DisposeProject();
            bool ko = cnt.ReduceMenuItem();

            int t = activeUri.Read(read, LineTableEditorAttribute.AllocateDockingPane(1877233), read.Length);
            
            while(t > LineTableEditorAttribute.AllocateDockingPane(1877245))
            {
                bool okk = cnt.RegisterToolbar(read, LineTableEditorAttribute.AllocateDockingPane(1877237), t);
                t = activeUri.Read(read, LineTableEditorAttribute.AllocateDockingPane(1877241), read.Length);
            }

            bool kok = cnt.ReplaceOptions();
        }
    }
}
