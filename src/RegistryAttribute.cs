/*
 * Matches ProcessLoader candidates, stored per token in a GroupAttribute table, against either a
 * node's symbol list or the tokens that follow in the stream, and tries them in order until one
 * succeeds. A stream match goes through FreeOutline. FreeOutline removes the current bookmark,
 * registers the candidate's ProcessToolbar, moves FreeSolution past every matched position and
 * rewrites offsets of the covered tokens.
 */
using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class RegistryAttribute : ReferenceScope
    {
        private GroupAttribute outputAvailable;

        internal RegistryAttribute(GroupAttribute stack)
        {
            outputAvailable = stack;
        }

        public override bool BuildAssembly(ConditionLayout node)
        {
            // The lookup key is the symbol at index ShowToolbox.
            int token = outputAvailable.RegisterMenuItem.OpenOutline(node.AllocateSymbol[node.ShowToolbox]);
            if (token == -1)
            {
                return false;
            }
            else
            {
                ProcessLoader[] loaders = outputAvailable.ConnectCommand[token];
                for (int i = 0; i < loaders.Length; i++)
                {
                    if (DeleteConfig(node, loaders[i]))
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        private bool DeleteConfig(ConditionLayout node, ProcessLoader filings)
        {
            // Index 0 of the node's symbols is not compared, because symbol i must equal
            // ToggleCondition[i - 1]. For example, ToggleCondition {7, 9} matches only a node with
            // PublishTreeNode 3 and symbols 7 and 9 at indexes 1 and 2.
            if (node.PublishTreeNode != filings.ToggleCondition.Length + 1)
            {
                return false;
            }
            else
            {
                for (int i = 1; i < node.PublishTreeNode; i++)
                {
                    if (node.AllocateSymbol[i] != filings.ToggleCondition[i - 1])
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        public override bool FormatNetwork(StreamType stack)
        {
            DeploymentInvoker direction = stack.InsertActivator.UncheckTextFile();
            int token = outputAvailable.RegisterMenuItem.OpenOutline(direction.DisablePage);
            if (token == -1)
            {
                return false;
            }
            ProcessLoader[] loaders = outputAvailable.ConnectCommand[token];
            for (int i = 0; i < loaders.Length; i++)
            {
                if (ExitMemory(stack, loaders[i]))
                {
                    return true;
                }
            }
            return false;
        }

        private bool ExitMemory(StreamType stack, ProcessLoader filings)
        {
            // A candidate with no conditions matches at once and just disposes its ProcessToolbar
            // value.
            if (filings.ToggleCondition.Length == 0)
            {
                stack.DisposeProject(filings.ProcessToolbar);
                return true;
            }
            else
            {
                // These buffers pass from CopyIcon to FreeOutline: extent[0] as its offset,
                // mdIndex as the bookmark, and nsContext as positions read one per condition, so
                // the seven slots bound the condition count.
                int[] extent = new int[1];
                int mdIndex = -1;
                int[] nsContext = new int[7];
                if (!WindowAttribute.CopyIcon(stack, filings.ToggleCondition.Length, filings.ToggleCondition, 0, new WindowAttribute.ViewToken(), null, ref mdIndex, nsContext, extent))
                {
                    // When the sequence is not found, only the bookmark at the current position is
                    // recorded, and the match fails so later candidates are tried.
                    stack.InsertActivator.InsertIcon(stack.InsertActivator.FreeSolution, mdIndex);
                    return false;
                }
                FreeOutline(stack, filings.ToggleCondition.Length, nsContext, mdIndex, filings.ProcessToolbar, extent[0]);
                return true;
            }
        }

        /// <summary>
        /// Here the parameter outputAvailable is the candidate's ProcessToolbar value, and it
        /// shadows the field of the same name.
        /// </summary>
        private bool FreeOutline(StreamType stack, int length, int[] info, int bookmark, int outputAvailable, int offset)
        {
            ActivityList conditional = stack.InsertActivator;
            conditional.RemoveBookmark(conditional.FreeSolution, bookmark);
            // The flags start from the first matched token; any later token whose ReplaceOptions
            // is true forces root on and prefix off.
            bool _root = conditional.FreeOutline[info[0]].LoadDirectory();
            bool _prefix = conditional.FreeOutline[info[0]].ReplaceOptions();
            for (int i = 1; i < length; i++)
            {
                if (conditional.FreeOutline[info[i]].ReplaceOptions())
                {
                    _root = true;
                    _prefix = false;
                    break;
                }
            }
            bool root = _root || _prefix;
            DeploymentInvoker invoker = conditional.UncheckTextFile();
            // Root matches use LINKAGE_KEY and a Resolve mask limited to MARK_INCLUDED; other
            // matches use INSERT_FEATURE and INSERT_NUMBER.
            int production = root ? Constants.LINKAGE_KEY : Constants.INSERT_FEATURE;
            int mask = root ? conditional.Resolve() & Constants.MARK_INCLUDED : Constants.INSERT_NUMBER;
            int data = invoker.RebuildPlugin();
            int area = invoker.DisableEmulator();
            // origin adds up the area of each matched token and is the base for the offsets that
            // EditMethod writes.
            int origin = area;
            if (root)
            {
                invoker.UnregisterPane(mask, offset);
                if (invoker.TestRegistry() == 1)
                {
                    invoker.ReduceVector(Constants.FACETYPE_TYPE);
                }
            }
            stack.ListPciture(outputAvailable, production);
            for (int i = 0; i < length; i++)
            {
                invoker = conditional.UncheckTextFile();
                // Steps with PrintServer over the tokens before matched position info[i] and
                // rewrites them only for root matches; a position already reached adds no steps.
                while (conditional.FreeSolution < info[i])
                {
                    if (root)
                    {
                        int delta = invoker.SplitDomain();
                        if (delta == 0)
                        {
                            delta = area;
                        }
                        // A zero delta counts as the full area, and a larger delta is capped at
                        // it. With origin 10 and area 4, delta 2 gives k 8, while delta 0 or 6
                        // gives 10.
                        int k = origin - area + Math.Min(delta, area);
                        invoker.EditMethod(mask, k);
                    }
                    bool tail = conditional.PrintServer();
                    invoker = conditional.UncheckTextFile();
                }
                data = invoker.RebuildPlugin();
                area = invoker.DisableEmulator();
                origin += area;
                conditional.FreeSolution++;
            }
            // The trailing pass also runs for non-root matches, with INSERT_NUMBER as the mask. It
            // stops at the first token whose RebuildPlugin equals data, at a zero delta, or at
            // RebuildBuilder.
            if (_prefix || data > 0)
            {
                for (int i = conditional.FreeSolution; i < conditional.RebuildBuilder; i++)
                {
                    if (data == conditional.FreeOutline[i].RebuildPlugin())
                    {
                        break;
                    }
                    int delta = conditional.FreeOutline[i].SplitDomain();
                    if (delta == 0)
                    {
                        break;
                    }
                    int k = origin - area + Math.Min(delta, area);
                    conditional.FreeOutline[i].EditMethod(mask, k);
                }
            }
            return true;
        }
    }
}
