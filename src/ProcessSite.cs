/*
 * Abstract base that reads and writes named entries in a DeviceService held in one field. String
 * entries are stored wrapped in SelectionResolver and read back with an empty-string default, and
 * a date entry is converted through ConfigOptions. A certificate and a DomainOptions value are
 * kept in protected fields that subclasses may compute lazily. Subclasses must set PublishTreeNode
 * before the entry accessors are used, since they dereference it.
 */
#region Using Directives

using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
#endregion

namespace IXVAVIK.Applications.PDFXplorer
{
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
			get { return dictionary; }
			set { dictionary = value; }
		}
		public PaneScope AttachToolbar
		{
			get { return this.dictionary; }
		}


		public string CloseReference
		{
			get { return this.dictionary.RebuildXmlFile(DomainList.propStoreInstance, ""); }
			// Assigning null stores null under the key instead of a wrapped value.
			set { this.dictionary[DomainList.propStoreInstance] = (value == null) ? null : new SelectionResolver(value); }
		}

		public string FormatTreeNode
		{
			get { return this.dictionary.RebuildXmlFile(DomainList.categoryToken, ""); }
			set { this.dictionary[DomainList.categoryToken] = (value == null) ? null : new SelectionResolver(value); }
		}

		public string OrderStream
		{
			get { return this.dictionary.RebuildXmlFile(DomainList.optionsInitialized, ""); }
			set { this.dictionary[DomainList.optionsInitialized] = (value == null) ? null : new SelectionResolver(value); }
		}

		public string BuildSymbol
		{
			get { return this.dictionary.RebuildXmlFile(DomainList.lockToken, ""); }
			set { this.dictionary[DomainList.lockToken] = (value == null) ? null : new SelectionResolver(value); }
		}

		public DateTime DisablePage
		{
			get 
			{
				// A missing entry reads as DateTime.MinValue, and writing DateTime.MinValue stores
				// the current time instead.
				string valueText = this.dictionary.RebuildXmlFile(DomainList.lastFont, null);
				return (valueText == null) ? DateTime.MinValue : ConfigOptions.FormatTreeNode(valueText);
			}
    
			set 
            {
                string valueText = ConfigOptions.CloseReference((value == DateTime.MinValue) ? DateTime.Now : value);
				this.dictionary[DomainList.lastFont] = new SelectionResolver(valueText);
			}
		}

		public virtual X509Certificate2 FormatNetwork
		{
			get { return firstNames; }
			set 
            {
				firstNames = value;
				// Setting a certificate also writes its subject DNS name into OrderStream; setting
				// null leaves OrderStream as it was.
				if (firstNames != null)
				{
					this.OrderStream = firstNames.GetNameInfo(X509NameType.DnsName, false);
				}
			}
		}

		public virtual DomainOptions BuildAssembly
		{
			get { return this.sessionToken; }
			set 
            {
                // Unlimited is rejected because it serves as the unset marker that subclasses test
                // for.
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
			get { return this.dictionary.RegisterDisk; }
		}

		internal long DeleteIcon
		{
			get { return this.dictionary.NavigatePlugin; }
		}

		internal long OpenDockingPane
		{
			get { return this.dictionary.OpenPciture; }
		}

		#endregion

		#region ProcessSite Methods

		/// <summary>
		/// By default there are no bytes to return; subclasses override this.
		/// </summary>
		internal virtual byte[] AllocateSymbol(LineAttribute fileAvailable)
		{
			return null;
		}

		/// <summary>
		/// By default this reports Unlimited, cast to int.
		/// </summary>
		internal virtual int ShowToolbox()
		{
			return (int)DomainOptions.Unlimited;
		}

		#endregion

		#region ProcessSite Fields

		private DeviceService dictionary = null;
		protected X509Certificate2 firstNames = null;
		protected DomainOptions sessionToken;
		/// <summary>
		/// Reduce starts at 1 until it is set.
		/// </summary>
		protected int outputAvailable = 1;

		#endregion

	}
}
