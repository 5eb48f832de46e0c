/*
 * Keeps a list of names in step with a ProjectCollection. The constructor reads names from the
 * collection's StubToken entries, and each insert, replace, remove or clear on the list makes the
 * same change in the collection.
 */
namespace IXVAVIK.Applications.PDFXplorer {
    using System.Collections.ObjectModel;


    public class BuilderToken : Collection<string> {
        private ProjectCollection array;

        internal BuilderToken(ProjectCollection array) {
            this.array = array;
            int count = 0;
            for (int i = 0; i < array.LoadDirectory; i += 1) {
                // Only StubToken entries become names. count counts just those entries.
                StubToken token = array.EditMethod(i) as StubToken;
                if (token != null) {
                    // The first character of ExitPciture is dropped before AllocateSymbol is
                    // applied; an empty ExitPciture makes Substring throw.
                    string name = PaneLoader.AllocateSymbol(token.ExitPciture.Substring(1));
                    // Calling base.InsertItem bypasses the override, so loading existing names
                    // does not add them back into array as new entries.
                    base.InsertItem(count, name);
                    count += 1;
                }
            }
        }

        /// <summary>
        /// Every change to the list is mirrored into array at the same index.
        /// </summary>
        protected override void InsertItem(int index, string newItem) {
            base.InsertItem(index, newItem);
            // The stored entry is StringResources.RelativeSeparator followed by BuildAssembly of
            // the name. The list index is used directly as the array position, so the two match
            // only when every earlier array entry is a StubToken.
            array.RebuildPlugin(index, new StubToken(StringResources.RelativeSeparator + PaneLoader.BuildAssembly(newItem)));
        }

        protected override void SetItem(int index, string newItem) {
            base.SetItem(index, newItem);
            array[index] = new StubToken(StringResources.RelativeSeparator + PaneLoader.BuildAssembly(newItem));
        }

        protected override void RemoveItem(int index) {
            base.RemoveItem(index);
            array.SplitDomain(index);
        }

        protected override void ClearItems() {
            base.ClearItems();
            array.DisableEmulator();
        }
    }

}
