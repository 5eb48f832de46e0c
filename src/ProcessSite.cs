#region Using Directives

using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
#endregion

namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// Base for signature entries: the text properties read from and write to the wrapped
	/// dictionary, and a missing entry reads as an empty string.
	/// </summary>
	public abstract class ProcessSite
	{
		#region ProcessSite Construction

		protected ProcessSite()
		{
		}

		#endregion

		#region ProcessSite Properties

		internal DeviceService PublishTreeNode
		{
			get { return activeUri; }
			set { activeUri = value; }
		}
		public PaneScope AttachToolbar
		{
			get { return this.activeUri; }
		}


		public string CloseReference
		{
			get { return this.activeUri.RebuildXmlFile(DomainList.propStoreInstance, ""); }
			// Assigning null removes the entry rather than storing an empty value.
			set { this.activeUri[DomainList.propStoreInstance] = (value == null) ? null : new SelectionResolver(value); }
		}

		public string FormatTreeNode
		{
			get { return this.activeUri.RebuildXmlFile(DomainList.categoryToken, ""); }
			set { this.activeUri[DomainList.categoryToken] = (value == null) ? null : new SelectionResolver(value); }
		}

		public string OrderStream
		{
			get { return this.activeUri.RebuildXmlFile(DomainList.optionsInitialized, ""); }
			set { this.activeUri[DomainList.optionsInitialized] = (value == null) ? null : new SelectionResolver(value); }
		}

		public string BuildSymbol
		{
			get { return this.activeUri.RebuildXmlFile(DomainList.lockToken, ""); }
			set { this.activeUri[DomainList.lockToken] = (value == null) ? null : new SelectionResolver(value); }
		}

		public DateTime DisablePage
		{
			get 
			{
				// A missing entry reads as DateTime.MinValue, which callers can test for.
				string valueText = this.activeUri.RebuildXmlFile(DomainList.lastFont, null);
				return (valueText == null) ? DateTime.MinValue : ConfigOptions.FormatTreeNode(valueText);
			}
    
			set 
            {
                // Assigning DateTime.MinValue stores the current time instead, so MinValue can
                // never be written back.
                string valueText = ConfigOptions.CloseReference((value == DateTime.MinValue) ? DateTime.Now : value);
				this.activeUri[DomainList.lastFont] = new SelectionResolver(valueText);
			}
		}

		public virtual X509Certificate2 FormatNetwork
		{
			get { return firstNames; }
			set 
            {
				firstNames = value;
				if (firstNames != null)
				{
					// Setting a certificate also overwrites OrderStream with its DNS name. Setting
					// null leaves the earlier text in place.
					this.OrderStream = firstNames.GetNameInfo(X509NameType.DnsName, false);
				}
			}
		}

		public virtual DomainOptions BuildAssembly
		{
			get { return this.sessionToken; }
			set 
            {
                // Unlimited is kept as the "not yet determined" marker, so it cannot be assigned.
                if (value == DomainOptions.Unlimited)
                {
                    throw new ArgumentOutOfRangeException(@"value");
                }
				this.sessionToken = value;
			}
		}

		internal int Reduce
		{
			get { return this.outputAvailable; }
			set { this.outputAvailable = value; }
		}

		internal long EnablePage
		{
			get { return this.activeUri.RegisterDisk; }
		}

		internal long DeleteIcon
		{
			get { return this.activeUri.NavigatePlugin; }
		}

		internal long OpenDockingPane
		{
			get { return this.activeUri.OpenPciture; }
		}

		#endregion

		#region ProcessSite Methods

		internal virtual byte[] AllocateSymbol(LineAttribute fileAvailable)
		{
			return null;
		}

		internal virtual int ShowToolbox()
		{
			// The base class has no signature data, so it reports the Unlimited marker.
			return (int)DomainOptions.Unlimited;
		}

		#endregion

		#region ProcessSite Fields

		private DeviceService activeUri = null;
		protected X509Certificate2 firstNames = null;
		protected DomainOptions sessionToken;
		protected int outputAvailable = 1;

		#endregion

	}
}
