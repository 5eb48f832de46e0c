/*
 * Keeps an ordered list of StoreSite items owned by one IconList host. Inserting checks each item
 * first. It rejects items already attached to a host, and rejects some item types depending on the
 * host's DisableFunction. It can also register the item's LoadClient with the host registry's
 * ProjectCollection. Replacing, removing and clearing go through the same hooks.
 */
using System;
using System.Collections.ObjectModel;

namespace IXVAVIK.Applications.PDFXplorer
{
  public class DirectoryStack : Collection<StoreSite>
  {
    private IconList host;

    internal DirectoryStack(IconList owner)
    {
      this.host = owner;
    }

    protected override void InsertItem(int index, StoreSite newItem)
    {
      // An item can belong to only one host, and the message differs when the item is already in
      // this host.
      if (newItem.EnableAssistant != null)
      {
        if (newItem.EnableAssistant == this.host)
          throw new ArgumentException(ToolboxStream.ListImage(53868));
        throw new ArgumentException(ToolboxStream.ListImage(53981));
      }
      // Each of these checks combines the host's DisableFunction with the item's concrete type and
      // throws when the result is nonzero.
      if (((int) this.host.DisableFunction == LineTableEditorAttribute.AllocateDockingPane(40369) ? LineTableEditorAttribute.AllocateDockingPane(40373) : (newItem is PaneContext ? 1 : 0)) != 0)
        throw new ArgumentException(ToolboxStream.ListImage(54235));
      if (((int) this.host.DisableFunction == 0 ? LineTableEditorAttribute.AllocateDockingPane(40377) : (newItem is DeviceToken ? 1 : 0)) != 0)
        throw new ArgumentException(ToolboxStream.ListImage(54360));
      if (((int) this.host.DisableFunction == LineTableEditorAttribute.AllocateDockingPane(40381) ? LineTableEditorAttribute.AllocateDockingPane(40385) : (newItem is OutlineType ? 1 : 0)) != 0)
        throw new ArgumentException(ToolboxStream.ListImage(54477));
      if (((int) this.host.DisableFunction == LineTableEditorAttribute.AllocateDockingPane(40389) ? LineTableEditorAttribute.AllocateDockingPane(40393) : (newItem is EditorLayout ? 1 : 0)) != 0)
        throw new ArgumentException(ToolboxStream.ListImage(54607));
      if (((int) this.host.DisableFunction == LineTableEditorAttribute.AllocateDockingPane(40397) ? LineTableEditorAttribute.AllocateDockingPane(40401) : (newItem is MethodSet ? 1 : 0)) != 0)
        throw new ArgumentException(ToolboxStream.ListImage(54745));
      if (newItem is MenuFactory)
      {
        if (((int) this.host.DisableFunction == LineTableEditorAttribute.AllocateDockingPane(40405) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(40409))
          throw new ArgumentException(ToolboxStream.ListImage(54866));
        // Registers the item's LoadClient with the ProjectCollection unless PrintServer already
        // finds it, then links the client back to the host's registry.
        ProjectCollection projectCollection = this.host.TestRegistry[DomainList.pathInstance] as ProjectCollection;
        if (projectCollection == null ? LineTableEditorAttribute.AllocateDockingPane(40417) != 0 : projectCollection.PrintServer(newItem.LoadClient) == null)
        {
          projectCollection.ConnectFunction(newItem.LoadClient);
          newItem.LoadClient[DomainList.idID] = (IconType) this.host.TestRegistry;
        }
      }
      // Depending on the IndexOf result, the method can return here without inserting the item and
      // without throwing.
      if (this.IndexOf(newItem) != LineTableEditorAttribute.AllocateDockingPane(40421))
        return;
      if ((newItem.LoadClient == this.host.TestRegistry ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(40425))
      {
        this.host.SaveDevice();
        ProjectCollection projectCollection = this.host.TestRegistry[DomainList.pathInstance] as ProjectCollection;
        if (projectCollection.PrintServer(newItem.LoadClient) == null)
        {
          projectCollection.ConnectFunction(newItem.LoadClient);
          newItem.LoadClient[DomainList.idID] = (IconType) this.host.TestRegistry;
        }
      }
      // The owner is set only after the base insert succeeds, so an item that fails to insert
      // stays unattached.
      base.InsertItem(index, newItem);
      newItem.EnableAssistant = this.host;
    }

    protected override void SetItem(int index, StoreSite newItem)
    {
      StoreSite storeSite = this[index];
      storeSite.EnableAssistant = (IconList) null;
      // Removing through the base class skips the cleanup in RemoveItem, so the old item's
      // LoadClient stays registered.
      base.RemoveItem(index);
      try
      {
        // Calling the override runs every insertion check on the new item.
        this.InsertItem(index, newItem);
      }
      catch
      {
        // If the insert fails, the old item and its owner are put back before the exception is
        // rethrown.
        base.InsertItem(index, storeSite);
        storeSite.EnableAssistant = this.host;
        throw;
      }
      newItem.EnableAssistant = this.host;
    }

    protected override void RemoveItem(int index)
    {
      StoreSite storeSite = this[index];
      // Calls SaveDevice on the owner before detaching the item, then unregisters its LoadClient
      // and clears the link to the registry.
      storeSite.EnableAssistant.SaveDevice();
      storeSite.EnableAssistant = (IconList) null;
      ProjectCollection projectCollection = this.host.TestRegistry[DomainList.pathInstance] as ProjectCollection;
      projectCollection.UnregisterPane(storeSite.LoadClient);
      storeSite.LoadClient[DomainList.idID] = null;
      storeSite.TogglePage?.IncreaseAssistant.Remove((GroupList) storeSite);
      base.RemoveItem(index);
    }

    protected override void ClearItems()
    {
      // Removing from the end one item at a time sends each item through RemoveItem's cleanup
      // without shifting indexes.
      while (this.Count > 0)
        this.RemoveItem(this.Count - 1);
    }
  }
}
