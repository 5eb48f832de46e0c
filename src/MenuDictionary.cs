/*
 * Wraps a TextFileTable element. The text, editor and toolbox values write through and notify, and
 * RemoveBookmark turns a point into a new layout assigned through ExitMemory. The byte array,
 * SplitIcon and ViewTreeNode write through without notifying, and ExitPciture reports the array's
 * length.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    using System;

    public class MenuDictionary : TemplateConverter
    {
        private TextFileTable fontCollection;

        public MenuDictionary(TextFileTable element)
          : base(element)
        {
            fontCollection = element;
            urlAvailable = LineTableEditorAttribute.AllocateDockingPane(80434) != 0;
        }

        public string RegisterToolbar
        {
            get
            {
                return fontCollection.DisconnectForm;
            }

            set
            {
                // An unchanged text sends no notification.
                if (value != RegisterToolbar)
                {
                    fontCollection.DisconnectForm = value;
                    EditMethod((Addin)LineTableEditorAttribute.AllocateDockingPane(80406), null);
                }
            }
        }

        public PartitionStack EditStream
        {
            get
            {
                return fontCollection.RegisterEditor;
            }

            set
            {
                fontCollection.RegisterEditor = value;
                EditMethod((Addin)LineTableEditorAttribute.AllocateDockingPane(80410), null);
            }
        }

        public PartitionStack BatchBuildToolbox
        {
            get
            {
                return fontCollection.BuildLine;
            }

            set
            {
                fontCollection.BuildLine = value;
                EditMethod((Addin)LineTableEditorAttribute.AllocateDockingPane(80414), null);
            }
        }

        public XmlFileLoader RemoveBookmark
        {
            get
            {
                return fontCollection.UpdateActivity;
            }

            // Reads UpdateActivity but does not write it. The point becomes the first two values
            // of a new ProcessLayout, the other two come from looked-up numbers, and ExitMemory
            // decides whether to store and report it.
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException(ToolboxStream.ListImage(371236));
                }

                // For a point with AllocateDockingPane 100 and DisconnectFile 50, the new layout
                // starts with 100 and 50.
                ExitMemory = new ProcessLayout(value.AllocateDockingPane, value.DisconnectFile, LineTableEditorAttribute.BuildAssembly(80418), LineTableEditorAttribute.BuildAssembly(80426));
            }
        }

        public byte[] EditMenuItem
        {
            get
            {
                return fontCollection.ReduceReference;
            }

            set
            {
                fontCollection.ReduceReference = value;
            }
        }

        public string SplitIcon
        {
            get
            {
                return fontCollection.InsertDeployment;
            }

            set
            {
                fontCollection.InsertDeployment = value;
            }
        }

        public int ExitPciture
        {
            get
            {
                // Read from EditMenuItem on each call, so it tracks whatever array is currently
                // set.
                return EditMenuItem.Length;
            }
        }

        public string ViewTreeNode
        {
            get
            {
                return fontCollection.DisconnectMemory;
            }

            set
            {
                fontCollection.DisconnectMemory = value;
            }
        }
    }
}
