namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Forwards barcode drawing calls to the ConditionDictionary held in ListImage. It must be
    /// assigned before any method here runs, or each call throws NullReferenceException.
    /// </summary>
    internal class QueueFactory
    {
        private ConditionDictionary activeUri;
        internal QueueFactory()
        {
        }
        internal ConditionDictionary ListImage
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
        internal void AllocateDockingPane(double activeUri, double firstNames, double sessionToken, double outputAvailable, PartitionStack categoryAvailable)
        {
            ProcessTree a = new ProcessTree(categoryAvailable, LineTableEditorAttribute.BuildAssembly(1293266));
            this.activeUri.Reduce(a, activeUri, firstNames, sessionToken, outputAvailable);
        }
        internal void DisconnectFile(double activeUri, double firstNames, double sessionToken, double outputAvailable, PartitionStack categoryAvailable)
        {
            // A call whose sessionToken equals this fixed value draws nothing and returns at once.
            if (sessionToken == LineTableEditorAttribute.BuildAssembly(1293274))
            {
                return;
            }
            ViewStream activateNext = new ViewStream(categoryAvailable);
            this.activeUri.EnablePage(null, activateNext, activeUri, firstNames, sessionToken, outputAvailable, LineTableEditorAttribute.BuildAssembly(1293282));
        }
        internal void FormatNetwork(string activeUri, PluginTable firstNames, double sessionToken, double outputAvailable, double categoryAvailable, double lastSyncObject, double userDataSet, IconDictionary parentColor, PartitionStack urlAvailable, PartitionStack childContainer)
        {
            // This overload supplies a fixed TemplateStream and shifts each remaining argument one
            // place to the right.
            FormatNetwork(activeUri, firstNames, sessionToken, outputAvailable, categoryAvailable, lastSyncObject, userDataSet, (TemplateStream)LineTableEditorAttribute.AllocateDockingPane(1293290), parentColor, urlAvailable, childContainer);
        }
        internal void FormatNetwork(string activeUri, PluginTable firstNames, double sessionToken, double outputAvailable, double categoryAvailable, double lastSyncObject, double userDataSet, TemplateStream parentColor, IconDictionary urlAvailable, PartitionStack childContainer, PartitionStack addressHandle)
        {
            ViewStream processLocationColumn = new ViewStream(childContainer);
            ViewStream pendingTargetTable = null;
            // Without a second partition, pendingTargetTable stays null and is passed to
            // EnablePage as null.
            if (addressHandle != null)
            {
                pendingTargetTable = new ViewStream(addressHandle);
            }
            double viewTreeNode = firstNames.ViewTreeNode;
            StubDesigner stubDesigner = new StubDesigner(firstNames, null, processLocationColumn);
            CommandType variableType = new CommandType();
            variableType.FormatTreeNode = parentColor;
            variableType.OrderStream = urlAvailable;
            // BuildSymbol starts at sessionToken. TemplateStream.firstNames adds a fraction of
            // categoryAvailable, TemplateStream.sessionToken adds all of it, and
            // TemplateStream.activeUri or any other value adds nothing.
            switch (parentColor)
            {
                case TemplateStream.firstNames:
                    variableType.BuildSymbol = sessionToken + categoryAvailable / LineTableEditorAttribute.BuildAssembly(1293294);
                    break;
                case TemplateStream.sessionToken:
                    variableType.BuildSymbol = sessionToken + categoryAvailable;
                    break;
                case TemplateStream.activeUri:
                default:
                    variableType.BuildSymbol = sessionToken;
                    break;
            }
            // Reduce is set only in these two branches. For any other urlAvailable it keeps the
            // value the CommandType constructor left.
            if ((int)urlAvailable == LineTableEditorAttribute.AllocateDockingPane(1293302))
            {
                this.activeUri.EnablePage(null, pendingTargetTable, sessionToken + categoryAvailable / LineTableEditorAttribute.BuildAssembly(1293306) - userDataSet / LineTableEditorAttribute.BuildAssembly(1293314), outputAvailable, userDataSet, viewTreeNode, LineTableEditorAttribute.BuildAssembly(1293322));
                variableType.Reduce = outputAvailable;
            }
            if ((int)urlAvailable == LineTableEditorAttribute.AllocateDockingPane(1293330))
            {
                this.activeUri.EnablePage(null, pendingTargetTable, sessionToken + categoryAvailable / LineTableEditorAttribute.BuildAssembly(1293334) - userDataSet / LineTableEditorAttribute.BuildAssembly(1293342), outputAvailable + lastSyncObject - viewTreeNode, userDataSet, viewTreeNode, LineTableEditorAttribute.BuildAssembly(1293350));
                variableType.Reduce = outputAvailable + lastSyncObject - viewTreeNode * LineTableEditorAttribute.BuildAssembly(1293358);
            }
            // ExtractActivator runs last, so it sees variableType fully filled and runs after any
            // EnablePage call.
            this.activeUri.ExtractActivator(activeUri, stubDesigner, variableType);
        }
    }
}
