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
        internal int BuildSymbol(TreeNodeAttribute tag)
        {
            FeatureEntry feature = Find(tag);
            return feature != null ? feature.sessionToken : 0;
        }

        /// <summary>
        /// The stage the feature is applied in for the given table; past the last stage for a
        /// feature not chosen.
        /// </summary>
        internal int Reduce(uint table, TreeNodeAttribute tag)
        {
            FeatureEntry feature = Find(tag);
            return feature != null ? feature.firstNames[table] : int.MaxValue;
        }

        /// <summary>
        /// The rule tables of the given stage of the given table; the tables after the last stage
        /// for the stage after it, and none for a stage further on.
        /// </summary>
        internal List<EditorHelper> EnablePage(uint table, int stage)
        {
            List<int> stages = this.outputAvailable[table];
            List<EditorHelper> lookups = this.firstNames[table];
            if (stage < 0 || stage > stages.Count)
                return new List<EditorHelper>();
            int start = stage == 0 ? 0 : stages[stage - 1];
            int end = stage < stages.Count ? stages[stage] : lookups.Count;
            return lookups.GetRange(start, end - start);
        }

        /// <summary>
        /// Applies one rule table to the whole run of stream: every record the table may cover,
        /// that carries the run's mask and passes the run's record filter is offered to the
        /// table, the others are passed on. Nested rule tables are looked up in context.
        /// </summary>
        internal static void InsertActivator(StreamType stream, XmlFileContext context, ActivityTable lookup)
        {
            ActivityList list = stream.InsertActivator;
            if (list.RebuildBuilder == 0 || stream.FreeOutline == 0)
                return;
            stream.SearchToolbox(new StreamType.Deployment(context));
            if (lookup.BuildAssembly != null)
                stream.DisableFunction(lookup.BuildAssembly.LoadPciture());

            list.EnableTemplate();
            list.FreeSolution = 0;
            while (list.FreeSolution < list.RebuildBuilder)
            {
                DeploymentInvoker record = list.UncheckTextFile();
                if (!(lookup.DisconnectFile(record.DisablePage)
                    && (record.EnablePage & stream.FreeOutline) != 0
                    && stream.EditIcon(record, stream.RebuildBuilder)
                    && lookup.AllocateDockingPane(stream)))
                {
                    list.PrintServer();
                }
            }
            list.DisableEmulator();
        }
    }
}
