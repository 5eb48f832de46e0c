/*
 * Scans every token of an ActivityList from the start and records one DeploymentInvoker per run of
 * matching tokens, each copied from a template built from the arguments and the provider's length.
 * A token matches when its InsertActivator, masked by INSERT_FEATURE and INSERT_NUMBER, equals
 * folderAvailable. The scan is skipped, and false returned, for attenuated filters, project node
 * tokens or a zero length.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    internal class XmlFileLayout
    {
        public XmlFileLayout()
        {
        }

        internal static bool ConnectPage(DomainProvider provider, ActivityList activity, int folderAvailable, int outputAvailable, int categoryAvailable, int caseAvailable)
        {
            if ((activity.activeFilter & Constants.ACTIVEFILTER_ATTENUATED) != 0)
            {
                return false;
            }
            else if ((activity.nodeToken & Constants.NODETOKEN_PROJECT) == Constants.NODETOKEN_PROJECT)
            {
                return false;
            }
            else
            {
                int length = provider.EditStream(100, null);
                if (length == 0)
                {
                    return false;
                }
                else
                {
                    DeploymentInvoker invoker = new DeploymentInvoker();
                    invoker.DisablePage = Constants.TEXTANNOTTYPE_NONE;
                    // The cast keeps only the low eight bits, so 300 would be stored as 44.
                    invoker.RebuildBuilder = (byte)outputAvailable;
                    // ResolveSelection is set only for INITIATE_MATCH; otherwise it keeps the
                    // value given by the constructor.
                    if (caseAvailable == Constants.INITIATE_MATCH)
                    {
                        invoker.ResolveSelection = (byte)caseAvailable;
                    }
                    invoker.DisablePage = length;
                    activity.EnableTemplate();
                    // The position is reset after EnableTemplate, so the scan covers the whole
                    // list.
                    activity.FreeSolution = 0;
                    int previousActivator = -1;
                    while (activity.FreeSolution < activity.RebuildBuilder)
                    {
                        int activator = activity.UncheckTextFile().InsertActivator;
                        // previousActivator keeps consecutive tokens with the same activator from each starting
                        // its own entry.
                        if ((activator & (Constants.INSERT_FEATURE + Constants.INSERT_NUMBER)) == folderAvailable &&
                            previousActivator != activator)
                        {
                            previousActivator = activator;
                            DeploymentInvoker deployment = new DeploymentInvoker(invoker);
                            deployment.DeleteIcon = activity.UncheckTextFile().DeleteIcon;
                            deployment.EnablePage = activity.UncheckTextFile().EnablePage;
                            deployment.InsertActivator = activity.UncheckTextFile().InsertActivator;
                            // With category 2, a run of tokens that share this activator and have
                            // RebuildBuilder 2 is consumed here into the single entry.
                            if (categoryAvailable == 2)
                            {
                                while (activity.FreeSolution < activity.RebuildBuilder &&
                                    previousActivator == activity.UncheckTextFile().InsertActivator &&
                                    activity.UncheckTextFile().RebuildBuilder == categoryAvailable)
                                {
                                    bool tail = activity.PrintServer();
                                }
                            }
                            // When this branch does not advance, the next pass sees the same
                            // activator and steps on through the else branch. Because
                            // previousActivator changes only on matches, a later match with the
                            // same activator is skipped even after other tokens come between.
                            activity.RebuildCondition(deployment);
                        }
                        else
                        {
                            bool tail = activity.PrintServer();
                        }
                    }
                    bool empty = activity.DisableEmulator();
                    return true;
                }
            }
        }

    }
}
