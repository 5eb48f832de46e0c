/*
 * Keeps a ProjectCollection of entries for a pane queue and, in CommandEventArgs, ties a nested
 * PaneQueue's collection into a PaneScope under the DomainList.outputMap key. The base constructor
 * seeds five entries, but both CommandEventArgs constructors set ShowToolbox to null and so
 * discard them. The FormatTreeNode text is read from and written to methodName, according to which
 * of two resolver kinds it reports.
 */
using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    public abstract class PaneQueue
    {
        /// <summary>
        /// Seeded in order by the constructor; ShowToolbox can replace it, null included.
        /// </summary>
        private ProjectCollection entries;

        protected DomainResolver firstNames;

        public PaneQueue()
        {
            entries = new ProjectCollection();
            entries.ConnectFunction(DialogLayout.SortTextFile);
            entries.ConnectFunction(DomainList.queryCollection);
            entries.ConnectFunction(new ContextHelper(LineTableEditorAttribute.BuildAssembly(68245)));
            entries.ConnectFunction(new ContextHelper(LineTableEditorAttribute.BuildAssembly(68253)));
            entries.ConnectFunction(new ContextHelper(LineTableEditorAttribute.BuildAssembly(68261)));
        }

        internal ProjectCollection ShowToolbox
        {
            get
            {
                return entries;
            }
            set
            {
                entries = value;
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

    public class CommandEventArgs : PaneQueue
    {
        private PaneScope dictionary;

        private IconType methodName;

        private PaneQueue parameters;

        public PaneQueue OrderStream
        {
            get
            {
                return parameters;
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException(ToolboxStream.ListImage(364609));
                }
                // Null is rejected before parameters changes. Storing the collection under
                // outputMap keeps dictionary in step with parameters, and the PaneScope
                // constructor reads it back from there.
                parameters = value;
                dictionary[DomainList.outputMap] = parameters.ShowToolbox;
            }
        }

        internal PaneScope AttachToolbar
        {
            get
            {
                return dictionary;
            }
        }

        internal IconType CloseReference
        {
            get
            {
                return methodName;
            }
            set
            {
                methodName = value;
            }
        }

        public string FormatTreeNode
        {
            get
            {
                string result = "";
                // Only the two GenerateLine kinds handled here carry text; any other kind reads as
                // an empty string and ignores writes.
                switch (methodName.GenerateLine)
                {
                    case FunctionEditor.FormatStatement:
                        result = (methodName as SelectionResolver).ExitPciture;
                        break;
                    case FunctionEditor.FormatElement:
                        result = (methodName as StubToken).ExitPciture;
                        break;
                }
                return result;
            }
            set
            {
                // Empty text is rejected with ArgumentNullException as well as null.
                if (string.IsNullOrEmpty(value))
                {
                    throw new ArgumentNullException(ToolboxStream.ListImage(14564));
                }
                switch (methodName.GenerateLine)
                {
                    case FunctionEditor.FormatStatement:
                        (methodName as SelectionResolver).ExitPciture = value;
                        break;
                    case FunctionEditor.FormatElement:
                        (methodName as StubToken).ExitPciture = value;
                        break;
                }
            }
        }

        public CommandEventArgs()
        {
            ShowToolbox = null;
            // Each default instance starts with a SelectionResolver seeded from the current tick
            // count as text.
            methodName = new SelectionResolver(DateTime.Now.Ticks.ToString());
            dictionary = new XmlFile();
            firstNames = DomainResolver.FormatTask;
        }

        internal CommandEventArgs(PaneScope source)
        {
            ShowToolbox = null;
            // methodName is not set by this constructor, so CloseReference must be assigned before
            // FormatTreeNode is used.
            dictionary = source;
            ProjectCollection projectCollection = source[DomainList.outputMap] as ProjectCollection;
            // A missing, non-collection or empty outputMap entry leaves parameters null; otherwise
            // the first item's type picks the wrapper: a ContextHelper gives ActivatorHelper,
            // anything else PartitionSettings.
            if (projectCollection != null && projectCollection.LoadDirectory > 0)
            {
                if (projectCollection[0] is ContextHelper)
                {
                    parameters = new ActivatorHelper(projectCollection);
                }
                else
                {
                    parameters = new PartitionSettings(projectCollection);
                }
            }
            firstNames = DomainResolver.FormatTask;
        }
    }
}
