namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// The steps one kind of script adds to the processing of a run of records. Each subclass
    /// sets the option fields in its constructor and overrides the steps it needs; a step it
    /// leaves alone does nothing, and splitting and joining characters fall back to the shared
    /// ToolbarAttribute handling.
    /// </summary>
    internal class DriveScope
    {
        internal bool categoryAvailable;
        internal bool lastSyncObject;
        internal bool userDataSet;
        internal bool parentColor;
        internal bool urlAvailable;
        internal bool childContainer;
        internal bool addressHandle;
        internal bool namesAvailable;
        internal bool fontCollection;
        internal ActivityDictionary sessionToken;
        internal TreeNode firstNames;

        /// <summary>
        /// Registers the features and pauses of the script with the plan being built.
        /// </summary>
        internal virtual void RebuildCondition(ActivatorLoader plan)
        {
        }

        /// <summary>
        /// Changes features after the common ones have been registered.
        /// </summary>
        internal virtual void ConnectFunction(ActivatorLoader plan)
        {
        }

        /// <summary>
        /// Creates the data the steps keep for a plan; none by default.
        /// </summary>
        internal virtual object ToggleReference(DriveLayout layout)
        {
            return null;
        }

        /// <summary>
        /// Works on the records before they are mapped.
        /// </summary>
        internal virtual void RebuildPlugin(DriveLayout layout, ActivityList activities, DomainProvider provider)
        {
        }

        /// <summary>
        /// Splits one character into two.
        /// </summary>
        internal virtual bool SplitDomain(DirectoryEventArgs args, int codePoint, out int first, out int second)
        {
            return ToolbarAttribute.EnablePage(args, codePoint, out first, out second);
        }

        /// <summary>
        /// Joins two characters into one.
        /// </summary>
        internal virtual bool UnregisterPane(DirectoryEventArgs args, int first, int second, out int composite)
        {
            return ToolbarAttribute.DeleteIcon(args, first, second, out composite);
        }

        /// <summary>
        /// Sets the per-record values the later steps read.
        /// </summary>
        internal virtual void EditMethod(DriveLayout layout, ActivityList activities, DomainProvider provider)
        {
        }
    }
}
