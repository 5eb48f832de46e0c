using System;

namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// Wraps one element's property dictionary. The public constructor creates a new dictionary and
	/// marks its type.
	/// </summary>
	public class VectorService
	{
		private PaneScope activeUri;

		// Public constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="VectorService"/> class.
		/// </summary>
		public VectorService()
		{
			activeUri = new XmlFile();
			activeUri[DomainList.dataInstance] = DomainList.wrapperLength;
		}

		internal VectorService(PaneScope activeUri)
		{
			this.activeUri = activeUri;
		}

		internal PaneScope ListImage
		{
			get { return activeUri; }
		}
		
		/// <summary>
		/// Gets or sets the value to associate with the <see cref="VectorService"/>.
		/// </summary>
		public string AllocateDockingPane
		{
			get { return activeUri.RebuildXmlFile(ToolboxStream.ListImage(48404), null); }
			set
			{
				if (value == null)
					throw new ArgumentNullException(ToolboxStream.ListImage(48409));

				// Null throws here. The other string properties clear their entry instead.
				activeUri[DomainList.nextLog] = new SelectionResolver(value);
			}
		}

		/// <summary>
		/// Gets or sets the value to associate with the <see cref="VectorService"/>.
		/// </summary>
		public double DisconnectFile
		{
			get { return activeUri.ResolvePane(ToolboxStream.ListImage(38795), LineTableEditorAttribute.BuildAssembly(32820)); }
			set { activeUri[DomainList.lastName] = new ContextHelper(value); }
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
				string onTimeValString = activeUri.RebuildXmlFile(ToolboxStream.ListImage(26562), ToolboxStream.ListImage(48432));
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
						activeUri[DomainList.variableAvailable] = DomainList.outputMap;
						break;
					case DeviceAttribute.firstNames:
						activeUri[DomainList.variableAvailable] = DomainList.variableAvailable;
						break;
					case DeviceAttribute.sessionToken:
						activeUri[DomainList.variableAvailable] = DomainList.childHandler;
						break;
					case DeviceAttribute.outputAvailable:
						activeUri[DomainList.variableAvailable] = DomainList.rootOptions;
						break;
				}
			}
		}

		/// <summary>
		/// Gets or sets the value to associate with the <see cref="VectorService"/>.
		/// </summary>
		public int BuildAssembly
		{
			get { return activeUri.PrintQueue(ToolboxStream.ListImage(48432), LineTableEditorAttribute.AllocateDockingPane(32844)); }
			set
			{
				// The remainder is cast to uint, so a negative remainder becomes a large value and
				// is rejected as well.
				if ((uint)(value % LineTableEditorAttribute.AllocateDockingPane(32848)) > (uint)LineTableEditorAttribute.AllocateDockingPane(32852))
					throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(48442));

				// BuildAssembly and AllocateSymbol write the same entry, so setting one overwrites
				// the other.
				activeUri[DomainList.outputMap] = new ContextHelper((double)value);
			}
		}

		/// <summary>
		/// Gets or sets the value to associate with the <see cref="VectorService"/>.
		/// </summary>
		public int AllocateSymbol
		{
			get { return activeUri.PrintQueue(ToolboxStream.ListImage(48432), LineTableEditorAttribute.AllocateDockingPane(32856)); }
			set
			{
				if (value == LineTableEditorAttribute.AllocateDockingPane(32860))
					throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(48461));

				activeUri[DomainList.outputMap] = new ContextHelper((double)value);
			}
		}

		/// <summary>
		/// Gets or sets the value to associate with the <see cref="VectorService"/>.
		/// </summary>
		public bool ShowToolbox
		{
			get { return activeUri.DeleteRegistry(ToolboxStream.ListImage(48484), LineTableEditorAttribute.AllocateDockingPane(32864) != 0); }
			// Booleans are stored as shared constant objects rather than as new instances.
			set { activeUri[DomainList.syncObjectCollection] = value ? FormOptions.ViewTreeNode : FormOptions.TestPciture; }
		}

		/// <summary>
		/// Gets or sets the value to associate with the <see cref="VectorService"/>.
		/// </summary>
		public string PublishTreeNode
		{
			get { return activeUri.RebuildXmlFile(ToolboxStream.ListImage(48491), null); }
			set
			{
				if (value != null)
					activeUri[DomainList.idHeader] = new SelectionResolver(value);
				else
					activeUri[DomainList.idHeader] = null;
			}
		}

		/// <summary>
		/// Gets or sets the value to associate with the <see cref="VectorService"/>.
		/// </summary>
		public string AttachToolbar
		{
			get { return activeUri.RebuildXmlFile(ToolboxStream.ListImage(48498), null); }
			set
			{
				if (value != null)
					activeUri[DomainList.nextValues] = new SelectionResolver(value);
				else
					activeUri[DomainList.nextValues] = null;
			}
		}

		/// <summary>
		/// Gets or sets the value to associate with the <see cref="VectorService"/>.
		/// </summary>
		public string CloseReference
		{
			get { return activeUri.RebuildXmlFile(ToolboxStream.ListImage(43143), null); }
			set
			{
				if (value != null)
					activeUri[DomainList.optionsAvailable] = new SelectionResolver(value);
				else
					activeUri[DomainList.optionsAvailable] = null;
			}
		}

		/// <summary>
		/// Gets or sets the value to associate with the <see cref="VectorService"/>.
		/// </summary>
		public string FormatTreeNode
		{
			get { return activeUri.RebuildXmlFile(ToolboxStream.ListImage(48505), null); }
			set
			{
				if (value != null)
					activeUri[DomainList.variableCount] = new SelectionResolver(value);
				else
					activeUri[DomainList.variableCount] = null;
			}
		}
		
		/// <summary>
		/// Gets or sets the value to associate with the <see cref="VectorService"/>.
		/// </summary>
		public bool OrderStream
		{
			get { return activeUri.DeleteRegistry(ToolboxStream.ListImage(38790), LineTableEditorAttribute.AllocateDockingPane(32868) != 0); }
			// Booleans are stored as shared constants, as in ShowToolbox.
			set { activeUri[DomainList.lastLine] = value ? DomainList.managerDisposed : DomainList.activeUrl; }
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
		private ProjectCollection activeUri;
	
		/// <summary>
		/// Initializes a new instance of the <see cref="StreamConverter"/> class.
		/// </summary>
		public StreamConverter()
		{
			activeUri = new ProjectCollection();
		}

		internal StreamConverter(ProjectCollection activeUri)
		{
			this.activeUri = activeUri;
			// Elements that are not dictionaries are skipped, so later items can sit at lower
			// indices here than in the list.
			for (int i = 0; i < activeUri.LoadDirectory; i++)
			{
				PaneScope elPropertyBag = activeUri[i] as PaneScope;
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
			get { return activeUri; }
		}
		
		/// <summary>
		/// Inserts a <see cref="VectorService"/> at the specified index in the collection.
		/// </summary>
		protected override void InsertItem(int index, VectorService numberFormat)
		{
			base.InsertItem(index, numberFormat);
			// Inserts into the list only when PrintServer returns the looked-up value for this
			// dictionary.
			if (activeUri.PrintServer(numberFormat.ListImage) == LineTableEditorAttribute.AllocateDockingPane(32872))
				activeUri.RebuildPlugin(index, numberFormat.ListImage);
		}

		/// <summary>
		/// Replaces the item at the specified index with the specified <see cref="VectorService"/>.
		/// </summary>
		protected override void SetItem(int index, VectorService viewport)
		{
			// The old dictionary is replaced in the backing list at its own position.
			VectorService replaced = base[index];
			int listIndex = activeUri.PrintServer(replaced.ListImage);
			base.SetItem(index, viewport);
			if (listIndex != LineTableEditorAttribute.AllocateDockingPane(32872))
			{
				activeUri.UnregisterPane(replaced.ListImage);
				activeUri.RebuildPlugin(listIndex, viewport.ListImage);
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
			activeUri.UnregisterPane(removed.ListImage);
		}

		/// <summary>
		/// Clears the entire collection of <see cref="VectorService"/> values.
		/// </summary>
		protected override void ClearItems()
		{
			base.ClearItems();
			// Clears the backing list as well, so the stored dictionary ends up empty.
			activeUri.DisableEmulator();
		}

	}
}
