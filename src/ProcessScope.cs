namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// This command class handles the operation that opens an existing PDF document.
    /// </summary>
    public class ProcessScope : DriveList
    {

        #region Private member variables

        /// <summary>
        /// The password of the document.
        /// </summary>
        private PcitureLayout _password;

        /// <summary>
        /// The URI of the file to open.
        /// </summary>
        private StubToken _uri;
        /// <summary>
        /// The settings used when opening the document; null unless passed to the internal
        /// constructor.
        /// </summary>
        private EmulatorScope _openOptions;

        /// <summary>
        /// The provider that passes the password of the document.
        /// </summary>
        private global::IXVAVIK.Applications.PDFXplorer.GroupOptions _passwordProvider;
    
        #endregion

        #region Constructors and destructors

        /// <summary>
        /// Initializes an instance of the ProcessScope class.
        /// </summary>
        public ProcessScope()
            : base((global::GARSALIX.Components.PDF4NET.Graphics.Operators.PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674350))
        {
        }

        /// <summary>
        /// Initializes an instance of the ProcessScope class providing the URI of the document that must be opened.
        /// </summary>
        /// <param name="uri">The URI of the document that must be opened.</param>
        public ProcessScope(StubToken uri)
            : this(uri, null, null)
        {
        }

        /// <summary>
        /// Initializes an instance of the ProcessScope class providing the URI of the document that must be opened.
        /// </summary>
        /// <param name="uri">The URI of the document that must be opened.</param>
        /// <param name="password">The password of the document to open.</param>
        /// <param name="options">The settings used when opening the document.</param>
        internal ProcessScope(StubToken uri, PcitureLayout password, EmulatorScope options)
            : base((global::GARSALIX.Components.PDF4NET.Graphics.Operators.PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674354))
        {
            // Password and settings may be null here; the single-argument constructor always
            // passes null for both.
            _uri = uri;
            _password = password;
            _openOptions = options;
        }
    
        #endregion

        #region Public properties

        /// <summary>
        /// Gets or sets the URI of the file to open.
        /// </summary>
        public StubToken ClearRegistry
        {
            get
            {
                return _uri;
            }

            set
            {
                // Only this setter rejects null; the constructors store whatever they are given.
                if (value == null)
                {
                    throw new global::System.ArgumentNullException("value");
                }

                _uri = value;
            }
        }

        public EmulatorScope ReplaceAssembly
        {
            get
            {
                return _openOptions;
            }
        }

        /// <summary>
        /// Gets the password provider that must be used to unlock a protected document.
        /// </summary>
        public global::IXVAVIK.Applications.PDFXplorer.GroupOptions SortTextFile
        {
            get
            {
                // The provider is built at most once and reused on later reads. With no password
                // this stays null, so callers must accept a null provider.
                if (_passwordProvider == null && _password != null)
                {
                    _passwordProvider = global::IXVAVIK.Applications.PDFXplorer.PackageLayout.ConnectPage(_password);
                }

                return _passwordProvider;
            }
        }
    
        #endregion

        #region Overrides

        /// <summary>
        /// Represents the code that each command executes.
        /// </summary>
        internal override void TestPciture(global::System.IO.Stream output)
        {
            // Without a location nothing is written at all, not even the base output; the location
            // can still be null after the parameterless constructor or a null constructor
            // argument.
            if (_uri != null)
            {
                IconFactory.ListImage(output, _uri.ExitPciture);

                // One byte goes between the location and what the base class writes, so this order
                // must hold.
                output.WriteByte((byte)LineTableEditorAttribute.AllocateDockingPane(1674346));

                base.TestPciture(output);
            }
        }
        #endregion
    }
}
