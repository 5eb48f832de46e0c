namespace IXVAVIK.Applications.PDFXplorer {
	using System;
	
	
	/// <summary>
	/// Base wrapper over a settings dictionary; the parameterless form creates an empty dictionary
	/// and a default activator.
	/// </summary>
	public class BookmarkSet
	{
		
        private PaneScope outputAvailable;
        
        private DockingPaneInfo categoryAvailable;
        
        internal BookmarkSet()
        {
            this.outputAvailable = new XmlFile();
            this.InsertActivator = new EditorToken();
        }
        
        /// <summary>
        /// The activator is built only when its entry exists, so it can remain null for loaded
        /// objects.
        /// </summary>
        internal BookmarkSet(PaneScope activeUri)
        {
            this.outputAvailable = activeUri;
            IconType activeNow = activeUri[DomainList.variableList];
            if ((activeNow != null))
            {
                this.categoryAvailable = DockingPaneInfo.ReplaceOptions(activeNow);
            }
        }
        
        internal PaneScope CopyIcon
        {
            get
            {
                return outputAvailable;
            }
        }
        
        /// <summary>
        /// Assigning the activator also writes its value under the output color key; null is
        /// rejected.
        /// </summary>
        public DockingPaneInfo InsertActivator
        {
            get
            {
                return categoryAvailable;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("value", "The activeKeywords cannot be null!");
                }
                this.categoryAvailable = value;
                this.outputAvailable["outputcolor"] = this.categoryAvailable.OrderEditor;
            }
        }
        
        public bool ShowContext
        {
            get
            {
                // Falls back to the given default when the dialog key is absent.
                return this.outputAvailable.DeleteRegistry("dialog", LineTableEditorAttribute.AllocateDockingPane(1456231) != 0);
            }
            set
            {
                this.outputAvailable[DomainList.parentManager] = new FormOptions(value);
            }
        }
        
        /// <summary>
        /// Picks the subclass from a stored number offset by a base value; any value outside the
        /// three known cases gets the plain base type.
        /// </summary>
        internal static BookmarkSet EnableVector(PaneScope activeUri)
        {
            BookmarkSet result = null;
            int activeMenuItem = ((int)(activeUri.DisableBookmark(DomainList.currentKeywords, LineTableEditorAttribute.BuildAssembly(1456235))));
            switch ((activeMenuItem - LineTableEditorAttribute.AllocateDockingPane(1456243)))
            {
                case 0:
                    result = new ServerInvoker(activeUri);
                    break;
                case 1:
                    result = new ConfigStack(activeUri);
                    break;
                case 2:
                    result = new MemoryScope(activeUri);
                    break;
                default:
                    result = new BookmarkSet(activeUri);
                    break;
            }
            return result;
        }
        
        internal virtual void BuildAssembly()
        {
        }
    }
}
