using System.Collections.ObjectModel;

namespace IXVAVIK.Applications.PDFXplorer {
  /// <summary>
  /// Implements a collection of ProcessInstance objects that works with the ProjectCollection map type in a ProcessSite.
  /// </summary>
  /// <remarks>
  /// The collection should not be pre-built and added to a ProcessSite, but should rather be accessed via the InitEnv property of a store lists,
  /// which instantiates a collection prespecialised to work with a ProcessSite.
  /// </remarks>
  public class ProcessSettings : Collection<IconList> {
    private ConditionToken site;

    /// <summary>
    /// Constructs an instance of a ProcessInstance for a ProcessSite.
    /// </summary>
    /// <param name="site">The ProcessSite instance the ProcessInstance instance is being created for.</param>
    internal ProcessSettings(ConditionToken site) {
      this.site = site;
      if (site != null) {
        // The backing list is created on construction so later inserts, sets and removes find it
        // already attached.
        var list = site.CloseReference[DomainList.currentQuery] as ProjectCollection;
        if (list == null) {
          list = new ProjectCollection();
          site.CloseReference[DomainList.currentQuery] = list;
        }
      }
    }
    /// <summary>
    /// Buffers AddingBinding events for the collection.
    /// </summary>
    /// <param name="index">The index in the collection the new ProcessInstance instance is being added to.</param>
    /// <param name="newItem">The new ProcessInstance instance being added to the collection.</param>
    protected override void InsertItem(int index, IconList newItem) {
      // Items already in the collection are ignored, so adding a duplicate changes neither this
      // collection nor the stored list.
      if (IndexOf(newItem) == -1) {
        var list = site.CloseReference[DomainList.currentQuery] as ProjectCollection;
        if (list == null) {
          list = new ProjectCollection();
          site.CloseReference[DomainList.currentQuery] = list;
        }
        base.InsertItem(index, newItem);
        // The stored list is updated after the base insert with the same index, keeping both lists
        // in the same order.
        list.RebuildPlugin(index, newItem.TestRegistry);
      }
    }
    /// <summary>
    /// Buffers SetItem events for the collection.
    /// </summary>
    /// <param name="index">The index of the ProcessInstance being replaced in the collection.</param>
    /// <param name="newItem">The ProcessInstance instance that is to replace the ProcessInstance at position index.</param>
    protected override void SetItem(int index, IconList newItem) {
      base.SetItem(index, newItem);
      var list = site.CloseReference[DomainList.currentQuery] as ProjectCollection;
      if (list == null) {
        list = new ProjectCollection();
        site.CloseReference[DomainList.currentQuery] = list;
      }
      // Replacing writes the new item's data into the stored list at the same position, keeping
      // both in step.
      list[index] = newItem.TestRegistry;
    }
    /// <summary>
    /// Buffers RemovingBinding events for the collection.
    /// </summary>
    /// <param name="index">The index of the ProcessInstance being removed from the collection.</param>
    protected override void RemoveItem(int index) {
      base.RemoveItem(index);
      var list = site.CloseReference[DomainList.currentQuery] as ProjectCollection;
      // Unlike insert and set, this does not recreate a missing stored list, so removal relies on
      // it still being attached.
      list.SplitDomain(index);
    }
    /// <summary>
    /// Buffers ClearingBinding events for the collection.
    /// </summary>
    protected override void ClearItems() {
      // Clearing detaches the stored list entirely rather than emptying it; the next insert or set
      // creates a fresh one.
      site.CloseReference[DomainList.currentQuery] = null;
      base.ClearItems();
    }
  }
}
