/*
 * Stream handler that maps the current token's DisablePage through an XmlFileInfo container to a
 * value, which it disposes on the stack, using the mode set by BuildToolbox.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    internal class DomainHelper : ReferenceScope
    {
        private XmlFileInfo outputAvailable;

        internal DomainHelper(XmlFileInfo container)
        {
            outputAvailable = container;
        }

        private int ResolveSelection()
        {
            return LineTableEditorAttribute.AllocateDockingPane(1527363);
        }

        public override bool FormatNetwork(StreamType stack)
        {
            bool kvp = false;

            DeploymentInvoker direction = stack.InsertActivator.UncheckTextFile();
            int iq = direction.DisablePage;
            int token = outputAvailable.RegisterMenuItem.OpenOutline(direction.DisablePage);
            if (token == -1)
            {
                // dump unknown is obviously out of dictionary
            }
            else
            {
                // MAXTOKENISED marks no result; a BuildToolbox value other than 1 or 2 leaves it
                // in place, so the method returns false.
                int mask = Constants.MAXTOKENISED;
                if (outputAvailable.BuildToolbox == 1)
                {
                    // Mode 1 adds ClearTemplate to the page value and masks the sum.
                    mask = (iq + outputAvailable.ClearTemplate) & ResolveSelection();
                }
                else if (outputAvailable.BuildToolbox == 2)
                {
                    // Mode 2 looks the token up in UncheckServer; a token past its end, such as 5
                    // in a five-entry array, keeps the sentinel.
                    if (token >= 0 && token < outputAvailable.UncheckServer.Length)
                    {
                        mask = outputAvailable.UncheckServer[token];
                    }
                }
                if (mask == Constants.MAXTOKENISED)
                {
                }
                else
                {
                    stack.DisposeProject(mask);
                    kvp = true;
                }
            }
            return kvp;
        }
    }
}
