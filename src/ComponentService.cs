/*
 * Represents one entry whose data lives in a chain: a DatabaseOptions holds an AssistantSite,
 * which holds a PackageType carrying the content bytes, a string and two timestamps. Most getters
 * read through that chain and return null or DateTime.MinValue when a link is missing. The setters
 * for content, the PackageType string and the timestamps first create any missing link. The
 * content setter stamps both dates, while the AttachToolbar and PublishTreeNode setters refresh
 * only FormatTreeNode. The ShowToolbox setter also copies its value into the SelectionResolver
 * name that ActionType uses as the entry's key.
 */
using System;
using System.Windows.Forms;
using IXVAVIK.Applications.PDFXplorer;

namespace IXVAVIK.Applications.PDFXplorer
{
    public class ComponentService
    {
        /// <summary>
        /// Root of the DatabaseOptions → AssistantSite → PackageType chain that holds this entry's
        /// stored data.
        /// </summary>
        private DatabaseOptions activeUri;
        /// <summary>
        /// Name object; ActionType reads its ExitPciture as the lookup and sort key.
        /// </summary>
        private SelectionResolver firstNames;
        private PageSite sessionToken;
        /// <summary>
        /// Held only in this field and never written into the DatabaseOptions dictionary, unlike
        /// the page site.
        /// </summary>
        private StoreCollection outputAvailable;

        public ComponentService()
        {           
            // The full chain is built up front so the getters below find every link present.
            PackageType sinfo = new PackageType();
            AssistantSite merg = new AssistantSite();
            merg.DisconnectFile = sinfo;
            activeUri = new DatabaseOptions();
            activeUri.BuildAssembly = merg;
            firstNames = new SelectionResolver();
            // A single DateTime.Now value is used for both stamps, so a new entry starts with
            // equal dates.
            DateTime curTime = DateTime.Now;
            CloseReference = curTime;
            FormatTreeNode = curTime;
        }

        /// <summary>
        /// This constructor sets both timestamps to the current time only when the loaded
        /// dictionary has no embedded content entry; dates already stored are kept.
        /// </summary>
        internal ComponentService(PaneScope dictionary)
        {
            firstNames = new SelectionResolver();
           
            // The name object starts empty; ActionType's constructor sets it from the pair list
            // right after this constructor runs.
            this.activeUri = new DatabaseOptions(dictionary);

            PaneScope options = dictionary[DomainList.messageLength] as PaneScope;
            if (options != null)
            {
                // Wrapped only when the messageLength entry is a PaneScope; otherwise OrderStream
                // stays null.
                sessionToken = new PageSite(options);
            }


            if ((this.activeUri.BuildAssembly == null) || (this.activeUri.BuildAssembly.DisconnectFile == null))
            {
                DateTime curTime = DateTime.Now;
                CloseReference = curTime;
                FormatTreeNode = curTime;
            }
        }

        /// <summary>
        /// Runs the default constructor first and then the AllocateSymbol setter, which rejects
        /// null and restamps both dates.
        /// </summary>
        internal ComponentService(byte[] content)
            : this()
        {
            AllocateSymbol = content;
        }        

        internal DatabaseOptions FormatNetwork
        {
            get { return activeUri; }
            set { activeUri = value; }
        }

        internal SelectionResolver BuildAssembly
        {
            get { return firstNames; }
            set { firstNames = value; }
        }

        public byte[] AllocateSymbol
        {
            get
            {
                byte[] arr = null;
                // Returns null instead of throwing when any link of the chain is missing.
                if ((activeUri != null) && (activeUri.BuildAssembly != null) &&   (activeUri.BuildAssembly.DisconnectFile != null))
                {                    
                    arr = activeUri.BuildAssembly.DisconnectFile.AllocateDockingPane;
                }
                return arr;
            }
            set
            {
                // A null array throws ArgumentNullException; an empty array is accepted.
                if (value == null)
                {
                    throw new ArgumentNullException(DomainList.infoPassword);                    
                }


                // Missing links are created top-down, so the assignments below always have a
                // PackageType to write into.
                if (activeUri == null)
                {
                    activeUri = new DatabaseOptions();
                }
                if (activeUri.BuildAssembly == null)
                {
                    activeUri.BuildAssembly = new AssistantSite();
                }
                if (activeUri.BuildAssembly.DisconnectFile == null)
                {
                    activeUri.BuildAssembly.DisconnectFile = new PackageType();
                }

                activeUri.BuildAssembly.DisconnectFile.AllocateDockingPane = value;
                // Replacing the content sets both timestamps to the current time.
                activeUri.BuildAssembly.DisconnectFile.FormatNetwork = DateTime.Now;
                activeUri.BuildAssembly.DisconnectFile.BuildAssembly = DateTime.Now;
            }
        }

        public string ShowToolbox
        {
            get
            {
                return activeUri.DisconnectFile;
            }
            set
            {
                // Only a changed value is written. It goes both to the DatabaseOptions and to the
                // name object, which keeps ActionType's name key equal to this value.
                if (value != ShowToolbox)
                {
                    activeUri.DisconnectFile = value;
                    firstNames.ExitPciture = value;
                }
            }
        }

        public string PublishTreeNode
        {
            get
            {
                string s = null;
                if ((activeUri != null) && (activeUri.BuildAssembly != null) &&
                    (activeUri.BuildAssembly.DisconnectFile != null))
                {
                    s = activeUri.BuildAssembly.DisconnectFile.DisconnectFile;
                }
                return s;
            }
            set
            {
                if (activeUri == null)
                {
                    activeUri = new DatabaseOptions();
                }
                if (activeUri.BuildAssembly == null)
                {
                    activeUri.BuildAssembly = new AssistantSite();
                }
                if (activeUri.BuildAssembly.DisconnectFile == null)
                {
                    activeUri.BuildAssembly.DisconnectFile = new PackageType();
                }
                activeUri.BuildAssembly.DisconnectFile.DisconnectFile = value;
                // Changing this string refreshes only FormatTreeNode and leaves CloseReference as
                // it was.
                activeUri.BuildAssembly.DisconnectFile.BuildAssembly = DateTime.Now;
            }
        }

        public string AttachToolbar
        {
            get
            {
                return activeUri.FormatNetwork;
            }
            set
            {
                activeUri.FormatNetwork = value;
                // Writing this value also refreshes FormatTreeNode through its setter, which
                // creates any missing chain link.
                FormatTreeNode = DateTime.Now;
            }
        }

        public DateTime CloseReference
        {
            get
            {
				// DateTime.MinValue is returned when the chain is incomplete.
				DateTime converted = DateTime.MinValue;
                if ((activeUri != null) && (activeUri.BuildAssembly != null) &&   (activeUri.BuildAssembly.DisconnectFile != null))
                {
                    converted = activeUri.BuildAssembly.DisconnectFile.FormatNetwork;
                }
                return converted;
            }
            set
            {
                if (activeUri == null)
                {
                    activeUri = new DatabaseOptions();
                }
                if (activeUri.BuildAssembly == null)
                {
                    activeUri.BuildAssembly = new AssistantSite();
                }
                if (activeUri.BuildAssembly.DisconnectFile == null)
                {
                    activeUri.BuildAssembly.DisconnectFile = new PackageType();
                }

                // Sets the PackageType's FormatNetwork date, the same field the content setter
                // stamps.
                activeUri.BuildAssembly.DisconnectFile.FormatNetwork = value;
            }
        }

        public DateTime FormatTreeNode
        {
            get
            {
				DateTime converted = DateTime.MinValue;
                if ((activeUri != null) && (activeUri.BuildAssembly != null) &&   (activeUri.BuildAssembly.DisconnectFile != null))
                {
                    converted = activeUri.BuildAssembly.DisconnectFile.BuildAssembly;
                }
                return converted;
            }
            set
            {
                if (activeUri == null)
                {
                    activeUri = new DatabaseOptions();
                }
                if (activeUri.BuildAssembly == null)
                {
                    activeUri.BuildAssembly = new AssistantSite();
                }
                if (activeUri.BuildAssembly.DisconnectFile == null)
                {
                    activeUri.BuildAssembly.DisconnectFile = new PackageType();
                }
                // Sets the PackageType's BuildAssembly date, which the content, PublishTreeNode
                // and AttachToolbar setters also refresh.
                activeUri.BuildAssembly.DisconnectFile.BuildAssembly = value;
            }
        }

        public PageSite OrderStream
        {
            get { return sessionToken; }
            set
            {
                // Reassigning the same object does nothing. A different site has its dictionary
                // stored under messageLength in the DatabaseOptions, and null writes null to that
                // entry.
                if (sessionToken != value)
                {
                    sessionToken = value;
                    if (sessionToken != null)
                        activeUri.AllocateDockingPane[DomainList.messageLength] = sessionToken.ListImage;
                    else
                        activeUri.AllocateDockingPane[DomainList.messageLength] = null;
                }
            }
        }
          
        public StoreCollection BuildSymbol
        {
            get
            {
                return outputAvailable;
            }
            set 
            {
                outputAvailable = value;
            }
        }

    }
}
