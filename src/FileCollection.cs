/*
 * Wraps property dictionaries as typed objects. FileCollection stores a list of option names and a
 * list of numeric rows, and DriveSet is a ViewScope tagged with its own type entry. The public
 * constructors create and tag a new dictionary, while the internal ones wrap an existing
 * dictionary without writing to it. Each setter builds a new list for its entry rather than
 * editing the old one.
 */
using System;

namespace IXVAVIK.Applications.PDFXplorer
{
	public class FileCollection
	{
		private PaneScope dictionary;
	
		/// <summary>
		/// Initializes a new instance of the <see cref="FileCollection"/> class.
		/// </summary>
		public FileCollection()
		{
			dictionary = new XmlFile();
			dictionary[DomainList.dataInstance] = DomainList.lastNode;
			dictionary[DomainList.cancelMap] = DomainList.windowPosition;
		}

		internal FileCollection(PaneScope dictionary)
		{
			this.dictionary = dictionary;
		}

		internal PaneScope ListImage
		{
			get { return dictionary; }
		}
		
		public ActivatorResolver[] AllocateDockingPane
		{
			get
			{
				ActivatorResolver[] dSetOptions = null;
				ProjectCollection dSetOptionsList = dictionary[DomainList.nextCancel] as ProjectCollection;
				if (dSetOptionsList != null)
				{
					// The array gets one slot per stored name. A name that matches none of the
					// three cases leaves its slot at the default value of the enum.
					dSetOptions = new ActivatorResolver[dSetOptionsList.LoadDirectory];
					for (int i = 0; i < dSetOptions.Length; i++)
					{
						string option = dSetOptionsList.EnableTemplate(i);
						if (option == ToolboxStream.ListImage(48512))
							dSetOptions[i] = (ActivatorResolver)LineTableEditorAttribute.AllocateDockingPane(32888);
						else if (option == ToolboxStream.ListImage(48521))
							dSetOptions[i] = (ActivatorResolver)LineTableEditorAttribute.AllocateDockingPane(32892);
						else if (option == ToolboxStream.ListImage(48530))
							dSetOptions[i] = (ActivatorResolver)LineTableEditorAttribute.AllocateDockingPane(32896);
					}
				}

				return dSetOptions;
			}
			set
			{
				if (value == null)
					throw new ArgumentNullException(ToolboxStream.ListImage(48539));

				ProjectCollection dSetOptionsList = new ProjectCollection();
				// Values that match none of the three cases are skipped, so the stored list can be
				// shorter than the array. For example, three values with one unknown store two
				// names, which read back as two elements.
				for (int i = 0; i < value.Length; i++)
				{
					if ((int)value[i] == LineTableEditorAttribute.AllocateDockingPane(32908))
						dSetOptionsList.ConnectFunction(DomainList.nameInitialized);
					else if ((int)value[i] == LineTableEditorAttribute.AllocateDockingPane(32912))
						dSetOptionsList.ConnectFunction(DomainList.rootQuery);
					else if ((int)value[i] == LineTableEditorAttribute.AllocateDockingPane(32916))
						dSetOptionsList.ConnectFunction(DomainList.lockInitialized);
				}

				dictionary[DomainList.nextCancel] = dSetOptionsList;
			}
		}

		public double[][] DisconnectFile
		{
			get
			{
				double[][] dSetLayouts = null;
				ProjectCollection layoutList = dictionary[DomainList.queryPosition] as ProjectCollection;
				if (layoutList != null)
				{
					dSetLayouts = new double[layoutList.LoadDirectory][];
					for (int i = 0; i < layoutList.LoadDirectory; i++)
					{
						// A row that is not itself a list stays null in the result.
						ProjectCollection row = layoutList[i] as ProjectCollection;
						if (row != null)
							dSetLayouts[i] = row.SplitIcon();
					}
				}

				return dSetLayouts;
			}
			set
			{
				if (value == null)
					throw new ArgumentNullException(ToolboxStream.ListImage(48560));
					
				ProjectCollection dSetLayouts = new ProjectCollection();
				// The new list is attached before it is filled. Null rows are skipped, so each
				// later row moves up one position and fewer rows read back.
				dictionary[DomainList.queryPosition] = dSetLayouts;
				for (int i = 0; i < value.Length; i++)
				{
					double[] row = value[i];
					if (row != null)
						dSetLayouts.ConnectFunction(new ProjectCollection(row));
				}
			}
		}
	}

	public class DriveSet : ViewScope
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="DriveSet"/> class.
		/// </summary>
		public DriveSet()
		{
			// The base constructor has already created an empty dictionary. This adds the type
			// entry under the key that ViewScope.FormatNetwork reads to choose between
			// DeploymentFactory and DriveSet.
			activeUri[DomainList.dataInstance] = DomainList.versionAvailable;
		}

		internal DriveSet(PaneScope activeUri)
		{
			this.activeUri = activeUri;
		}
	}
}
