/*
 * Wraps a PaneScope dictionary and exposes selected entries as typed properties, keeping an object
 * form of one entry in colorSpace beside the raw dictionary value. EnableVector reads a kind
 * number from a dictionary and returns the matching subclass, falling back to a plain BookmarkSet.
 * Subclasses reach the same dictionary through CopyIcon.
 */
namespace IXVAVIK.Applications.PDFXplorer {
	using System;
	
	
	public class BookmarkSet
	{
		
        private PaneScope dictionary;
        
        private DockingPaneInfo colorSpace;
        
        /// <summary>
        /// Starts from a fresh XmlFile and a default EditorToken. Going through the InsertActivator
        /// setter also writes the outputcolor entry.
        /// </summary>
        internal BookmarkSet()
        {
            this.dictionary = new XmlFile();
            this.InsertActivator = new EditorToken();
        }
        
        /// <summary>
        /// Wraps an existing dictionary. colorSpace stays null when the variableList entry is
        /// absent, so InsertActivator can then return null.
        /// </summary>
        internal BookmarkSet(PaneScope dictionary)
        {
            this.dictionary = dictionary;
            IconType activeNow = dictionary[DomainList.variableList];
            if ((activeNow != null))
            {
                this.colorSpace = DockingPaneInfo.ReplaceOptions(activeNow);
            }
        }
        
        internal PaneScope CopyIcon
        {
            get
            {
                return dictionary;
            }
        }
        
        public DockingPaneInfo InsertActivator
        {
            get
            {
                return colorSpace;
            }
            // The null check comes before any change, and on each assignment the dictionary copy
            // is refreshed from OrderEditor.
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("value", "The activeKeywords cannot be null!");
                }
                this.colorSpace = value;
                this.dictionary["outputcolor"] = this.colorSpace.OrderEditor;
            }
        }
        
        public bool ShowContext
        {
            get
            {
                // Looks up the dialog key, passing a fixed flag as the second argument.
                return this.dictionary.DeleteRegistry("dialog", LineTableEditorAttribute.AllocateDockingPane(1456231) != 0);
            }
            set
            {
                this.dictionary[DomainList.parentManager] = new FormOptions(value);
            }
        }
        
        internal static BookmarkSet EnableVector(PaneScope dictionary)
        {
            BookmarkSet result = null;
            // The kind number is read with a fixed default, cast to int and shifted by a constant,
            // so cases 0, 1 and 2 select the three subclasses. Any other result gives a base
            // BookmarkSet.
            int activeMenuItem = ((int)(dictionary.DisableBookmark(DomainList.currentKeywords, LineTableEditorAttribute.BuildAssembly(1456235))));
            switch ((activeMenuItem - LineTableEditorAttribute.AllocateDockingPane(1456243)))
            {
                case 0:
                    result = new ServerInvoker(dictionary);
                    break;
                case 1:
                    result = new ConfigStack(dictionary);
                    break;
                case 2:
                    result = new MemoryScope(dictionary);
                    break;
                default:
                    result = new BookmarkSet(dictionary);
                    break;
            }
            return result;
        }
        
        /// <summary>
        /// Does nothing here; MemoryScope overrides it.
        /// </summary>
        internal virtual void BuildAssembly()
        {
        }
    }
}
