/*
 * Wraps one PaneScope and exposes three of its entries as typed properties: an enum mapped from a
 * string token, an integer, and a double checked against a preset bound. The default constructor
 * builds a new XmlFile with two fixed entries and a preset number. The internal constructor adopts
 * the caller's dictionary by reference, so later property writes change that same dictionary.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
	public class DeviceResolver
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public DeviceResolver()
		{
			valuesCollection = new XmlFile();
			valuesCollection[DomainList.dataInstance] = DomainList.nameInstance;
			valuesCollection[DomainList.cancelMap] = DomainList.filterToken;
			valuesCollection[DomainList.valuesToken] = (IconType)new ContextHelper(LineTableEditorAttribute.BuildAssembly(2651541));
		}

		internal DeviceResolver(PaneScope activeUri)
		{
			valuesCollection = activeUri;
		}

		private PaneScope valuesCollection;
		internal PaneScope ListImage
		{
			get { return valuesCollection; }
			set { valuesCollection = value; }
		}


		public FormContext AllocateDockingPane
		{
			get
			{
				// A stored string matching none of the three tokens leaves this preset as the
				// result.
				FormContext rootPath = (FormContext)LineTableEditorAttribute.AllocateDockingPane(2651493);

				string namesToken = valuesCollection.RebuildXmlFile(ToolboxStream.ListImage(26538), ToolboxStream.ListImage(27606));
				if (namesToken == ToolboxStream.ListImage(27606))
				{
					rootPath = (FormContext)LineTableEditorAttribute.AllocateDockingPane(2651497);
				}
				else if (namesToken == ToolboxStream.ListImage(526256))
				{
					rootPath = (FormContext)LineTableEditorAttribute.AllocateDockingPane(2651501);

				}else if (namesToken == ToolboxStream.ListImage(526873))
				{
					rootPath = (FormContext)LineTableEditorAttribute.AllocateDockingPane(2651505);
				}

				return rootPath;
			}
			set
			{
				// Does not use the getter's tokens. It writes a StubToken made of a fixed prefix
				// plus the enum's ToString text: the member name, or a number for a value with no
				// name.
				valuesCollection[DomainList.cancelMap] = (IconType)new StubToken(ToolboxStream.ListImage(5137) + value.ToString());
			}
		}

		public int DisconnectFile
		{
			get { return valuesCollection.PrintQueue(ToolboxStream.ListImage(527105), LineTableEditorAttribute.AllocateDockingPane(2651509)); }
			// Stored as a double and read back by PrintQueue as an int.
			set { valuesCollection[DomainList.pathInitialized] = (IconType)new ContextHelper((double)value); }
		}


		public double FormatNetwork
		{
			get { return valuesCollection.ResolvePane(ToolboxStream.ListImage(52784), LineTableEditorAttribute.BuildAssembly(2651513)); }
			set 
			{
				// The comparison with a preset bound, checked against a preset flag, decides
				// whether the value is replaced by another preset. NaN fails the <= test, so it is
				// handled like a value above the bound.
				if((!(value <= LineTableEditorAttribute.BuildAssembly(2651521)) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(2651529))
					value = LineTableEditorAttribute.BuildAssembly(2651533);
				valuesCollection[DomainList.valuesToken] = (IconType)new ContextHelper(value);
			}
		}
	}

}
