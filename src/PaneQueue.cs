using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Base settings object; every instance starts with a fixed list of five entries, which a
    /// subclass may replace through ShowToolbox.
    /// </summary>
    public abstract class PaneQueue
    {
        private ProjectCollection activeUri;

        protected DomainResolver firstNames;

        public PaneQueue()
        {
            activeUri = new ProjectCollection();
            activeUri.ConnectFunction(DialogLayout.SortTextFile);
            activeUri.ConnectFunction(DomainList.queryCollection);
            activeUri.ConnectFunction(new ContextHelper(LineTableEditorAttribute.BuildAssembly(68245)));
            activeUri.ConnectFunction(new ContextHelper(LineTableEditorAttribute.BuildAssembly(68253)));
            activeUri.ConnectFunction(new ContextHelper(LineTableEditorAttribute.BuildAssembly(68261)));
        }

        internal ProjectCollection ShowToolbox
        {
            get
            {
                return activeUri;
            }
            set
            {
                activeUri = value;
            }
        }

        public DomainResolver PublishTreeNode
        {
            get
            {
                return firstNames;
            }
        }
    }

    /// <summary>
    /// Settings holding a dictionary, a method object and an optional parameter object; setting the
    /// parameter object also writes its list into the dictionary.
    /// </summary>
    public class CommandEventArgs : PaneQueue
    {
        private PaneScope sessionToken;

        private IconType outputAvailable;

        private PaneQueue categoryAvailable;

        public PaneQueue OrderStream
        {
            get
            {
                return categoryAvailable;
            }
            set
            {
                // Null is rejected because the next line reads its list.
                if (value == null)
                {
                    throw new ArgumentNullException(ToolboxStream.ListImage(364609));
                }
                categoryAvailable = value;
                // Dictionary and parameter object are kept in step here; replacing the list on the
                // parameter object later does not update the dictionary.
                sessionToken[DomainList.outputMap] = categoryAvailable.ShowToolbox;
            }
        }

        internal PaneScope AttachToolbar
        {
            get
            {
                return sessionToken;
            }
        }

        internal IconType CloseReference
        {
            get
            {
                return outputAvailable;
            }
            set
            {
                outputAvailable = value;
            }
        }

        public string FormatTreeNode
        {
            get
            {
                // Types other than the two handled return an empty string.
                string result = "";
                switch (outputAvailable.GenerateLine)
                {
                    case FunctionEditor.FormatStatement:
                        result = (outputAvailable as SelectionResolver).ExitPciture;
                        break;
                    case FunctionEditor.FormatElement:
                        result = (outputAvailable as StubToken).ExitPciture;
                        break;
                }
                return result;
            }
            set
            {
                // Empty strings are refused as well as null; for other method types the value is
                // dropped without error.
                if (string.IsNullOrEmpty(value))
                {
                    throw new ArgumentNullException(ToolboxStream.ListImage(14564));
                }
                switch (outputAvailable.GenerateLine)
                {
                    case FunctionEditor.FormatStatement:
                        (outputAvailable as SelectionResolver).ExitPciture = value;
                        break;
                    case FunctionEditor.FormatElement:
                        (outputAvailable as StubToken).ExitPciture = value;
                        break;
                }
            }
        }

        public CommandEventArgs()
        {
            // The default list from the base constructor is discarded for this class.
            ShowToolbox = null;
            // A new instance names its method with the current tick count, so two instances rarely
            // share the name.
            outputAvailable = new SelectionResolver(DateTime.Now.Ticks.ToString());
            sessionToken = new XmlFile();
            firstNames = DomainResolver.FormatTask;
        }

        internal CommandEventArgs(PaneScope activeUri)
        {
            ShowToolbox = null;
            sessionToken = activeUri;
            ProjectCollection projectCollection = activeUri[DomainList.outputMap] as ProjectCollection;
            // An absent or empty list leaves the parameter object null; the first entry's type
            // decides which parameter class is built.
            if (projectCollection != null && projectCollection.LoadDirectory > 0)
            {
                if (projectCollection[0] is ContextHelper)
                {
                    categoryAvailable = new ActivatorHelper(projectCollection);
                }
                else
                {
                    categoryAvailable = new PartitionSettings(projectCollection);
                }
            }
            firstNames = DomainResolver.FormatTask;
        }
    }
}
