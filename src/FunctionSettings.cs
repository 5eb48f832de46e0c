/*
 * Wraps a PaneScope node as a settings object, keeping its StoreSet in step with the node's entry
 * under DomainList.currentHandler. The constructors record the given ContextFactory and node,
 * register the instance in a dictionary keyed by node, then build a StoreSet from that entry when
 * it is, or can be turned into, a ProjectCollection. OrderStream is the factory. It reads a type
 * name from the node and creates the matching subclass, or a plain FunctionSettings when no name
 * matches. The registry dictionary is passed along unchanged, so one OrderStream call shares a
 * single dictionary with every StoreSet it builds.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using IXVAVIK.Applications.PDFXplorer;

namespace IXVAVIK.Applications.PDFXplorer
{
    public class FunctionSettings
    {
        protected ContextFactory activeUri;
        /// <summary>
        /// Constructors that go through the two-argument overload put a fresh PaneScope here when
        /// none is given; the three-argument one uses the node as given.
        /// </summary>
        private PaneScope settingsNode;
        /// <summary>
        /// Stays null when the node's entry is neither a ProjectCollection nor a PaneScope.
        /// </summary>
        private StoreSet storeSet;

        //=========================================================================================================
        protected FunctionSettings(ContextFactory type)
            : this(type, new PaneScope())
        {
        }
        //=========================================================================================================
        protected FunctionSettings(ContextFactory type, PaneScope node)
            : this(type, node ?? new PaneScope(), new Dictionary<PaneScope, FunctionSettings>())
        {
        }

        //=========================================================================================================
        protected FunctionSettings(ContextFactory type, PaneScope node, System.Collections.Generic.Dictionary<PaneScope, FunctionSettings> registry)
        {
            this.activeUri = type;
            this.settingsNode = node;
            // Registration happens before the StoreSet is built, so this instance is already in
            // the registry when StoreSet receives it; a later instance on the same node overwrites
            // this one.
            registry[node] = this;

            // An entry that is already a ProjectCollection is used as it stands.
            ProjectCollection result = node[DomainList.currentHandler] as ProjectCollection;
            if (result == null)
            {
                PaneScope linkedNode = node[DomainList.currentHandler] as PaneScope;
                if (linkedNode != null)
                {
                    // A PaneScope entry is wrapped in a new ProjectCollection and written back
                    // over the entry, so later reads of the node find the collection directly.
                    result = new ProjectCollection();
                    result.ConnectFunction(linkedNode);
                    node[DomainList.currentHandler] = result;
                }
            }
            // A null entry or one of any other type leaves storeSet null.
            if (result != null)
            {
                this.storeSet = new StoreSet(result, registry);
            }

        }


        //=========================================================================================================
        public ContextFactory AttachToolbar
        {
            get
            {
                return activeUri;
            }
        }

      
        //=========================================================================================================
        public PaneScope CloseReference
        {
            get
            {
                return settingsNode;
            }
        }

      

        //=========================================================================================================
        public StoreSet FormatTreeNode
        {
            get
            {
                return storeSet;
            }
            set
            {
                // The node's entry is updated first, from value.ListImage or to null, so the node
                // and the field always hold matching state after a set.
                if (value != null)
                {
                    settingsNode[DomainList.currentHandler] = value.ListImage;
                }
                else
                {
                    settingsNode[DomainList.currentHandler] = null;
                }

                // On conserve la nouvelle valeur
                storeSet = value;
            }
        }

        
        //=========================================================================================================
        public static FunctionSettings OrderStream(PaneScope node)
        {
            // A new dictionary per call means separate top-level calls share no registrations.
            return FunctionSettings.OrderStream(node, new Dictionary<PaneScope, FunctionSettings>());
        }


        //=========================================================================================================
        public static FunctionSettings OrderStream(PaneScope node, Dictionary<PaneScope, FunctionSettings> registry)
        {
            FunctionSettings result = null;
            // A null node yields null rather than a settings object.
            if (node != null)
            {
                // An absent type name comes back as the empty default, matches none of the names
                // below, and so ends in the generic fallback.
                string typeName = node.RebuildXmlFile(ToolboxStream.ListImage(26681), "");

                if (typeName == ToolboxStream.ListImage(364808))
                {
                    // Each subclass receives the same node and registry, letting the whole tree
                    // built from this node register into one dictionary.
                    result = new PageDesigner(node, registry);
                }
                else if (typeName == ToolboxStream.ListImage(364819))
                {

                    result = new FileStack(node, registry);
                }
                else if (typeName == ToolboxStream.ListImage(47843))
                {

                    result = new NodeStack(node, registry);
                }
                else if (typeName == ToolboxStream.ListImage(364832))
                {

                    result = new ComponentEditor(node, registry);
                }
                else if (typeName == ToolboxStream.ListImage(47928))
                {

                    result = new ActionQueue(node, registry);
                }
                else if (typeName == ToolboxStream.ListImage(364841))
                {

                    result = new DeploymentAttribute(node, registry);
                }
                else if (typeName == ToolboxStream.ListImage(47884))
                {

                    result = new ViewLoader(node, registry);
                }
                else if (typeName == ToolboxStream.ListImage(364864))
                {

                    result = new BookmarkStream(node, registry);
                }
                else if (typeName == ToolboxStream.ListImage(364875))
                {

                    result = new ActionToken(node, registry);
                }
                else if (typeName == ToolboxStream.ListImage(364888))
                {

                    result = new MethodQueue(node, registry);
                }
                else if (typeName == ToolboxStream.ListImage(364911))
                {
                    result = new LineSet(node, registry);
                }
                else
                {
                    // Unrecognised names still give a usable object, built with a ContextFactory
                    // from LineTableEditorAttribute.AllocateDockingPane instead of a type-specific
                    // subclass.
                    result = new FunctionSettings((ContextFactory)LineTableEditorAttribute.AllocateDockingPane(68833), node, registry);
                }
            }
            return result;
        }

    }
}
