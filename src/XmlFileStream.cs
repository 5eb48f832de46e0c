/*
 * Defines small subclasses of ActivityDesigner. Each passes its two constructor arguments straight
 * to the base class and overrides UnregisterActivity to return a value obtained through
 * LineTableEditorAttribute.AllocateDockingPane. Some of them choose between two such lookups by
 * activeColor.LoadDirectory.ListWindow. XmlFileStream extends ResourceQueue further: it sizes an
 * array of dictionaries by SelectServer, fills the visited slots with empty dictionaries, and
 * picks its SortFile result by a DeleteConfig flag.
 */
using DevExpress.XtraTreeList;
using System.Collections.Generic;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class XmlFileStream : ResourceQueue
    {
        internal XmlFileStream(EditorSettings activeUri, ClientStream firstNames) : base(activeUri, firstNames) { }

        internal override int SelectServer
        {
            get { return LineTableEditorAttribute.AllocateDockingPane(77301); }
        }

        protected override void ListPciture()
        {
            // The array length comes from SelectServer, so overriding that property changes how
            // many dictionary slots exist.
            generatorMap = new Dictionary<long, MenuItemAttribute>[SelectServer];
            // The start index and step are both looked up, so any slot the step jumps over keeps
            // its null default.
            for (int i = LineTableEditorAttribute.AllocateDockingPane(77305); i < generatorMap.Length; i += LineTableEditorAttribute.AllocateDockingPane(77309))
            {
                generatorMap[i] = new Dictionary<long, MenuItemAttribute>();
            }
        }

        internal override int SortFile()
        {
            // The cast expects activeColor to hold an EditorSettings; otherwise settings is null
            // and reading DeleteConfig throws.
            EditorSettings settings = activeColor as EditorSettings;
            return settings.DeleteConfig ? LineTableEditorAttribute.AllocateDockingPane(77317) : LineTableEditorAttribute.AllocateDockingPane(77313);
        }
    }

    internal class TemplateSite : ActivityDesigner
    {
        internal TemplateSite(ActivityType activeUri, ClientStream firstNames) : base(activeUri, firstNames) { }

        protected override int UnregisterActivity()
        {
            // Uses the second lookup when ListWindow is true and the first when it is false.
            return activeColor.LoadDirectory.ListWindow ? LineTableEditorAttribute.AllocateDockingPane(77325) : LineTableEditorAttribute.AllocateDockingPane(77321);
        }
    }

    internal class ResourceQueue : ActivityDesigner
    {
        internal ResourceQueue(ActivityStream activeUri, ClientStream firstNames) : base(activeUri, firstNames) { }

        protected override int UnregisterActivity()
        {
            return activeColor.LoadDirectory.ListWindow ? LineTableEditorAttribute.AllocateDockingPane(77333) : LineTableEditorAttribute.AllocateDockingPane(77329);
        }
    }

    internal class ConditionHelper : ActivityDesigner
    {
        internal ConditionHelper(MenuDictionary activeUri, ClientStream firstNames) : base(activeUri, firstNames) { }

        protected override int UnregisterActivity()
        {
            // Returns one fixed lookup regardless of state, unlike the siblings that branch on
            // ListWindow.
            return LineTableEditorAttribute.AllocateDockingPane(77337);
        }
    }

    internal class AssistantCollection : ActivityDesigner
    {
        internal AssistantCollection(DialogTree activeUri, ClientStream firstNames) : base(activeUri, firstNames) { }

        protected override int UnregisterActivity()
        {
            return activeColor.LoadDirectory.ListWindow ? LineTableEditorAttribute.AllocateDockingPane(77345) : LineTableEditorAttribute.AllocateDockingPane(77341);
        }
    }

    internal class EmulatorContext : ActivityDesigner
    {
        internal EmulatorContext(SolutionContext activeUri, ClientStream firstNames) : base(activeUri, firstNames) { }

        protected override int UnregisterActivity()
        {
            return LineTableEditorAttribute.AllocateDockingPane(77349);
        }
    }
}
