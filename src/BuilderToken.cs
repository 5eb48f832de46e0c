namespace IXVAVIK.Applications.PDFXplorer {
    using System.Collections.ObjectModel;


    /// <summary>
    /// List of colorant names kept in step with the entries of a ProjectCollection.
    /// </summary>
    public class BuilderToken : Collection<string> {
        private ProjectCollection activeUri;

        internal BuilderToken(ProjectCollection activeUri) {
            this.activeUri = activeUri;
            int firstNames = 0;
            for (int i = 0; i < activeUri.LoadDirectory; i += 1) {
                // Only StubToken entries become names. firstNames counts just those entries.
                StubToken sessionToken = activeUri.EditMethod(i) as StubToken;
                if (sessionToken != null) {
                    // Drops the first character of the stored token before conversion. The
                    // overrides below add StringResources.RelativeSeparator back when writing.
                    string searchStatus = PaneLoader.AllocateSymbol(sessionToken.ExitPciture.Substring(1));
                    // Calls base.InsertItem so that loading does not write each name back into the
                    // collection it came from.
                    base.InsertItem(firstNames, searchStatus);
                    firstNames += 1;
                }
            }
        }

        /// <summary>
        /// Every change to the list is mirrored into activeUri at the same index.
        /// </summary>
        protected override void InsertItem(int index, string newItem) {
            base.InsertItem(index, newItem);
            activeUri.RebuildPlugin(index, new StubToken(StringResources.RelativeSeparator + PaneLoader.BuildAssembly(newItem)));
        }

        protected override void SetItem(int index, string newItem) {
            base.SetItem(index, newItem);
            activeUri[index] = new StubToken(StringResources.RelativeSeparator + PaneLoader.BuildAssembly(newItem));
        }

        protected override void RemoveItem(int index) {
            base.RemoveItem(index);
            activeUri.SplitDomain(index);
        }

        protected override void ClearItems() {
            base.ClearItems();
            activeUri.DisableEmulator();
        }
    }

}
