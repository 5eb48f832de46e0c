/*
 * Models a node that keeps its settings in the shared LoadClient dictionary and links to at most
 * one GroupList child. The default constructor fills in the dictionary entries a new node needs,
 * while the internal one wraps a dictionary that already exists. The IncreaseIcon setter keeps a
 * back-reference from the child to this node. IncreaseRegistry is stored as a boolean entry,
 * written to XML by PrintQueue and read back by CheckRegistry.
 */
using System.Xml;

namespace IXVAVIK.Applications.PDFXplorer
{
    public class AspectStream : GroupList
    {

        private GroupList nextNames;

        public AspectStream(): base() 
        {
            // Fills the LoadClient entries a new node needs: a type token under cancelMap and a
            // numeric array under lineList, whose length and two values are looked-up constants.
            LoadClient[DomainList.cancelMap] = DomainList.uriLength;
            PaneScope Prop = LoadClient;
            StubToken key = DomainList.lineList;
            double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(2659662)];
            values[LineTableEditorAttribute.AllocateDockingPane(2659666)] = LineTableEditorAttribute.BuildAssembly(2659670);
            values[LineTableEditorAttribute.AllocateDockingPane(2659678)] = LineTableEditorAttribute.BuildAssembly(2659682);
            Prop[key] = new ProjectCollection(values);

            queryDisposed = (ProcessSerializer)LineTableEditorAttribute.AllocateDockingPane(2659690);
        }

        /// <summary>
        /// Wraps an existing dictionary without adding entries to it; the flag passed to the base
        /// constructor is a looked-up constant.
        /// </summary>
        internal AspectStream(PaneScope dic): base(dic, LineTableEditorAttribute.AllocateDockingPane(2659694) != 0) 
        {
            queryDisposed = (ProcessSerializer)LineTableEditorAttribute.AllocateDockingPane(2659698);
        }

        public GroupList IncreaseIcon 
        {
            get { return nextNames; }
            // The old child's FormatXmlFile back-reference is cleared before replacing it, so a
            // detached child never points at this node.
            set { if (nextNames != null) nextNames.FormatXmlFile = null;
            nextNames = value;
            if (nextNames != null) nextNames.FormatXmlFile = this;
            }
        }

        public bool IncreaseRegistry 
        {
            // A missing queryEnabled entry makes the getter return the looked-up default passed as
            // the second argument.
            get { return LoadClient.DeleteRegistry(DomainList.queryEnabled, LineTableEditorAttribute.AllocateDockingPane(2659654) != 0); }
            set { LoadClient[DomainList.queryEnabled] = new FormOptions(value); }
        }

        internal void AllocateServer() 
        {
            // Clears both the dictionary link and the cached child, so the idID entry and
            // nextNames stay in step.
            LoadClient[DomainList.idID] = null; 
            nextNames = null;
        }

        internal void UpdateConnection(GroupList kid) 
        {
            // Links the child's own dictionary under idID and caches the child; unlike the
            // IncreaseIcon setter it does not touch the child's FormatXmlFile.
            LoadClient[DomainList.idID] = kid.LoadClient; 
            nextNames = kid;
        }

        protected override bool ExtractReference(XmlWriter writer) 
        {
            writer.WriteStartElement(ToolboxStream.ListImage(650007));
            return LineTableEditorAttribute.AllocateDockingPane(2659658) != 0;
        }

        protected override void PrintQueue(XmlWriter writer) 
        {
            base.PrintQueue(writer);

            // Writes one of two fixed strings; CheckRegistry maps the first one back to true.
            writer.WriteAttributeString(ToolboxStream.ListImage(659378), this.IncreaseRegistry ? ToolboxStream.ListImage(659062) : ToolboxStream.ListImage(547492));
        }

        internal override void CheckRegistry(GARSALIX.Components.PDF4NET.Core.Xml.XmlNode node, GARSALIX.Components.PDF4NET.Core.Xml.XmlNameCache nameCache) 
        {
            base.CheckRegistry(node, nameCache);
            string value;
			// If the attribute is absent, IncreaseRegistry keeps its current value; any string
			// other than the one written for true reads back as false.
			if (node.Attributes.TryGetValue(nameCache.GetName(ToolboxStream.ListImage(659378)), out value))
            {
                this.IncreaseRegistry = value == ToolboxStream.ListImage(659062);
            }
        }
    }
}
