/*
 * Keeps its values in a PaneScope under fixed keys, exposing two strings, an IconType and a bool.
 * ListImage hands that same dictionary to PcitureContext, which stores it in its
 * ProjectCollection.
 */
using System;

namespace IXVAVIK.Applications.PDFXplorer
{
	public class ViewLayout
	{
		private PaneScope dictionary;

		/// <summary>
		/// Initializes a new instance of the ViewLayout class.
		/// </summary>
		public ViewLayout()
		{
			// A new layout gets default entries under wrapperInstance and addressLength, so both
			// getters have a value before anything is set.
			dictionary = new PaneScope();

			dictionary[DomainList.wrapperInstance] = new SelectionResolver( ToolboxStream.ListImage(50107) );
			dictionary[DomainList.addressLength] = new SelectionResolver( ToolboxStream.ListImage(50120) );
		}

		/// <summary>
		/// Initializes a new instance of the ViewLayout class.
		/// </summary>
		internal ViewLayout( PaneScope dictionary )
		{
			// Wraps an existing dictionary without adding any defaults.
			this.dictionary = dictionary;
		}

		internal PaneScope ListImage
		{
			get { return dictionary; }
		}

		public string AllocateDockingPane
		{
			get { return dictionary.RebuildXmlFile( DomainList.wrapperInstance ); }
			set
			{
				// Null or empty values throw here, while FormatNetwork accepts null and clears its
				// entry.
				if ( string.IsNullOrEmpty(value) ) throw new ArgumentNullException( ToolboxStream.ListImage(50023) );
				dictionary[DomainList.wrapperInstance] = new SelectionResolver( value );
			}
		}

		public IconType DisconnectFile
		{
			get { return dictionary[DomainList.addressLength]; }
			set
			{
				if ( value == null ) throw new ArgumentNullException( ToolboxStream.ListImage(50064) );
				dictionary[DomainList.addressLength] = value;
			}
		}

		public string FormatNetwork
		{
			get { return dictionary.RebuildXmlFile( DomainList.variableAvailable ); }
			set { dictionary[DomainList.variableAvailable] = value != null ? new SelectionResolver(value) : null; }
		}

		public bool BuildAssembly
		{
			get { return dictionary.DeleteRegistry(DomainList.previousLog,LineTableEditorAttribute.AllocateDockingPane(34856)!=0); }
			set { dictionary[DomainList.previousLog] = new FormOptions( value ); }
		}
	}
}
