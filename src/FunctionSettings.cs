using System.Collections.Generic;
using System.Windows.Forms;
using IXVAVIK.Applications.PDFXplorer;

namespace IXVAVIK.Applications.PDFXplorer
{
    public class FunctionSettings
    {
        protected ContextFactory activeUri;
        private PaneScope firstNames;
        private StoreSet sessionToken;

        //=========================================================================================================
        protected FunctionSettings(ContextFactory activeUri)
            : this(activeUri, new PaneScope())
        {
        }
        //=========================================================================================================
        protected FunctionSettings(ContextFactory activeUri, PaneScope firstNames)
            : this(activeUri, firstNames ?? new PaneScope(), new Dictionary<PaneScope, FunctionSettings>())
        {
        }

        //=========================================================================================================
        protected FunctionSettings(ContextFactory activeUri, PaneScope firstNames, System.Collections.Generic.Dictionary<PaneScope, FunctionSettings> sessionToken)
        {
            this.activeUri = activeUri;
            this.firstNames = firstNames;
            // The node is registered in the shared map before its StoreSet is built, and that
            // StoreSet gets the same map, so this entry is already there while the StoreSet is
            // built. A later settings object for the same node replaces this entry.
            sessionToken[firstNames] = this;

            ProjectCollection result = firstNames[DomainList.currentHandler] as ProjectCollection;
            if (result == null)
            {
                // A single linked node is wrapped in a new ProjectCollection and written back, so
                // the node always holds the list form afterwards. Any other value, or none, leaves
                // FormatTreeNode null.
                PaneScope g = firstNames[DomainList.currentHandler] as PaneScope;
                if (g != null)
                {
                    result = new ProjectCollection();
                    result.ConnectFunction(g);
                    firstNames[DomainList.currentHandler] = result;
                }
            }
            if (result != null)
            {
                this.sessionToken = new StoreSet(result, sessionToken);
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
                return firstNames;
            }
        }

      

        //=========================================================================================================
        public StoreSet FormatTreeNode
        {
            get
            {
                return sessionToken;
            }
            set
            {
                // Keeps the node's linked entry in step with the StoreSet: it gets the value's
                // ListImage, or null when cleared.
                if (value != null)
                {
                    firstNames[DomainList.currentHandler] = value.ListImage;
                }
                else
                {
                    firstNames[DomainList.currentHandler] = null;
                }

                // On conserve la nouvelle valeur
                sessionToken = value;
            }
        }

        
        //=========================================================================================================
        public static FunctionSettings OrderStream(PaneScope activeUri)
        {
            // A fresh map per call means nothing is shared between separate lookups.
            return FunctionSettings.OrderStream(activeUri, new Dictionary<PaneScope, FunctionSettings>());
        }


        //=========================================================================================================
        public static FunctionSettings OrderStream(PaneScope activeUri, Dictionary<PaneScope, FunctionSettings> firstNames)
        {
            FunctionSettings result = null;
            // A null node gives a null result, not a default settings object.
            if (activeUri != null)
            {
                // The type key is read with an empty default. A missing or unmatched key falls
                // through to the base class at the end.
                string g = activeUri.RebuildXmlFile(ToolboxStream.ListImage(26681), "");

                // Checks run in order and the first match wins. Every subclass gets the same map,
                // so nodes reached from here share one registry.
                if (g == ToolboxStream.ListImage(364808))
                {
                    result = new PageDesigner(activeUri, firstNames);
                }
                else if (g == ToolboxStream.ListImage(364819))
                {

                    result = new FileStack(activeUri, firstNames);
                }
                else if (g == ToolboxStream.ListImage(47843))
                {

                    result = new NodeStack(activeUri, firstNames);
                }
                else if (g == ToolboxStream.ListImage(364832))
                {

                    result = new ComponentEditor(activeUri, firstNames);
                }
                else if (g == ToolboxStream.ListImage(47928))
                {

                    result = new ActionQueue(activeUri, firstNames);
                }
                else if (g == ToolboxStream.ListImage(364841))
                {

                    result = new DeploymentAttribute(activeUri, firstNames);
                }
                else if (g == ToolboxStream.ListImage(47884))
                {

                    result = new ViewLoader(activeUri, firstNames);
                }
                else if (g == ToolboxStream.ListImage(364864))
                {

                    result = new BookmarkStream(activeUri, firstNames);
                }
                else if (g == ToolboxStream.ListImage(364875))
                {

                    result = new ActionToken(activeUri, firstNames);
                }
                else if (g == ToolboxStream.ListImage(364888))
                {

                    result = new MethodQueue(activeUri, firstNames);
                }
                else if (g == ToolboxStream.ListImage(364911))
                {
                    result = new LineSet(activeUri, firstNames);
                }
                else
                {
                    result = new FunctionSettings((ContextFactory)LineTableEditorAttribute.AllocateDockingPane(68833), activeUri, firstNames);
                }
            }
            return result;
        }

    }
}
