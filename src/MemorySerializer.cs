/*
 * The public constructor makes a new dictionary tagged with query and fills it through the
 * BuildAssembly setter. The internal constructor adopts a loaded dictionary and builds the views
 * from whatever entries it holds. FormatNetwork hands the raw dictionary to containers such as
 * OutlineInfo, which keep it in their own arrays.
 */
using System;

using IXVAVIK.Applications.PDFXplorer;

namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// Wraps the dictionary field and keeps typed views of three of its entries, rebuilt on
	/// load and written back on set.
	/// </summary>
	public class MemorySerializer
	{

		#region Internal data store

		private PaneScope dictionary;

		#endregion

		#region Local data store

        private FileEditor box;
		private AssistantOptions sessionToken;
		private FileCollection outputAvailable;

		#endregion

		#region Constructor

		public MemorySerializer()
		{
			this.dictionary = new XmlFile();
            this.dictionary[DomainList.dataInstance] = DomainList.query;
            // Assigned through the property rather than the field, so rootCancel is also written
            // into the new dictionary.
            this.BuildAssembly = new FileEditor(LineTableEditorAttribute.BuildAssembly(32960), LineTableEditorAttribute.BuildAssembly(32968), 80, 25);
		}
        
		internal MemorySerializer(PaneScope dictionary)
		{
			this.dictionary = dictionary;
			// Each view is built only when its entry has the expected type; a missing or
			// differently typed entry leaves that field null.
			ProjectCollection a = this.dictionary[DomainList.rootCancel] as ProjectCollection;
			if (a != null)
			{
				this.box = new FileEditor();
				this.box.ListImage = a;
			}
			PaneScope b = this.dictionary[DomainList.syncObjectHeader] as PaneScope;
			if (b != null)
				this.sessionToken = AssistantOptions.OpenDockingPane(b);
			PaneScope e = this.dictionary[DomainList.lastNode] as PaneScope;
			if (e != null)
				this.outputAvailable = new FileCollection(e);
		}

        #endregion

        #region Internal properties

        internal PaneScope FormatNetwork
		{
			get
			{
				return this.dictionary;
			}
        }

        #endregion

        #region Properties

        public FileEditor BuildAssembly
		{
			get
			{
				return this.box;
			}
			set
			{
				// BuildAssembly never accepts null; the other setters accept null and clear their
				// entry by storing null.
				if (value == null)
					throw new ArgumentNullException(ToolboxStream.ListImage(13451));

				this.box = value;
                this.dictionary[DomainList.rootCancel] = value.ListImage;
			}
		}

		public string AllocateSymbol
		{
			get
			{
				// Reads by string key with null as the default for a missing entry.
				return this.dictionary.RebuildXmlFile(ToolboxStream.ListImage(48645), null);
			}
			set
			{
                if (value != null)
                    this.dictionary[DomainList.optionsInitialized] = new SelectionResolver(value);
                else
                    this.dictionary[DomainList.optionsInitialized] = null;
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
                if (this.sessionToken != null)
                    this.dictionary[DomainList.syncObjectHeader] = this.sessionToken.DeleteIcon;
                else
                    this.dictionary[DomainList.syncObjectHeader] = null;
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
                    this.dictionary[DomainList.lastNode] = this.outputAvailable.ListImage;
                else
                    this.dictionary[DomainList.lastNode] = null;
			}
		}

		#endregion

	}
}
