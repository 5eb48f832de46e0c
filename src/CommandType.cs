/*
 * Holds a group of numeric, flag and object settings behind plain get/set properties, none of
 * which validate or react to assignment. The parameterless constructor seeds most fields from
 * LineTableEditorAttribute lookups. The copying constructor reads the same fields through the
 * other instance's properties. outputAvailable, urlAvailable and addressHandle are set by neither
 * constructor, so they start at their type defaults and change only through DisablePage, CopyIcon
 * and ShowContext.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// Settings with default values that can be copied from another instance.
	/// </summary>
    public class CommandType
    {
        private TemplateStream activeUri;
        private IconDictionary firstNames;
        private double sessionToken;
        /// <summary>
        /// Backing field for DisablePage; neither constructor assigns it, so it is null until set.
        /// </summary>
        private double[] outputAvailable;
        private double categoryAvailable;
        private double lastSyncObject;
        private double userDataSet;
        private double parentColor;
        /// <summary>
        /// Backing field for CopyIcon; neither constructor assigns it, so it reads 0 until set.
        /// </summary>
        private double urlAvailable;
        private bool childContainer;
        /// <summary>
        /// Backing field for ShowContext; both constructors leave it null.
        /// </summary>
        private DatabaseSettings addressHandle;

        /// <summary>
        /// Initializes a new instance of the <see cref="CommandType"/> class with default values.
        /// </summary>
        public CommandType()
        {
            // AllocateDockingPane results are cast explicitly to the field type, so the lookup
            // must yield a value convertible to TemplateStream or IconDictionary here; the double
            // fields use BuildAssembly lookups instead.
            this.activeUri = (TemplateStream)LineTableEditorAttribute.AllocateDockingPane(1455267);
            this.firstNames = (IconDictionary)LineTableEditorAttribute.AllocateDockingPane(1455271);
            this.sessionToken = LineTableEditorAttribute.BuildAssembly(1455275);
            this.categoryAvailable = LineTableEditorAttribute.BuildAssembly(1455283);
            this.lastSyncObject = LineTableEditorAttribute.BuildAssembly(1455291);
            this.userDataSet = LineTableEditorAttribute.BuildAssembly(1455299);
            this.parentColor = LineTableEditorAttribute.BuildAssembly(1455307);
            // The integer lookup becomes a flag: any nonzero result gives true, zero gives false.
            this.childContainer = LineTableEditorAttribute.AllocateDockingPane(1455315) != 0;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CommandType"/> class from another instance.
        /// </summary>
        /// <param name="other">The settings to copy.</param>
        public CommandType(CommandType other)
        {
            // Copies eight of the eleven values through the other instance's getters; DisablePage,
            // CopyIcon and ShowContext are not carried over and keep their defaults. A null other
            // throws NullReferenceException at this first access.
            this.activeUri = other.FormatTreeNode;
            this.firstNames = other.OrderStream;
            this.sessionToken = other.BuildSymbol;
            this.categoryAvailable = other.Reduce;
            this.lastSyncObject = other.EnablePage;
            this.userDataSet = other.DeleteIcon;
            this.parentColor = other.OpenDockingPane;
            this.childContainer = other.InsertActivator;
        }

        public TemplateStream FormatTreeNode
        {
            get
            {
                return this.activeUri;
            }
            set
            {
                this.activeUri = value;
            }
        }

        public IconDictionary OrderStream
        {
            get
            {
                return this.firstNames;
            }
            set
            {
                this.firstNames = value;
            }
        }

        public double BuildSymbol
        {
            get
            {
                return this.sessionToken;
            }
            set
            {
                this.sessionToken = value;
            }
        }

        /// <summary>
        /// Internal, unlike the other properties; the setter keeps the caller's array reference, so
        /// later changes to that array show through the getter.
        /// </summary>
        internal double[] DisablePage
        {
            get
            {
                return this.outputAvailable;
            }
            set
            {
                this.outputAvailable = value;
            }
        }

        public double Reduce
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

        public double EnablePage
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

        public double DeleteIcon
        {
            get
            {
                return this.userDataSet;
            }
            set
            {
                this.userDataSet = value;
            }
        }

        public double OpenDockingPane
        {
            get
            {
                return this.parentColor;
            }
            set
            {
                this.parentColor = value;
            }
        }

        public double CopyIcon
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

        public bool InsertActivator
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

        public DatabaseSettings ShowContext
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
    }
}
