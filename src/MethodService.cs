using System.Collections.Generic;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// The features and rule tables chosen for one run, per table (0 substitutes, 1 positions):
    /// for each feature its tag, the stage it is applied in and the mask that switches it on for
    /// one record, and for each table the rule tables in stage order. A stage ends at the count
    /// of rule tables in firstNames.
    /// </summary>
    internal class MethodService
    {
        /// <summary>
        /// One rule table chosen for a feature: its index in the font's list (activeUri) and the
        /// mask of the feature it serves (firstNames).
        /// </summary>
        internal class EditorHelper
        {
            internal int activeUri;
            internal int firstNames;
        }

        /// <summary>
        /// One chosen feature: its tag, its stage per table, and the mask of a single record.
        /// </summary>
        internal class FeatureEntry
        {
            internal TreeNodeAttribute activeUri;
            internal int[] firstNames = new int[2];
            internal int sessionToken;
        }

        /// <summary>The script tag chosen per table.</summary>
        internal uint[] sessionToken = new uint[2];

        internal List<FeatureEntry> activeUri = new List<FeatureEntry>();

        internal List<EditorHelper>[] firstNames = { new List<EditorHelper>(), new List<EditorHelper>() };

        /// <summary>Per table, the number of rule tables at the end of each stage.</summary>
        internal List<int>[] outputAvailable = { new List<int>(), new List<int>() };

        private FeatureEntry Find(TreeNodeAttribute activeUri)
        {
            return this.activeUri.Find(feature => feature.activeUri == activeUri);
        }

        /// <summary>
        /// The mask that switches the feature on for one record; 0 for a feature not chosen.
        /// </summary>
        internal int BuildSymbol(TreeNodeAttribute activeUri)
        {
            FeatureEntry feature = Find(activeUri);
            return feature != null ? feature.sessionToken : 0;
        }

        /// <summary>
        /// The stage the feature is applied in for table activeUri; past the last stage for a
        /// feature not chosen.
        /// </summary>
        internal int Reduce(uint activeUri, TreeNodeAttribute firstNames)
        {
            FeatureEntry feature = Find(firstNames);
            return feature != null ? feature.firstNames[activeUri] : int.MaxValue;
        }

        /// <summary>
        /// The rule tables of stage firstNames of table activeUri; the tables after the last stage
        /// for the stage after it, and none for a stage further on.
        /// </summary>
        internal List<EditorHelper> EnablePage(uint activeUri, int firstNames)
        {
            List<int> stages = this.outputAvailable[activeUri];
            List<EditorHelper> lookups = this.firstNames[activeUri];
            if (firstNames < 0 || firstNames > stages.Count)
                return new List<EditorHelper>();
            int start = firstNames == 0 ? 0 : stages[firstNames - 1];
            int end = firstNames < stages.Count ? stages[firstNames] : lookups.Count;
            return lookups.GetRange(start, end - start);
        }

        /// <summary>
        /// Applies one rule table to the whole run of activeUri: every record the table may cover,
        /// that carries the run's mask and passes the run's record filter is offered to the
        /// table, the others are passed on. Nested rule tables are looked up in firstNames.
        /// </summary>
        internal static void InsertActivator(StreamType activeUri, XmlFileContext firstNames, ActivityTable sessionToken)
        {
            ActivityList list = activeUri.InsertActivator;
            if (list.RebuildBuilder == 0 || activeUri.FreeOutline == 0)
                return;
            activeUri.SearchToolbox(new StreamType.Deployment(firstNames));
            if (sessionToken.BuildAssembly != null)
                activeUri.DisableFunction(sessionToken.BuildAssembly.LoadPciture());

            list.EnableTemplate();
            list.FreeSolution = 0;
            while (list.FreeSolution < list.RebuildBuilder)
            {
                DeploymentInvoker record = list.UncheckTextFile();
                if (!(sessionToken.DisconnectFile(record.DisablePage)
                    && (record.EnablePage & activeUri.FreeOutline) != 0
                    && activeUri.EditIcon(record, activeUri.RebuildBuilder)
                    && sessionToken.AllocateDockingPane(activeUri)))
                {
                    list.PrintServer();
                }
            }
            list.DisableEmulator();
        }
    }
}
