/*
 * Wraps a DeploymentProvider element with two end points, ListResource and ResolvePane, plus
 * editor and context values; every setter writes to the element and notifies. RebuildBuilder
 * shifts both points by the offset between two layouts and maps them through the owner's
 * PublishTreeNode. It then writes the four coordinates into the element's ProjectCollection entry
 * at DomainList.sessionDisposed and stores a padded bounding box at DomainList.lineList.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    using System;

    public class PartitionToken : TemplateConverter
    {
        private DeploymentProvider nodeToken;

        public PartitionToken(DeploymentProvider element)
          : base(element)
        {
            nodeToken = element;
            urlAvailable = LineTableEditorAttribute.AllocateDockingPane(80590) != 0;
        }

        public PartitionStack EditStream
        {
            get
            {
                return nodeToken.RegisterEditor;
            }

            set
            {
                nodeToken.RegisterEditor = value;
                EditMethod((Addin)LineTableEditorAttribute.AllocateDockingPane(80498), null);
            }
        }

        public ContextSet ReplaceAssembly
        {
            get
            {
                return nodeToken.QuoteDrive;
            }

            set
            {
                nodeToken.QuoteDrive = value;
                EditMethod((Addin)LineTableEditorAttribute.AllocateDockingPane(80502), null);
            }
        }

        public ContextEditor HideQueue
        {
            get
            {
                return nodeToken.EnablePartition;
            }

            set
            {
                nodeToken.EnablePartition = value;
                EditMethod((Addin)LineTableEditorAttribute.AllocateDockingPane(80506), null);
            }
        }

        public ContextEditor ResolveDeployment
        {
            get
            {
                return nodeToken.AllocateDialog;
            }

            set
            {
                nodeToken.AllocateDialog = value;
                EditMethod((Addin)LineTableEditorAttribute.AllocateDockingPane(80510), null);
            }
        }

        public XmlFileLoader ListResource
        {
            get
            {
                return nodeToken.DisableXmlFile;
            }

            set
            {
                nodeToken.DisableXmlFile = value;
                EditMethod((Addin)LineTableEditorAttribute.AllocateDockingPane(80514), null);
            }
        }

        public XmlFileLoader ResolvePane
        {
            get
            {
                return nodeToken.SaveActivity;
            }

            set
            {
                nodeToken.SaveActivity = value;
                EditMethod((Addin)LineTableEditorAttribute.AllocateDockingPane(80518), null);
            }
        }

        /// <inheritdoc/>
        internal override void RebuildBuilder(ProcessLayout activeUri, ProcessLayout firstNames)
        {
            // The shift is the second layout minus the first: FormatNetwork 100 in the first and
            // 130 in the second gives dx 30.
            double dx = firstNames.FormatNetwork - activeUri.FormatNetwork;
            double dy = firstNames.BuildAssembly - activeUri.BuildAssembly;

            XmlFileLoader low = ListResource;
            low.AllocateDockingPane += dx;
            low.DisconnectFile += dy;

            XmlFileLoader high = ResolvePane;
            high.AllocateDockingPane += dx;
            high.DisconnectFile += dy;

            // Needs an attached owner; the mapped points replace the shifted ones for everything
            // below.
            low = lastSyncObject.PublishTreeNode.QuoteEmulator(low);
            high = lastSyncObject.PublishTreeNode.QuoteEmulator(high);

            // Each coordinate goes to its own looked-up slot in the existing entry.
            ProjectCollection printTicketObject = nodeToken.RebuildConnection[DomainList.sessionDisposed] as ProjectCollection;
            printTicketObject[LineTableEditorAttribute.AllocateDockingPane(80522)] = new ContextHelper(low.AllocateDockingPane);
            printTicketObject[LineTableEditorAttribute.AllocateDockingPane(80526)] = new ContextHelper(low.DisconnectFile);
            printTicketObject[LineTableEditorAttribute.AllocateDockingPane(80530)] = new ContextHelper(high.AllocateDockingPane);
            printTicketObject[LineTableEditorAttribute.AllocateDockingPane(80534)] = new ContextHelper(high.DisconnectFile);

            // ReplaceAssembly.ShowToolbox scales the padding added on every side of the box.
            double line = ReplaceAssembly.ShowToolbox;

            double[] bounds = new double[LineTableEditorAttribute.AllocateDockingPane(80538)];
            // Min and Max make the box independent of which point is larger. With x values 10 and
            // 30 and ShowToolbox 2, x runs from 10 less 2 times one looked-up factor to 30 plus 2
            // times another.
            bounds[LineTableEditorAttribute.AllocateDockingPane(80542)] = Math.Min(high.AllocateDockingPane, low.AllocateDockingPane) - LineTableEditorAttribute.BuildAssembly(80546) * line;
            bounds[LineTableEditorAttribute.AllocateDockingPane(80554)] = Math.Min(high.DisconnectFile, low.DisconnectFile) - LineTableEditorAttribute.BuildAssembly(80558) * line;
            bounds[LineTableEditorAttribute.AllocateDockingPane(80566)] = Math.Max(high.AllocateDockingPane, low.AllocateDockingPane) + LineTableEditorAttribute.BuildAssembly(80570) * line;
            bounds[LineTableEditorAttribute.AllocateDockingPane(80578)] = Math.Max(high.DisconnectFile, low.DisconnectFile) + LineTableEditorAttribute.BuildAssembly(80582) * line;

            // A new ProjectCollection replaces the entry rather than editing it.
            nodeToken.RebuildConnection[DomainList.lineList] = new ProjectCollection(bounds);
        }
    }
}
