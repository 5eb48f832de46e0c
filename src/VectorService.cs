using System;

namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// Wraps one element's property dictionary. The public constructor creates a new dictionary and
	/// marks its type.
	/// </summary>
	public class VectorService
	{
		private PaneScope dictionary;

		// Public constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="VectorService"/> class.
		/// </summary>
		public VectorService()
		{
			dictionary = new XmlFile();
			dictionary[DomainList.dataInstance] = DomainList.wrapperLength;
		}

		internal VectorService(PaneScope dictionary)
		{
			this.dictionary = dictionary;
		}

		internal PaneScope ListImage
		{
			get { return dictionary; }
		}
		
		/// <summary>
		/// Gets or sets the value to associate with the <see cref="VectorService"/>.
		/// </summary>
		public string AllocateDockingPane
		{
			get { return dictionary.RebuildXmlFile(ToolboxStream.ListImage(48404), null); }
			set
			{
				if (value == null)
					throw new ArgumentNullException(ToolboxStream.ListImage(48409));

				// Null throws here. The other string properties clear their entry instead.
				dictionary[DomainList.nextLog] = new SelectionResolver(value);
			}
		}

		/// <summary>
		/// Gets or sets the value to associate with the <see cref="VectorService"/>.
		/// </summary>
		public double DisconnectFile
		{
			get { return dictionary.ResolvePane(ToolboxStream.ListImage(38795), LineTableEditorAttribute.BuildAssembly(32820)); }
			set { dictionary[DomainList.lastName] = new ContextHelper(value); }
		}

		/// <summary>
		/// Gets or sets the value to associate with the <see cref="VectorService"/>.
		/// </summary>
		public DeviceAttribute FormatNetwork
		{
			get
			{
				// This default is returned when the stored name matches none of the cases below.
				DeviceAttribute onTimeVal = (DeviceAttribute)LineTableEditorAttribute.AllocateDockingPane(32828);
				string onTimeValString = dictionary.RebuildXmlFile(ToolboxStream.ListImage(26562), ToolboxStream.ListImage(48432));
				if (onTimeValString == ToolboxStream.ListImage(26562))
					onTimeVal = (DeviceAttribute)LineTableEditorAttribute.AllocateDockingPane(32832);
				else if (onTimeValString == ToolboxStream.ListImage(39085))
					onTimeVal = (DeviceAttribute)LineTableEditorAttribute.AllocateDockingPane(32836);
				else if (onTimeValString == ToolboxStream.ListImage(48437))
					onTimeVal = (DeviceAttribute)LineTableEditorAttribute.AllocateDockingPane(32840);

				return onTimeVal;
			}
			set
			{
				// Values outside the four cases leave the stored entry unchanged.
				switch (value)
				{
					case DeviceAttribute.activeUri:
						dictionary[DomainList.variableAvailable] = DomainList.outputMap;
						break;
					case DeviceAttribute.firstNames:
						dictionary[DomainList.variableAvailable] = DomainList.variableAvailable;
						break;
					case DeviceAttribute.sessionToken:
						dictionary[DomainList.variableAvailable] = DomainList.childHandler;
						break;
					case DeviceAttribute.outputAvailable:
						dictionary[DomainList.variableAvailable] = DomainList.rootOptions;
						break;
				}
			}
		}

		/// <summary>
		/// Gets or sets the value to associate with the <see cref="VectorService"/>.
		/// </summary>
		public int BuildAssembly
		{
			get { return dictionary.PrintQueue(ToolboxStream.ListImage(48432), LineTableEditorAttribute.AllocateDockingPane(32844)); }
			set
			{
				// The remainder is cast to uint, so a negative remainder becomes a large value and
				// is rejected as well.
				if ((uint)(value % LineTableEditorAttribute.AllocateDockingPane(32848)) > (uint)LineTableEditorAttribute.AllocateDockingPane(32852))
					throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(48442));

				// BuildAssembly and AllocateSymbol write the same entry, so setting one overwrites
				// the other.
				dictionary[DomainList.outputMap] = new ContextHelper((double)value);
			}
		}

		/// <summary>
		/// Gets or sets the value to associate with the <see cref="VectorService"/>.
		/// </summary>
		public int AllocateSymbol
		{
			get { return dictionary.PrintQueue(ToolboxStream.ListImage(48432), LineTableEditorAttribute.AllocateDockingPane(32856)); }
			set
			{
				if (value == LineTableEditorAttribute.AllocateDockingPane(32860))
					throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(48461));

				dictionary[DomainList.outputMap] = new ContextHelper((double)value);
			}
		}

		/// <summary>
		/// Gets or sets the value to associate with the <see cref="VectorService"/>.
		/// </summary>
		public bool ShowToolbox
		{
			get { return dictionary.DeleteRegistry(ToolboxStream.ListImage(48484), LineTableEditorAttribute.AllocateDockingPane(32864) != 0); }
			// Booleans are stored as shared constant objects rather than as new instances.
			set { dictionary[DomainList.syncObjectCollection] = value ? FormOptions.ViewTreeNode : FormOptions.TestPciture; }
		}

		/// <summary>
		/// Gets or sets the value to associate with the <see cref="VectorService"/>.
		/// </summary>
		public string PublishTreeNode
		{
			get { return dictionary.RebuildXmlFile(ToolboxStream.ListImage(48491), null); }
			set
			{
				if (value != null)
					dictionary[DomainList.idHeader] = new SelectionResolver(value);
				else
					dictionary[DomainList.idHeader] = null;
			}
		}

		/// <summary>
		/// Gets or sets the value to associate with the <see cref="VectorService"/>.
		/// </summary>
		public string AttachToolbar
		{
			get { return dictionary.RebuildXmlFile(ToolboxStream.ListImage(48498), null); }
			set
			{
				if (value != null)
					dictionary[DomainList.nextValues] = new SelectionResolver(value);
				else
					dictionary[DomainList.nextValues] = null;
			}
		}

		/// <summary>
		/// Gets or sets the value to associate with the <see cref="VectorService"/>.
		/// </summary>
		public string CloseReference
		{
			get { return dictionary.RebuildXmlFile(ToolboxStream.ListImage(43143), null); }
			set
			{
				if (value != null)
					dictionary[DomainList.optionsAvailable] = new SelectionResolver(value);
				else
					dictionary[DomainList.optionsAvailable] = null;
			}
		}

		/// <summary>
		/// Gets or sets the value to associate with the <see cref="VectorService"/>.
		/// </summary>
		public string FormatTreeNode
		{
			get { return dictionary.RebuildXmlFile(ToolboxStream.ListImage(48505), null); }
			set
			{
				if (value != null)
					dictionary[DomainList.variableCount] = new SelectionResolver(value);
				else
					dictionary[DomainList.variableCount] = null;
			}
		}
		
		/// <summary>
		/// Gets or sets the value to associate with the <see cref="VectorService"/>.
		/// </summary>
		public bool OrderStream
		{
			get { return dictionary.DeleteRegistry(ToolboxStream.ListImage(38790), LineTableEditorAttribute.AllocateDockingPane(32868) != 0); }
			// Booleans are stored as shared constants, as in ShowToolbox.
			set { dictionary[DomainList.lastLine] = value ? DomainList.managerDisposed : DomainList.activeUrl; }
		}

	}

	/// <summary>
	/// Contains the collection of <see cref="VectorService"/> values.
	/// </summary>
	public class StreamConverter : System.Collections.ObjectModel.Collection<VectorService>
	{
		/// <summary>
		/// The backing list mirrors the collection. Insert, remove and clear keep the two in step.
		/// </summary>
		private ProjectCollection array;
	
		/// <summary>
		/// Initializes a new instance of the <see cref="StreamConverter"/> class.
		/// </summary>
		public StreamConverter()
		{
			array = new ProjectCollection();
		}

		internal StreamConverter(ProjectCollection array)
		{
			this.array = array;
			// Elements that are not dictionaries are skipped, so later items can sit at lower
			// indices here than in the list.
			for (int i = 0; i < array.LoadDirectory; i++)
			{
				PaneScope elPropertyBag = array[i] as PaneScope;
				if (elPropertyBag != null)
				{
					VectorService key = new VectorService(elPropertyBag);
					// Calls the base method directly so that the override does not add the
					// dictionary to the list a second time.
					base.InsertItem(Count, key);
				}
			}
		}

		internal ProjectCollection ListImage
		{
			get { return array; }
		}
		
		/// <summary>
		/// Inserts a <see cref="VectorService"/> at the specified index in the collection.
		/// </summary>
		protected override void InsertItem(int index, VectorService numberFormat)
		{
			base.InsertItem(index, numberFormat);
			// Inserts into the list only when PrintServer returns the looked-up value for this
			// dictionary.
			if (array.PrintServer(numberFormat.ListImage) == LineTableEditorAttribute.AllocateDockingPane(32872))
				array.RebuildPlugin(index, numberFormat.ListImage);
		}

		/// <summary>
		/// Replaces the item at the specified index with the specified <see cref="VectorService"/>.
		/// </summary>
		protected override void SetItem(int index, VectorService viewport)
		{
			// The old dictionary is replaced in the backing list at its own position.
			VectorService replaced = base[index];
			int listIndex = array.PrintServer(replaced.ListImage);
			base.SetItem(index, viewport);
			if (listIndex != LineTableEditorAttribute.AllocateDockingPane(32872))
			{
				array.UnregisterPane(replaced.ListImage);
				array.RebuildPlugin(listIndex, viewport.ListImage);
			}
		}

		/// <summary>
		/// Removes the <see cref="VectorService"/> from the collection at the specified index.
		/// </summary>
		protected override void RemoveItem(int index)
		{
			// The item is read before removal because the index no longer refers to it afterwards.
			VectorService removed = base[index];
			base.RemoveItem(index);
			array.UnregisterPane(removed.ListImage);
		}

		/// <summary>
		/// Clears the entire collection of <see cref="VectorService"/> values.
		/// </summary>
		protected override void ClearItems()
		{
			base.ClearItems();
			// Clears the backing list as well, so the stored dictionary ends up empty.
			array.DisableEmulator();
		}

	}
}
