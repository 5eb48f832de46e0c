#region Using Directives


#endregion

namespace IXVAVIK.Applications.PDFXplorer
{
	public class ProcessEventArgs
    {
        #region ProcessEventArgs Construction

        /// <summary>
        /// A new holder is tagged with its type entry at construction.
        /// </summary>
        public ProcessEventArgs()
		{
            this.activeUri = new XmlFile();
            this.activeUri[DomainList.dataInstance] = DomainList.captionAvailable;
		}

        /// <summary>
        /// Wraps the node once at construction; the lists are built only for the entries that are
        /// present, and absent ones stay null.
        /// </summary>
        public ProcessEventArgs(PaneScope xmlNode)
		{
            this.activeUri = xmlNode;
            ProjectCollection pages = this.activeUri[DomainList.uriID] as ProjectCollection;
			if (pages != null)
			{
                this.firstNames = new CommandList(pages);
			}
            ProjectCollection fonts = this.activeUri[DomainList.urlList] as ProjectCollection;
			if (fonts != null)
			{
                this.sessionToken = new CommandList(fonts);
			}
            ProjectCollection names = this.activeUri[DomainList.pathAvailable] as ProjectCollection;
            if (names != null)
            {
                this.outputAvailable = new CommandList(names);
            }
		}

		#endregion

        #region ProcessEventArgs Properties

        internal PaneScope FormatNetwork
		{
			get { return activeUri; }
		}

        public CommandList BuildAssembly
		{
			get { return this.firstNames; }
			// Each setter keeps the dictionary in step with its field: assigning null removes the
			// entry, and assigning a list stores that list's backing collection.
			set 
			{
                this.firstNames = value;
                if (this.firstNames == null)
				{
                    this.activeUri[DomainList.uriID] = null;
				}
				else
				{
                    this.activeUri[DomainList.uriID] = this.firstNames.ListImage;
				}
			}
		}

        public CommandList AllocateSymbol
		{
			get { return this.sessionToken; }
			set 
			{
                this.sessionToken = value;
                if (this.sessionToken == null)
				{
                    this.activeUri[DomainList.urlList] = null;
				}
				else
				{
                    this.activeUri[DomainList.urlList] = this.sessionToken.ListImage;
				}
			}
		}

        public CommandList ShowToolbox
        {
            get { return this.outputAvailable; }
            set
            {
                this.outputAvailable = value;
                if (this.outputAvailable == null)
                {
                    this.activeUri[DomainList.pathAvailable] = null;
                }
                else
                {
                    this.activeUri[DomainList.pathAvailable] = this.outputAvailable.ListImage;
                }
            }
        }


        #endregion

        #region ProcessEventArgs Fields

        readonly PaneScope activeUri = null;
		private CommandList firstNames = null;
		private CommandList sessionToken = null;
        private CommandList outputAvailable = null;
		
		#endregion
	}
}
