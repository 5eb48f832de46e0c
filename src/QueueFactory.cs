/*
 * QueueFactory draws rectangles and text on the ConditionDictionary held in ListImage, which must
 * be set before any drawing call. AllocateDockingPane wraps the color in a ProcessTree and passes
 * it with the rectangle to Reduce. DisconnectFile wraps the color in a ViewStream and passes the
 * rectangle to EnablePage, except for one fixed width. FormatNetwork builds a StubDesigner and a
 * CommandType carrying the alignments and an anchor point. For two vAlign values it first draws a
 * band with EnablePage, then hands the text to ExtractActivator.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    internal class QueueFactory
    {
        /// <summary>
        /// This starts as null, and each drawing method calls through it, so drawing before
        /// ListImage is set throws NullReferenceException.
        /// </summary>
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
        internal void AllocateDockingPane(double x, double y, double width, double height, PartitionStack color)
        {
            // The ProcessTree gets the color plus a fixed second argument, and Reduce receives the
            // rectangle unchanged.
            ProcessTree a = new ProcessTree(color, LineTableEditorAttribute.BuildAssembly(1293266));
            this.activeUri.Reduce(a, x, y, width, height);
        }
        internal void DisconnectFile(double x, double y, double width, double height, PartitionStack color)
        {
            // A call whose width equals this fixed value draws nothing and returns at once.
            if (width == LineTableEditorAttribute.BuildAssembly(1293274))
            {
                return;
            }
            ViewStream activateNext = new ViewStream(color);
            this.activeUri.EnablePage(null, activateNext, x, y, width, height, LineTableEditorAttribute.BuildAssembly(1293282));
        }
        internal void FormatNetwork(string text, PluginTable font, double x, double y, double width, double height, double userDataSet, IconDictionary vAlign, PartitionStack color, PartitionStack childContainer)
        {
            // This overload forwards with a constant cast to TemplateStream as hAlign, and passes
            // childContainer as addressHandle.
            FormatNetwork(text, font, x, y, width, height, userDataSet, (TemplateStream)LineTableEditorAttribute.AllocateDockingPane(1293290), vAlign, color, childContainer);
        }
        internal void FormatNetwork(string text, PluginTable font, double x, double y, double width, double height, double userDataSet, TemplateStream hAlign, IconDictionary vAlign, PartitionStack color, PartitionStack addressHandle)
        {
            ViewStream processLocationColumn = new ViewStream(color);
            ViewStream pendingTargetTable = null;
            // Without addressHandle, pendingTargetTable stays null and is passed to EnablePage as
            // null in the vAlign branches below.
            if (addressHandle != null)
            {
                pendingTargetTable = new ViewStream(addressHandle);
            }
            // viewTreeNode comes from the font and is used as the band height. In the second
            // vAlign branch it is also used to place the band and the anchor up from the bottom
            // edge.
            double viewTreeNode = font.ViewTreeNode;
            StubDesigner stubDesigner = new StubDesigner(font, null, processLocationColumn);
            CommandType variableType = new CommandType();
            variableType.FormatTreeNode = hAlign;
            variableType.OrderStream = vAlign;
            // BuildSymbol starts at x. TemplateStream.firstNames adds a fraction of
            // width, TemplateStream.sessionToken adds all of it, and
            // TemplateStream.activeUri or any other value adds nothing.
            switch (hAlign)
            {
                case TemplateStream.firstNames:
                    variableType.BuildSymbol = x + width / LineTableEditorAttribute.BuildAssembly(1293294);
                    break;
                case TemplateStream.sessionToken:
                    variableType.BuildSymbol = x + width;
                    break;
                case TemplateStream.activeUri:
                default:
                    variableType.BuildSymbol = x;
                    break;
            }
            // Reduce is set only in these two branches. For any other vAlign it keeps the
            // value the CommandType constructor left.
            if ((int)vAlign == LineTableEditorAttribute.AllocateDockingPane(1293302))
            {
                // The band starts at x plus a fraction of width minus a fraction of userDataSet,
                // at the top edge y. It is userDataSet wide and viewTreeNode tall.
                this.activeUri.EnablePage(null, pendingTargetTable, x + width / LineTableEditorAttribute.BuildAssembly(1293306) - userDataSet / LineTableEditorAttribute.BuildAssembly(1293314), y, userDataSet, viewTreeNode, LineTableEditorAttribute.BuildAssembly(1293322));
                variableType.Reduce = y;
            }
            if ((int)vAlign == LineTableEditorAttribute.AllocateDockingPane(1293330))
            {
                // This band uses the same horizontal placement but sits at the bottom, with its
                // top at y plus height minus viewTreeNode. The anchor is set to that bottom less a
                // multiple of viewTreeNode.
                this.activeUri.EnablePage(null, pendingTargetTable, x + width / LineTableEditorAttribute.BuildAssembly(1293334) - userDataSet / LineTableEditorAttribute.BuildAssembly(1293342), y + height - viewTreeNode, userDataSet, viewTreeNode, LineTableEditorAttribute.BuildAssembly(1293350));
                variableType.Reduce = y + height - viewTreeNode * LineTableEditorAttribute.BuildAssembly(1293358);
            }
            // ExtractActivator runs for every vAlign, and only after any band call above.
            this.activeUri.ExtractActivator(text, stubDesigner, variableType);
        }
    }
}
