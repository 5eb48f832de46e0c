/*
 * Keeps a list of strings in step with a wrapped ProjectCollection: every insert, replace, remove
 * or clear on the strings is repeated on that collection, with non-null strings wrapped in a
 * SelectionResolver and null stored as DialogLayout.SortTextFile.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
  public class ContextToken : System.Collections.ObjectModel.Collection<string>
  {
    private ProjectCollection list;

    public ContextToken()
    {
      this.list = new ProjectCollection();
    }

    internal ContextToken(ProjectCollection list)
    {
      this.list = list;

      for (int i = 0; i < list.LoadDirectory; i++)
      {
        SelectionResolver pos = list[i] as SelectionResolver;
        if (pos != null)
        {
          // Calls base.InsertItem directly so the overridden InsertItem does not add the entry
          // back into list; entries that are not a SelectionResolver appear as null.
          base.InsertItem(i, pos.ExitPciture);
        }
        else
        {
          base.InsertItem(i, null);
        }
      }
    }

    internal IconType ListImage
    {
      get { return list; }
    }

    protected override void InsertItem(int index, string newItem)
    {
      // The same index is used on both sides, which keeps positions aligned between the strings
      // and list.
      base.InsertItem(index, newItem);

      IconType obj = (newItem == null) ? DialogLayout.SortTextFile : new SelectionResolver(newItem);

      list.RebuildPlugin(index, obj);
    }

    protected override void SetItem(int index, string newItem)
    {
      base.SetItem(index, newItem);

      IconType obj = (newItem == null) ? DialogLayout.SortTextFile : new SelectionResolver(newItem);

      list[index] = obj;
    }

    protected override void RemoveItem(int index)
    {
      base.RemoveItem(index);

      list.SplitDomain(index);
    }

    protected override void ClearItems()
    {
      base.ClearItems();
      list.DisableEmulator();
    }
  }
}
