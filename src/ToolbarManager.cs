/*
 * Every constructor only forwards to a FunctionSet base constructor or to a sibling overload. The
 * three-argument string and Stream overloads fill the int argument from
 * LineTableEditorAttribute.AllocateDockingPane. The four-argument and Font overloads turn another
 * AllocateDockingPane result into a flag that is true when it is nonzero, and pass a new
 * ClientFactory.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    public class ToolbarManager : FunctionSet
    {
        internal ToolbarManager(PaneScope activeUri, bool firstNames) :
            base(activeUri, firstNames)
        { }

        /// <summary>
        /// The AllocateDockingPane result takes the int slot, so firstNames moves to the double
        /// parameter and sessionToken moves to the bool.
        /// </summary>
        public ToolbarManager(string activeUri, double firstNames, bool sessionToken) :
            this(activeUri, LineTableEditorAttribute.AllocateDockingPane(1404307), firstNames, sessionToken)
        { }

        public ToolbarManager(string activeUri, int firstNames, double sessionToken, bool outputAvailable) :
            base(activeUri, firstNames, sessionToken, outputAvailable,
                 LineTableEditorAttribute.AllocateDockingPane(1404311) != 0, new ClientFactory())
        { }

        public ToolbarManager(System.IO.Stream activeUri, double firstNames, bool sessionToken) :
            this(activeUri, LineTableEditorAttribute.AllocateDockingPane(1404315), firstNames, sessionToken)
        { }

        public ToolbarManager(System.IO.Stream activeUri, int firstNames, double sessionToken, bool outputAvailable) :
            base(activeUri, firstNames, sessionToken, outputAvailable,
                 LineTableEditorAttribute.AllocateDockingPane(1404319) != 0, new ClientFactory())
        { }

        public ToolbarManager(ToolbarManager source) :
            base(source)
        { }

        /// <summary>
        /// The copy constructor runs first, and then firstNames is written to ViewTreeNode,
        /// replacing whatever value the copy set.
        /// </summary>
        public ToolbarManager(ToolbarManager source, double firstNames) :
            this(source)
        {
            ViewTreeNode = firstNames;
        }

        public ToolbarManager(System.Drawing.Font font, bool firstNames) :
            base(font, firstNames, LineTableEditorAttribute.AllocateDockingPane(1404323) != 0, new ClientFactory())
        { }
    }
}
