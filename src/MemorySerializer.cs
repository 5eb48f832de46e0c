using System;

using IXVAVIK.Applications.PDFXplorer;

namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// Wraps one dictionary in activeUri and keeps typed views of three of its entries, rebuilt on
	/// load and written back on set.
	/// </summary>
	public class MemorySerializer
	{

		#region Internal data store

		private PaneScope activeUri;

		#endregion

		#region Local data store

        private FileEditor firstNames;
		private AssistantOptions sessionToken;
		private FileCollection outputAvailable;

		#endregion

		#region Constructor

		public MemorySerializer()
		{
			this.activeUri = new XmlFile();
            // A fresh dictionary is tagged under dataInstance and given a default FileEditor, so
            // BuildAssembly is never null for new instances.
            this.activeUri[DomainList.dataInstance] = DomainList.query;
            this.BuildAssembly = new FileEditor(LineTableEditorAttribute.BuildAssembly(32960), LineTableEditorAttribute.BuildAssembly(32968), 80, 25);
		}
        
		/// <summary>
		/// On load, each view is built only if its entry has the expected type; missing or mistyped
		/// entries leave the view null.
		/// </summary>
		internal MemorySerializer(PaneScope activeUri)
		{
			this.activeUri = activeUri;
			ProjectCollection a = this.activeUri[DomainList.rootCancel] as ProjectCollection;
			if (a != null)
			{
				this.firstNames = new FileEditor();
				this.firstNames.ListImage = a;
			}
			PaneScope b = this.activeUri[DomainList.syncObjectHeader] as PaneScope;
			if (b != null)
				this.sessionToken = AssistantOptions.OpenDockingPane(b);
			PaneScope e = this.activeUri[DomainList.lastNode] as PaneScope;
			if (e != null)
				this.outputAvailable = new FileCollection(e);
		}

        #endregion

        #region Internal properties

        internal PaneScope FormatNetwork
		{
			get
			{
				return this.activeUri;
			}
        }

        #endregion

        #region Properties

        public FileEditor BuildAssembly
		{
			get
			{
				return this.firstNames;
			}
			set
			{
				if (value == null)
					throw new ArgumentNullException(ToolboxStream.ListImage(13451));

				this.firstNames = value;
                this.activeUri[DomainList.rootCancel] = value.ListImage;
			}
		}

		public string AllocateSymbol
		{
			get
			{
				return this.activeUri.RebuildXmlFile(ToolboxStream.ListImage(48645), null);
			}
			set
			{
                // A null string removes the entry instead of storing an empty value.
                if (value != null)
                    this.activeUri[DomainList.optionsInitialized] = new SelectionResolver(value);
                else
                    this.activeUri[DomainList.optionsInitialized] = null;
			}
		}

		public AssistantOptions ShowToolbox
		{
			get
			{
				return this.sessionToken;
			}
			set
			{
                this.sessionToken = value;
                // Null clears the stored entry so the dictionary and the cached view stay in step.
                if (this.sessionToken != null)
                    this.activeUri[DomainList.syncObjectHeader] = this.sessionToken.DeleteIcon;
                else
                    this.activeUri[DomainList.syncObjectHeader] = null;
			}
		}

		public FileCollection PublishTreeNode
		{
			get
			{
				return this.outputAvailable;
			}
			set
			{
				this.outputAvailable = value;
				if (this.outputAvailable != null)
                    this.activeUri[DomainList.lastNode] = this.outputAvailable.ListImage;
                else
                    this.activeUri[DomainList.lastNode] = null;
			}
		}

		#endregion

	}
}
