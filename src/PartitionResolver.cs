/*
 * Builds an EmulatorHelper or an AssistantTable from a string and three static doubles read once
 * from lookups. DisconnectFile derives both constructor values from ExitNetwork on a new ActionSet
 * plus multiples of the static fields. It then drives the helper's HideQueue through a fixed call
 * sequence that ends with the string's bytes going to a PcitureResolver and a closing
 * PublishTreeNode call. FormatNetwork computes its two values the same way but adds only multiples
 * of firstNames and makes no HideQueue calls.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    internal class PartitionResolver
    {
        public PartitionResolver()
        {
        }
        private static double activeUri = LineTableEditorAttribute.BuildAssembly(80946);

        private static double firstNames = LineTableEditorAttribute.BuildAssembly(80954);

        private static double sessionToken = LineTableEditorAttribute.BuildAssembly(80962);

        /// <summary>
        /// The sessionToken parameter hides the static field of the same name. Below, bare
        /// sessionToken means the argument and PartitionResolver.sessionToken means the static
        /// value, so renaming either one changes which value a formula uses.
        /// </summary>
        internal static EmulatorHelper DisconnectFile(string text, OptionsQueue color, double sessionToken)
        {
            ActionEventArgs @select = new ActionSet();
            double exitNetwork = @select.ExitNetwork(text, PartitionResolver.activeUri);
            // Both values add k times the sum of firstNames and the static sessionToken, with k
            // taken from a lookup. The first value starts from exitNetwork and the second from
            // activeUri.
            EmulatorHelper interpretationUnit = new EmulatorHelper(exitNetwork + LineTableEditorAttribute.BuildAssembly(80726) * (PartitionResolver.firstNames + PartitionResolver.sessionToken), PartitionResolver.activeUri + LineTableEditorAttribute.BuildAssembly(80734) * (PartitionResolver.firstNames + PartitionResolver.sessionToken));
            // The argument is used only in this branch, so when the test fails it has no effect on
            // the result.
            if (sessionToken < LineTableEditorAttribute.BuildAssembly(80742))
            {
                QueueAttribute objectStack = new QueueAttribute();
                objectStack.ShowToolbox = sessionToken;
                objectStack.PublishTreeNode = sessionToken;
                interpretationUnit.HideQueue.SelectServer(objectStack);
            }
            ProcessTree animator = new ProcessTree((PartitionStack)color, LineTableEditorAttribute.BuildAssembly(80750));
            PartitionType mediaInfo = new PartitionType();
            // The third and fourth values take the helper's DisableFunction and ExitNetwork, minus
            // the animator's AttachToolbar and a multiple of the static sessionToken, so they
            // depend on the helper built above.
            mediaInfo.EnableVector(PartitionResolver.sessionToken + animator.AttachToolbar / LineTableEditorAttribute.BuildAssembly(80758), PartitionResolver.sessionToken + animator.AttachToolbar / LineTableEditorAttribute.BuildAssembly(80766), interpretationUnit.DisableFunction - animator.AttachToolbar - LineTableEditorAttribute.BuildAssembly(80774) * PartitionResolver.sessionToken, interpretationUnit.ExitNetwork - animator.AttachToolbar - LineTableEditorAttribute.BuildAssembly(80782) * PartitionResolver.sessionToken, PartitionResolver.firstNames * LineTableEditorAttribute.BuildAssembly(80790), PartitionResolver.firstNames * LineTableEditorAttribute.BuildAssembly(80798));
            interpretationUnit.HideQueue.OpenDockingPane(animator, mediaInfo);
            interpretationUnit.HideQueue.ExitNetwork();
            interpretationUnit.HideQueue.DisableFunction(mediaInfo);
            ConfigStack configStack = new ConfigStack();
            configStack.ShowToolbox = new XmlFileLoader(LineTableEditorAttribute.BuildAssembly(80806), LineTableEditorAttribute.BuildAssembly(80814));
            configStack.PublishTreeNode = new XmlFileLoader(interpretationUnit.DisableFunction, interpretationUnit.ExitNetwork);
            configStack.CloseReference = color.TestFunction(LineTableEditorAttribute.BuildAssembly(80822));
            configStack.FormatTreeNode = color.TestFunction(LineTableEditorAttribute.BuildAssembly(80830));
            interpretationUnit.HideQueue.SaveBuilder(configStack);
            interpretationUnit.HideQueue.EditIcon();
            interpretationUnit.HideQueue.ListPciture(LineTableEditorAttribute.BuildAssembly(80838), interpretationUnit.ExitNetwork);
            interpretationUnit.HideQueue.SortFile(LineTableEditorAttribute.BuildAssembly(80846), LineTableEditorAttribute.BuildAssembly(80854));
            PcitureResolver opBracket = new PcitureResolver(interpretationUnit.HideQueue);
            double[] instrumentation = color.ResolveSelection;
            string reset = @select.DisableFunction(text, PartitionResolver.activeUri, ToolboxStream.ListImage(13875));
            // ResolveSelection must hold an element at each of the three looked-up indexes, or the
            // array access throws IndexOutOfRangeException.
            opBracket.DisposeProject(instrumentation[LineTableEditorAttribute.AllocateDockingPane(80862)], instrumentation[LineTableEditorAttribute.AllocateDockingPane(80866)], instrumentation[LineTableEditorAttribute.AllocateDockingPane(80870)]);
            // The last two arguments divide differences by looked-up constants. The first
            // difference is the helper's DisableFunction less exitNetwork. The second is its
            // ExitNetwork less the product of @select.SaveBuilder, a constant and activeUri.
            opBracket.Reduce(LineTableEditorAttribute.BuildAssembly(80874), LineTableEditorAttribute.BuildAssembly(80882), LineTableEditorAttribute.BuildAssembly(80890), LineTableEditorAttribute.BuildAssembly(80898), (interpretationUnit.DisableFunction - exitNetwork) / LineTableEditorAttribute.BuildAssembly(80906), (interpretationUnit.ExitNetwork - @select.SaveBuilder * LineTableEditorAttribute.BuildAssembly(80914) * PartitionResolver.activeUri) / LineTableEditorAttribute.BuildAssembly(80922));
            // Encoding.Default is the system ANSI code page on .NET Framework and UTF-8 on .NET
            // Core and later, so the same string can yield different bytes on different runtimes.
            opBracket.AllocateDockingPane(System.Text.Encoding.Default.GetBytes(reset));
            interpretationUnit.HideQueue.PublishTreeNode();
            return interpretationUnit;
        }

        internal static AssistantTable FormatNetwork(string text)
        {
            ActionEventArgs @select = new ActionSet();
            double exitNetwork = @select.ExitNetwork(text, PartitionResolver.activeUri);
            return new AssistantTable(exitNetwork + LineTableEditorAttribute.BuildAssembly(80930) * firstNames, PartitionResolver.activeUri + LineTableEditorAttribute.BuildAssembly(80938) * firstNames);
        }
    }
}
