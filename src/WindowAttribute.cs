namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Matching of a run of records against a sequence of values, as the context steps use it:
    /// the record at the cursor is taken as given, and each value of the sequence must match one
    /// of the records after it, with the records the step ignores passed over.
    /// </summary>
    internal static class WindowAttribute
    {
        /// <summary>
        /// Tests one record against one value of a sequence. Subclasses say what the value means
        /// (the record's id, a class, a coverage slot).
        /// </summary>
        internal class TemplateProvider
        {
            internal TemplateProvider()
            {
            }

            internal virtual bool AllocateDockingPane(DeploymentInvoker activeUri, int firstNames, object sessionToken)
            {
                throw new System.NotImplementedException();
            }
        }

        /// <summary>
        /// A record matches when its id equals the value.
        /// </summary>
        internal class ViewToken : TemplateProvider
        {
            internal ViewToken()
                : base()
            {
            }

            internal override bool AllocateDockingPane(DeploymentInvoker activeUri, int firstNames, object sessionToken)
            {
                return activeUri.DisablePage == firstNames;
            }
        }

        /// <summary>
        /// Matches count values of sequence, starting at slot start, against the
        /// records after the cursor of stream. positions receives the position of the cursor
        /// and of each matched record, so it must hold count + 1 entries. On a match
        /// endIndex is the position after the last matched record and matchLength[0], when
        /// given, the number of records the match spans; on a mismatch endIndex is the end of
        /// the range that was read.
        /// </summary>
        internal static bool CopyIcon(StreamType stream, int count, int[] sequence, int start, TemplateProvider matcher, object data, ref int endIndex, int[] positions, int[] matchLength)
        {
            if (count + 1 > positions.Length)
                return false;

            ActivityList list = stream.InsertActivator;
            SelectionList walker = stream.EnableNetwork;
            walker.FormatTreeNode(list.FreeSolution);
            walker.AttachToolbar(matcher, data);
            walker.CloseReference(sequence, start);

            DeploymentInvoker first = list.UncheckTextFile();
            int firstGroup = first.RebuildPlugin();
            int firstPart = first.SplitDomain();
            int[] end = new int[1];

            positions[0] = list.FreeSolution;
            for (int i = 1; i <= count; i++)
            {
                if (!walker.EnablePage(end))
                {
                    endIndex = end[0];
                    return false;
                }
                positions[i] = walker.ShowToolbox;

                // A record attached to a part of a joined record only goes with records attached
                // to the same part.
                DeploymentInvoker record = list.FreeOutline[walker.ShowToolbox];
                int group = record.RebuildPlugin();
                int part = record.SplitDomain();
                if (firstGroup != 0 && firstPart != 0)
                {
                    if (firstGroup != group || firstPart != part)
                        return false;
                }
                else if (group != 0 && part != 0 && group != firstGroup)
                {
                    return false;
                }
            }

            endIndex = walker.ShowToolbox + 1;
            if (matchLength != null)
            {
                matchLength[0] = count + 1;
            }
            return true;
        }
    }
}
