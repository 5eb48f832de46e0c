namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Base class for various types of docking pane.
    /// </summary>
    public abstract class DockingPaneType
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="DockingPaneType"/> class.
		/// </summary>
		protected DockingPaneType()
		{
		}
		
		/// <summary>
		/// Does nothing by default. Subclasses override it to apply their own settings to the
		/// target.
		/// </summary>
		internal virtual void ShowToolbox(MethodFactory activeUri, bool firstNames)
		{
		}		

		/// <summary>
		/// Does nothing by default. ActionHelper overrides it to prepare the target before it is
		/// saved.
		/// </summary>
		internal virtual void PublishTreeNode(MethodFactory activeUri)
		{
		}

	}
}
