using System;
using System.Collections.ObjectModel;

namespace IXVAVIK.Applications.PDFXplorer
{
  /// <summary>
  /// Object for an XML configuration file for a deep node structure for a tree node.
  /// </summary>
  public class SelectionTable
  {
    /// <summary>
    /// The internal <see cref="PaneScope" /> for the <see cref="SelectionTable" />
    /// </summary>
    private PaneScope node;

    /// <summary>
    /// Identifies the parent <see cref="SelectionTable" /> for this <see cref="SelectionTable" />
    /// </summary>
    private SelectionTable parent;

    /// <summary>
    /// The internal <see cref="IconQueue" /> for child <see cref="SelectionTable" />s.
    /// </summary>
    private IconQueue children;

    /// <summary>
    /// The internal <see cref="FunctionSettings" /> for the <see cref="SelectionTable" />
    /// </summary>
    private FunctionSettings outputAvailable;

    /// <summary>
    /// The internal <see cref="PaneQueue" /> for the <see cref="SelectionTable" />
    /// </summary>
    private PaneQueue categoryAvailable;

    /// <summary>
    /// Initializes a new instance of the <see cref="SelectionTable" /> class.
    /// </summary>
    public SelectionTable() : this(new XmlFile())
    {
      // A new entry starts with a child count of zero.
      node[DomainList.propStorePosition] = new ContextHelper(0);
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SelectionTable" /> class.
    /// </summary>
    /// <param name="node">An XML node containing an empty project file node.</param>
    internal SelectionTable(PaneScope node)
    {
      children = new IconQueue(this);
      this.node = node;

      // Wrappers are created for existing entries only, and missing entries leave the fields null.
      if (node[DomainList.optionsMap] != null)
      {
        outputAvailable = FunctionSettings.OrderStream(node[DomainList.optionsMap] as PaneScope);
      }

      if (node[DomainList.childUri] != null)
      {
        ProjectCollection xmlNodes = node[DomainList.childUri] as ProjectCollection;
        if (xmlNodes != null)
        {
          // The type of element 1 in the array selects the wrapper. An array whose second element
          // is a number is wrapped as ActivatorHelper, and any other array as PartitionSettings.
          if (xmlNodes[1] is ContextHelper)
          {
            categoryAvailable = new ActivatorHelper(xmlNodes);
          }
          else
          {
            categoryAvailable = new PartitionSettings(xmlNodes);
          }
        }
        else
        {
          SelectionResolver nonLeafElement = node[DomainList.childUri] as SelectionResolver;
          if (nonLeafElement != null)
          {
            categoryAvailable = new CommandEventArgs()
            {
              CloseReference = nonLeafElement
            };
          }
          else
          {
            StubToken xmlElement = node[DomainList.childUri] as StubToken;
            if (xmlElement != null)
            {
              categoryAvailable = new CommandEventArgs()
              {
                CloseReference = new SelectionResolver(xmlElement.ExitPciture)
              };
            }
          }
        }
      }
    }

    #region Properties

    /// <summary>
    /// Gets or sets the XML node to the <see cref="SelectionTable" />.
    /// </summary>
    internal PaneScope BuildAssembly
    {
      get { return node; }
      set { node = value; }
    }

    /// <summary>
    /// Gets the XML node to the <see cref="SelectionTable" />.
    /// </summary>
    public PaneScope AllocateSymbol
    {
      get { return node; }
    }

    /// <summary>
    /// Gets or sets the nodes internal text.
    /// </summary>
    public string ShowToolbox
    {
      get
      {
        return node.RebuildXmlFile(DomainList.versionDisposed);
      }

      set
      {
        if (value == null)
        {
          node[DomainList.versionDisposed] = null;
        }
        else
        {
          node[DomainList.versionDisposed] = new SelectionResolver(value);
        }
      }
    }

    /// <summary>
    /// Gets the parent <see cref="SelectionTable" />.
    /// </summary>
    public SelectionTable PublishTreeNode
    {
      get { return parent; }

      internal set
      {
        if (value != parent)
        {
          parent = value;

          if (parent != null)
          {
            node[DomainList.idID] = parent.BuildAssembly;
          }
          else
          {
            node[DomainList.idID] = null;
          }
        }
      }
    }

    /// <summary>
    /// Gets the child <see cref="SelectionTable" />s.
    /// </summary>
    public IconQueue AttachToolbar
    {
      get { return children; }
    }

    /// <summary>
    /// Gets or sets the formatting for the <see cref="SelectionTable" />
    /// </summary>
    public OptionsQueue CloseReference
    {
      get
      {
        ProjectCollection xmlNodes = node[DomainList.lastName] as ProjectCollection;
        // The colour is read only when exactly three components are stored; otherwise black is
        // returned. Each component in the range 0 to 1 is scaled to a byte with rounding, so 0.5
        // becomes 128.
        if (xmlNodes?.LoadDirectory == 3)
        {
          double[] doubles = xmlNodes.SplitIcon();
          return new OptionsQueue(
            (byte)((doubles[0] * 255) + 0.5),
            (byte)((doubles[1] * 255) + 0.5),
            (byte)((doubles[2] * 255) + 0.5));
        }

        return new OptionsQueue(0, 0, 0);
      }

      set
      {
        if (value != null)
        {
          node[DomainList.lastName] = new ProjectCollection(value.ResolveSelection);
        }
        else
        {
          node[DomainList.lastName] = null;
        }
      }
    }

    /// <summary>
    /// Gets or sets the children sort order for the <see cref="SelectionTable" />.
    /// </summary>
    public ConnectionSet FormatTreeNode
    {
      get
      {
        int retVal = node.PrintQueue(DomainList.variableAvailable);

        // Stored values above 2 read as 0. Values below 0 are returned unchanged.
        if (retVal > 2)
        {
          retVal = 0;
        }

        return (ConnectionSet)retVal;
      }

      set
      {
        if (value != FormatTreeNode)
        {
          int val = (int)value;

          // Values outside 0 to 2 are written as 1.
          if (val < 0 || val > 2)
          {
            val = 1;
          }

          node[DomainList.variableAvailable] = new ContextHelper(val);
        }
      }
    }

    /// <summary>
    /// Gets or sets the <see cref="FunctionSettings" /> for the <see cref="SelectionTable" />
    /// </summary>
    public FunctionSettings OrderStream
    {
      get { return outputAvailable; }

      set
      {
        if (outputAvailable != value)
        {
          outputAvailable = value;

          if (outputAvailable == null)
          {
            node[DomainList.optionsMap] = null;
          }
          else
          {
            // The two child kinds exclude each other. Setting one removes the stored entry and the
            // cached field of the other, so only one is present.
            node[DomainList.optionsMap] = outputAvailable.CloseReference;
            node[DomainList.childUri] = null;
            categoryAvailable = null;
          }
        }
      }
    }

    /// <summary>
    /// Gets or sets the <see cref="PaneQueue" /> for the <see cref="SelectionTable" />
    /// </summary>
    public PaneQueue BuildSymbol
    {
      get { return categoryAvailable; }

      set
      {
        if (categoryAvailable != value)
        {
          categoryAvailable = value;
          if (categoryAvailable == null)
          {
            node[DomainList.childUri] = null;
          }
          else
          {
            // CommandEventArgs stores its wrapped object directly, and other kinds store their
            // ShowToolbox object.
            if (value is CommandEventArgs pairXmlFile)
            {
              node[DomainList.childUri] = pairXmlFile.CloseReference;
            }
            else
            {
              node[DomainList.childUri] = categoryAvailable.ShowToolbox;
            }

            node[DomainList.optionsMap] = null;
            outputAvailable = null;
          }
        }
      }
    }

    /// <summary>
    /// Gets or sets a value indicating whether two <see cref="SelectionTable" /> may be compared.
    /// </summary>
    public bool DisablePage
    {
      // The open state is carried by the sign of the child count: a negative count means
      // DisablePage is true, and flipping the state negates the count. A count of zero cannot
      // change sign, so setting it has no effect.
      get { return Reduce < 0; }

      set
      {
        if (value != DisablePage)
        {
          Reduce *= -1;
        }
      }
    }

    /// <summary>
    /// Gets or sets the sequential value between the two compares <see cref="SelectionTable" />.
    /// </summary>
    internal int Reduce
    {
      get { return node.PrintQueue(DomainList.propStorePosition); }

      set
      {
        if (value != Reduce)
        {
          node[DomainList.propStorePosition] = new ContextHelper(value);
        }
      }
    }
    #endregion

    /// <summary>
    /// A user override of the <see cref="object.ToString()" /> function.
    /// </summary>
    /// <returns>A string containing useful identification information for the <see cref="SelectionTable" /> </returns>
    public override string ToString()
    {
      return this.ShowToolbox;
    }

  }

  /// <summary>
  /// A specialized collection class for <see cref="SelectionTable" />s
  /// </summary>
  public class IconQueue : Collection<SelectionTable>
  {
    /// <summary>
    /// Parent <see cref="SelectionTable" /> to the collection.
    /// </summary>
    /// <remarks>Not used if <see cref="parentFactory" /> is set.</remarks>
    private SelectionTable parent;

    /// <summary>
    /// Parent <see cref="MethodFactory" /> to the collection.
    /// </summary>
    /// <remarks>Not used if <see cref="parent" /> is set.</remarks>
    private MethodFactory parentFactory;

    /// <summary>
    /// Value indicating whether the parent XML node of the <see cref="SelectionTable" /> is the configuration file node or not.
    /// </summary>
    private bool isConfigurationFile;

    /// <summary>
    /// Initializes a new instance of the <see cref="IconQueue" /> class.
    /// </summary>
    /// <param name="parent">The <see cref="SelectionTable" /> making the request.  Can be null for a child root <see cref="SelectionTable" /> request.</param>
    internal IconQueue(SelectionTable parent)
    {
      this.parent = parent;
      this.isConfigurationFile = true;
    }

    /// <summary>
    /// Gets or sets the <see cref="SelectionTable" /> associated with the collection.
    /// </summary>
    internal SelectionTable DisconnectFile
    {
      get { return parent; }
      set { parent = value; }
    }

    /// <summary>
    /// Gets or sets the <see cref="MethodFactory" /> associated with the collection.
    /// </summary>
    internal MethodFactory FormatNetwork
    {
      get { return parentFactory; }
      set { parentFactory = value; }
    }
    
    /// <summary>
    /// Gets or sets a value indicating whether the collection is the configuration file collection.
    /// </summary>
    internal bool BuildAssembly
    {
      get { return isConfigurationFile; }
      set { isConfigurationFile = value; }
    }

    /// <summary>
    /// Called after a <see cref="SelectionTable" /> is added to list of <see cref="SelectionTable" />s.
    /// </summary>
    /// <param name="index">The index in which the <paramref name="newItem" /> was inserted.</param>
    /// <param name="newItem">The <see cref="SelectionTable" /> inserted in the array.</param>
    protected override void InsertItem(int index, SelectionTable newItem)
    {
      if (newItem == null)
      {
        throw new ArgumentNullException(DomainList.hotelHandler);
      }

      base.InsertItem(index, newItem);
      // The parent is set after the base insert so the stored parent link follows the in-memory
      // tree; for a root collection the parent is null and the link is replaced just below by the
      // catalogue node.
      newItem.PublishTreeNode = this.parent;
      int cachePage;

      if (this.parent == null)
      {
        // With no parent entry this is the root collection, so the new item's parent link points
        // at the catalogue node held by the document instead.
        if (this.parentFactory.ExitNetwork.OrderEditor[DomainList.categoryCollection] is PaneScope xmlDoc)
        {
          newItem.BuildAssembly[DomainList.idID] = xmlDoc;
        }
      }

      // Sibling links and the parent's first and last links must be rewired after the base insert,
      // because AllocateSymbol reads Count and the neighbouring Items.
      AllocateSymbol(index, newItem);

      PaneScope activeId = null;

      if (this.parent != null)
      {
        activeId = this.parent.BuildAssembly;
      }
      else
      {
        activeId = this.parentFactory.ExitNetwork.OrderEditor[DomainList.categoryCollection] as PaneScope;
      }

      // The stored count keeps its sign while growing in magnitude: a negative value stays
      // negative and becomes one more negative, so 3 becomes 4 and -3 becomes -4. A zero count is
      // treated as non-positive and becomes -1.
      if (this.isConfigurationFile)
      {
        cachePage = activeId.PrintQueue(DomainList.propStorePosition);
        if (cachePage > 0)
        {
          cachePage += 1;
        }
        else
        {
          cachePage -= 1;
        }
        activeId[DomainList.propStorePosition] = new ContextHelper(cachePage);
      }
    }

    /// <summary>
    /// Called after the <see cref="SelectionTable" /> of the indexed location has been changed to a new <see cref="SelectionTable" />
    /// </summary>
    /// <param name="index">The index of the inserted <see cref="SelectionTable" />.</param>
    /// <param name="newItem">The new <see cref="SelectionTable" /> at the <paramref name="index" />.</param>
    protected override void SetItem(int index, SelectionTable newItem)
    {
      if (newItem == null)
      {
        throw new ArgumentNullException(DomainList.hotelHandler);
      }

      // The replaced item is detached from its siblings and parent before the base call swaps it
      // out; otherwise it would keep links into this list.
      SelectionTable currentItem = Items[index];
      currentItem.BuildAssembly[DomainList.managerHandle] = null;
      currentItem.BuildAssembly[DomainList.currentHandler] = null;
      currentItem.PublishTreeNode = null;
      base.SetItem(index, newItem);
      newItem.PublishTreeNode = parent;

      AllocateSymbol(index, newItem);
    }

    /// <summary>
    /// Called after a <see cref="SelectionTable" /> has been removed from the list of <see cref="SelectionTable" />
    /// </summary>
    /// <param name="index">The index position of the removed <see cref="SelectionTable" /></param>
    protected override void RemoveItem(int index)
    {
      SelectionTable oldItemm = Items[index];

      base.RemoveItem(index);
      // The removed item's previous and next entries are unlinked from it first and then, when
      // both exist, joined to each other so the stored chain skips the removed item.
      PaneScope sibNode = oldItemm.BuildAssembly[DomainList.managerHandle] as PaneScope;
      if (sibNode != null)
      {
        sibNode[DomainList.currentHandler] = null;
      }

      PaneScope childNode = oldItemm.BuildAssembly[DomainList.currentHandler] as PaneScope;
      if (childNode != null)
      {
        childNode[DomainList.managerHandle] = null;
      }

      if (sibNode != null && childNode != null)
      {
        sibNode[DomainList.currentHandler] = oldItemm.BuildAssembly[DomainList.currentHandler];
        childNode[DomainList.managerHandle] = oldItemm.BuildAssembly[DomainList.managerHandle];
      }

      oldItemm.BuildAssembly[DomainList.managerHandle] = null;
      oldItemm.BuildAssembly[DomainList.currentHandler] = null;

      PaneScope activeChild = null;

      if (this.parent != null)
      {
        activeChild = this.parent.BuildAssembly;
      }
      else
      {
        activeChild = this.parentFactory.ExitNetwork.OrderEditor[DomainList.categoryCollection] as PaneScope;
      }

      // Removing index 0 makes the new first item the parent's first link, or clears that link
      // when the list is now empty.
      if (index == 0)
      {
        activeChild[DomainList.namesEnabled] = null;
        if (Count > 0)
        {
          activeChild[DomainList.namesEnabled] = Items[0].BuildAssembly;
        }
      }

      // Count has already dropped, so index == Count means the last item was removed and the
      // parent's last link moves to the new last item.
      if (index == Count)
      {
        activeChild[DomainList.containerCache] = null;
        if (Count > 0)
        {
          activeChild[DomainList.containerCache] = Items[Count - 1].BuildAssembly;
        }
      }

      // The count shrinks in magnitude and keeps its sign: 4 becomes 3 and -4 becomes -3. A zero
      // count becomes 1.
      int cachePage = activeChild.PrintQueue(DomainList.propStorePosition);
      if (cachePage > 0)
      {
        cachePage -= 1;
      }
      else
      {
        cachePage += 1;
      }

      activeChild[DomainList.propStorePosition] = new ContextHelper(cachePage);
      oldItemm.PublishTreeNode = null;
    }

    /// <summary>
    /// Called immediately before the collection is cleared.
    /// </summary>
    protected override void ClearItems()
    {
      PaneScope cacheActive = null;

      if (this.parent != null)
      {
        cacheActive = this.parent.BuildAssembly;
      }
      else
      {
        cacheActive = this.parentFactory.ExitNetwork.OrderEditor[DomainList.categoryCollection] as PaneScope;
      }
      
      cacheActive[DomainList.namesEnabled] = null;
      cacheActive[DomainList.containerCache] = null;
      cacheActive[DomainList.propStorePosition] = new ContextHelper(0);

      // Each child's own children are cleared first so their stored links and counts are reset
      // before this list is emptied.
      foreach (var sd in Items)
      {
        sd.AttachToolbar.Clear();
      }

      base.ClearItems();
    }


    /// <summary>
    /// Allocates memory for an indexed schedule.
    /// </summary>
    /// <param name="index">The index in which the <paramref name="newItem" /> is recorded.</param>
    /// <param name="newItem">The session project file node.</param>
    private void AllocateSymbol(int index, SelectionTable newItem)
    {
      // Index 0 makes the item the parent's first link and chains it to the former first item,
      // which now sits at index 1.
      if (index == 0)
      {
        newItem.BuildAssembly[DomainList.managerHandle] = null;
        if (Count > 1)
        {
          newItem.BuildAssembly[DomainList.currentHandler] = Items[1].BuildAssembly;
          Items[1].BuildAssembly[DomainList.managerHandle] = newItem.BuildAssembly;
          // EditStub is set on every neighbour whose stored links change; presumably this marks it
          // as modified.
          Items[1].BuildAssembly.EditStub = true;
        }
        else
        {
          newItem.BuildAssembly[DomainList.currentHandler] = null;
        }

        PaneScope parentNode = null;

        if (this.parent != null)
        {
          parentNode = this.parent.BuildAssembly;
        }
        else
        {
          parentNode = this.parentFactory.ExitNetwork.OrderEditor[DomainList.categoryCollection] as PaneScope;
        }

        parentNode[DomainList.namesEnabled] = newItem.BuildAssembly;
      }

      // Both branches can run for a single item, making it first and last with no siblings.
      if (index == Count - 1)
      {
        newItem.BuildAssembly[DomainList.currentHandler] = null;
        if (Count > 1)
        {
          newItem.BuildAssembly[DomainList.managerHandle] = Items[index - 1].BuildAssembly;
          Items[index - 1].BuildAssembly[DomainList.currentHandler] = newItem.BuildAssembly;
          Items[index - 1].BuildAssembly.EditStub = true;
        }
        else
        {
          newItem.BuildAssembly[DomainList.managerHandle] = null;
        }

        PaneScope parentNode = null;

        if (this.parent != null)
        {
          parentNode = this.parent.BuildAssembly;
        }
        else
        {
          parentNode = this.parentFactory.ExitNetwork.OrderEditor[DomainList.categoryCollection] as PaneScope;
        }

        parentNode[DomainList.containerCache] = newItem.BuildAssembly;
      }

      // A middle insert is linked to both neighbours, and both neighbours are marked as modified.
      if (index > 0 && index < Count - 1)
      {
        newItem.BuildAssembly[DomainList.managerHandle] = Items[index - 1].BuildAssembly;
        Items[index - 1].BuildAssembly[DomainList.currentHandler] = newItem.BuildAssembly;
        Items[index - 1].BuildAssembly.EditStub = true;
        newItem.BuildAssembly[DomainList.currentHandler] = Items[index + 1].BuildAssembly;
        Items[index + 1].BuildAssembly[DomainList.managerHandle] = newItem.BuildAssembly;
        Items[index + 1].BuildAssembly.EditStub = true;
      }
    }
  }
}
