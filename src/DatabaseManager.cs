/*
 * Stream handler that looks up the current token's DisablePage in its container and acts on the
 * matched int array according to how many entries it holds.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    internal class DatabaseManager : ReferenceScope
    {
        private ConditionType outputAvailable;
        internal DatabaseManager(ConditionType container)
        {
            outputAvailable = container;
        }
        public override bool FormatNetwork(StreamType stack)
        {
            int token = outputAvailable.RegisterMenuItem.OpenOutline(stack.InsertActivator.UncheckTextFile().DisablePage);
            // -1 means no entry for this value; returning false lets DeploymentManager try its
            // next handler.
            if (token == -1)
            {
                return false;
            }
            else return RebuildBuilder(stack, outputAvailable.ListTreeNode[token]);
        }
        /// <summary>
        /// One entry disposes that value and two entries resolve the pane, both returning false;
        /// any other length, zero included, registers each entry and returns true.
        /// </summary>
        private bool RebuildBuilder(StreamType stack, int[] subtable)
        {
            int length = subtable.Length;
            if (length == 1)
            {
                stack.DisposeProject(subtable[0]);
                return false;
            }
            else if (length == 2)
            {
                stack.InsertActivator.ResolvePane();
                return false;
            }
            else
            {
                // Both values are read once before the loop, so each entry gets the same directive
                // and the same PrintServer decision.
                int directive = stack.InsertActivator.UncheckTextFile().OpenConnection() ? 1 : 0;
                int now = stack.InsertActivator.UncheckTextFile().RebuildPlugin();
                for (int i = 0; i < length; i++)
                {
                    if (now == 1)
                    {
                        stack.InsertActivator.UncheckTextFile().PrintServer(i);
                    }
                    stack.RegisterToolbar(subtable[i], directive);
                }
                stack.InsertActivator.UnregisterActivity();
                return true;
            }
        }
    }
}
