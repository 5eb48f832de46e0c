/*
 * Exposes typed properties over an option dictionary held in the inherited sessionToken field.
 * Each StreamConverter property keeps its object in a field and writes that object's ListImage
 * into the dictionary. The internal constructor wraps a loaded dictionary but fills none of those
 * fields, so their getters return null until they are set.
 */
using System;

using IXVAVIK.Applications.PDFXplorer;

namespace IXVAVIK.Applications.PDFXplorer
{
	public class ControlEditor : AssistantOptions
	{

		#region Private fields

		private StreamConverter outputAvailable;
		private StreamConverter categoryAvailable;
		private StreamConverter lastSyncObject;
		private StreamConverter userDataSet;
		private StreamConverter parentColor;
		private StreamConverter urlAvailable;

		#endregion

		#region Constructor
                
		public ControlEditor()
            : base()
		{
            // A new dictionary is tagged with handler under cancelMap, while the internal
            // constructor keeps whatever tag the loaded dictionary already has.
            this.sessionToken[DomainList.cancelMap] = DomainList.handler;
		}

		internal ControlEditor(PaneScope dictionary)
		{
			this.sessionToken = dictionary;
		}
		#endregion

		#region Properties

		public string CopyIcon
		{
			get
			{
				// Reads by string key with null as the default, so a missing entry returns null
				// instead of throwing.
				return this.sessionToken.RebuildXmlFile(ToolboxStream.ListImage(39085), null);
			}
			set
			{
                if (value == null)
                    throw new ArgumentNullException(ToolboxStream.ListImage(48589));

                this.sessionToken[DomainList.childHandler] = new SelectionResolver(value);
			}
		}

        public StreamConverter InsertActivator
        {
            get
            {
                return this.outputAvailable;
            }
            set
            {
                // InsertActivator, EnableVector and EnableNetwork reject null, while ShowContext,
                // SplitDrive and DeleteConfig accept it and clear their entry.
                if (value == null)
                    throw new ArgumentNullException(ToolboxStream.ListImage(1311));

                this.outputAvailable = value;
                this.sessionToken[DomainList.generatorList] = this.outputAvailable.ListImage;
            }
        }

		public StreamConverter ShowContext
		{
			get
			{
				return this.categoryAvailable;
			}
			set
			{
				this.categoryAvailable = value;
                if (this.categoryAvailable != null)
                    this.sessionToken[DomainList.childSyncObject] = this.categoryAvailable.ListImage;
                else
                    this.sessionToken[DomainList.childSyncObject] = null;
			}
		}

		public StreamConverter EnableVector
		{
			get
			{
				return this.lastSyncObject;
			}
			set
			{
				if (value == null)
					throw new ArgumentNullException(ToolboxStream.ListImage(48610));

				this.lastSyncObject = value;
				this.sessionToken[DomainList.outputMap] = this.lastSyncObject.ListImage;
			}
		}

		public StreamConverter EnableNetwork
		{
			get
			{
				return this.userDataSet;
			}
			set
			{
				if (value == null)
					throw new ArgumentNullException(ToolboxStream.ListImage(48627));

				this.userDataSet = value;
				this.sessionToken[DomainList.optionsMap] = this.userDataSet.ListImage;
			}
		}

		public StreamConverter SplitDrive
		{
			get
			{
				return this.parentColor;
			}
			set
			{
                this.parentColor = value;
                if (this.parentColor != null)
                    this.sessionToken[DomainList.rootOptions] = this.parentColor.ListImage;
                else
                    this.sessionToken[DomainList.rootOptions] = null;
			}
		}

		public StreamConverter DeleteConfig
		{
			get
			{
				return this.urlAvailable;
			}
			set
			{
                this.urlAvailable = value;
                if (this.urlAvailable != null)
                    this.sessionToken[DomainList.activeUrl] = this.urlAvailable.ListImage;
                else
                    this.sessionToken[DomainList.activeUrl] = null;
			}
		}

		public XmlFileLoader ExitMemory
		{
			get
			{
                XmlFileLoader a = null;
				// Returns null unless lastLine holds a collection that splits into exactly two
				// numbers; a collection of three numbers also yields null.
				ProjectCollection b = this.sessionToken[DomainList.lastLine] as ProjectCollection;
				if (b != null)
				{
					double[] m = b.SplitIcon();
					if (m.Length == 2)
						a = new XmlFileLoader(m[0], m[1]);
				}
				return a;
			}
        }

        public double FreeOutline
        {
            get
            {
                // Falls back to 0 when the entry is absent; the setter stores the number wrapped
                // in a ContextHelper.
                return this.sessionToken.ResolvePane(ToolboxStream.ListImage(48636), 0);
            }
            set
            {
                this.sessionToken[DomainList.optionsCache] = new ContextHelper(value);
            }
        }

        #endregion

	}
}
