namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// Wraps a property dictionary. FormatNetwork chooses the concrete subclass from the stored
	/// type entry.
	/// </summary>
	public abstract class ViewScope
	{
		/// <summary>
		/// The collection of properties for this <see cref="ViewScope"/>.
		/// </summary>
		protected PaneScope activeUri;

		/// <summary>
		/// Initializes a new instance of the <see cref="ViewScope"/> class.
		/// </summary>
		public ViewScope()
		{
			activeUri = new PaneScope();
		}

		internal PaneScope ListImage
		{
			get { return activeUri; }
		}

		public int AllocateDockingPane
		{
			get { return activeUri.PrintQueue(ToolboxStream.ListImage(48007), LineTableEditorAttribute.AllocateDockingPane(32452)); }
			// The value is stored as a double. The getter reads it back as an integer.
			set { activeUri[DomainList.currentWindow] = new ContextHelper((double)value); }
		}

		/// <summary>
		/// Gets or sets the value to associate with the <see cref="ViewScope"/>.
		/// </summary>
		public string DisconnectFile
		{
			get { return activeUri.RebuildXmlFile(ToolboxStream.ListImage(48018), null); }
			set
			{
				// Null removes the entry instead of storing an empty value.
				if (value != null)
					activeUri[DomainList.versionCollection] = new SelectionResolver(value);
				else
					activeUri[DomainList.versionCollection] = null;
			}
		}

		/// <summary>
		/// Returns null when the type entry is missing, is not a StubToken, or names neither known
		/// subclass.
		/// </summary>
		internal static ViewScope FormatNetwork(PaneScope dictionary)
		{
			ViewScope contributor = null;

			StubToken _type = dictionary[DomainList.dataInstance] as StubToken;
			if (_type != null)
			{
				if (_type.ExitPciture == ToolboxStream.ListImage(48027))
					contributor = new DeploymentFactory(dictionary);
				else if (_type.ExitPciture == ToolboxStream.ListImage(48042))
					contributor = new DriveSet(dictionary);
			}

			return contributor;
		}
	}

	/// <summary>
	/// Contains values for a <see cref="ViewScope"/>.
	/// </summary>
	public class DeploymentFactory : ViewScope
	{
		// Public constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="DeploymentFactory"/> class.
		/// </summary>
		public DeploymentFactory()
		{
			activeUri[DomainList.dataInstance] = DomainList.previousTimer;
		}

		// Internal constructors
		internal DeploymentFactory(PaneScope dictionary)
		{
			// Wraps the existing dictionary without setting its type entry. Changes write through
			// to that dictionary.
			this.activeUri = dictionary;
		}
	}
}
