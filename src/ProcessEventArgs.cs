/*
 * Wraps a PaneScope dictionary and exposes three optional CommandList views over the
 * ProjectCollections kept under the uriID, urlList and pathAvailable keys. The views are built
 * once in the constructor. Each setter writes the new list's backing collection back under its
 * key, or null when the list is null, so the dictionary and the views stay in step.
 */
#region Using Directives


#endregion

namespace IXVAVIK.Applications.PDFXplorer
{
	public class ProcessEventArgs
    {
        #region ProcessEventArgs Construction

        /// <summary>
        /// A new instance starts from a fresh XmlFile with only dataInstance set to
        /// captionAvailable, and all three lists are null.
        /// </summary>
        public ProcessEventArgs()
		{
            this.dictionary = new XmlFile();
            this.dictionary[DomainList.dataInstance] = DomainList.captionAvailable;
		}

        public ProcessEventArgs(PaneScope xmlNode)
		{
            this.dictionary = xmlNode;
            // A key that is absent, or that holds something other than a ProjectCollection, leaves
            // its list null rather than empty.
            ProjectCollection pages = this.dictionary[DomainList.uriID] as ProjectCollection;
			if (pages != null)
			{
                this.pages = new CommandList(pages);
			}
            ProjectCollection fonts = this.dictionary[DomainList.urlList] as ProjectCollection;
			if (fonts != null)
			{
                this.fonts = new CommandList(fonts);
			}
            ProjectCollection names = this.dictionary[DomainList.pathAvailable] as ProjectCollection;
            if (names != null)
            {
                this.names = new CommandList(names);
            }
		}

		#endregion

        #region ProcessEventArgs Properties

        internal PaneScope FormatNetwork
		{
			get { return dictionary; }
		}

        public CommandList BuildAssembly
		{
			get { return this.pages; }
			set 
			{
                this.pages = value;
                if (this.pages == null)
				{
                    this.dictionary[DomainList.uriID] = null;
				}
				else
				{
                    this.dictionary[DomainList.uriID] = this.pages.ListImage;
				}
			}
		}

        public CommandList AllocateSymbol
		{
			get { return this.fonts; }
			set 
			{
                this.fonts = value;
                if (this.fonts == null)
				{
                    this.dictionary[DomainList.urlList] = null;
				}
				else
				{
                    this.dictionary[DomainList.urlList] = this.fonts.ListImage;
				}
			}
		}

        public CommandList ShowToolbox
        {
            get { return this.names; }
            set
            {
                this.names = value;
                if (this.names == null)
                {
                    this.dictionary[DomainList.pathAvailable] = null;
                }
                else
                {
                    this.dictionary[DomainList.pathAvailable] = this.names.ListImage;
                }
            }
        }


        #endregion

        #region ProcessEventArgs Fields

        /// <summary>
        /// The dictionary object never changes after construction; only its entries are replaced.
        /// </summary>
        readonly PaneScope dictionary = null;
		private CommandList pages = null;
		private CommandList fonts = null;
        private CommandList names = null;
		
		#endregion
	}
}
