using System;
using System.Collections.ObjectModel;

namespace IXVAVIK.Applications.PDFXplorer
{
  /// <summary>
  /// An object for an XML node representing an <see cref="PartitionTable" />.
  /// </summary>
  public class DirectoryResolver
  {
    /// <summary>
    /// The <see cref="PaneScope" /> for the <see cref="DirectoryResolver" />.
    /// </summary>
    private PaneScope dictionary;

    /// <summary>
    /// Internal <see cref="NetworkCollection" /> for returning a a <see cref="NetworkCollection" />
    /// </summary>
    private NetworkCollection colorSpace;

    /// <summary>
    /// Initializes a new instance of the <see cref="DirectoryResolver" /> class.
    /// </summary>
    public DirectoryResolver() : this(new XmlFile())
    {
      dictionary[DomainList.dataInstance] = DomainList.messageHandle;
      this.BuildAssembly = DomainList.formatDatabase;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="DirectoryResolver" /> class.
    /// </summary>
    /// <param name="dictionary">The <see cref="PaneScope" /> for the <see cref="DirectoryResolver" />.</param>
    internal DirectoryResolver(PaneScope dictionary)
    {
      this.dictionary = dictionary;

      // The stored reference is wrapped as a two-element array whose first element is a fixed
      // name, which NetworkCollection expects.
      if (dictionary[DomainList.currentId] is PaneScope xmlNode)
      {
        ProjectCollection xmlNodes = new ProjectCollection();
        xmlNodes.ConnectFunction(DomainList.addressList);
        xmlNodes.ConnectFunction(xmlNode);

        this.colorSpace = new NetworkCollection(xmlNodes);
      }

    }

    /// <summary>
    /// Gets or sets the XML node for this <see cref="DirectoryResolver" />.
    /// </summary>
    internal PaneScope AllocateDockingPane
    {
      get { return dictionary; }
      set { dictionary = value; }
    }

    /// <summary>
    /// Gets or sets the image for this <see cref="NetworkCollection" /> .
    /// </summary>
    public PartitionTable DisconnectFile
    {
      get
      {
        // Unrecognised or missing values give 0.
        PartitionTable retImage = 0;
        string test = dictionary.RebuildXmlFile(DomainList.activeUrl, "");

        switch (test)
        {
          case var _ when test == DomainList.containerHeader.ToString():
            retImage = PartitionTable.ezfioz;
            break;

          case var _ when test == DomainList.parentOptions.ToString():
            retImage = PartitionTable.opengl;
            break;
        }

        return retImage;
      }

      set
      {
        // A value of -1 is rejected. Other values that no case matches leave the node unchanged.
        if ((int)value == -1)
        {
          throw new ArgumentOutOfRangeException(DomainList.uiUncViolation, DomainList.destinationAvailable);
        }

        switch (value)
        {
          case PartitionTable.ezfioz:
            this.dictionary[DomainList.activeUrl] = DomainList.containerHeader;
            break;
          case PartitionTable.opengl:
            this.dictionary[DomainList.activeUrl] = DomainList.parentOptions;
            break;
        }
      }
    }

    /// <summary>
    /// Gets or sets the image for this <see cref="NetworkCollection" /> as an XML node.
    /// </summary>
    public string FormatNetwork
    {
      get
      {
        return dictionary.RebuildXmlFile(DomainList.userDataCount);
      }

      set
      {
        if (value == null)
        {
          dictionary[DomainList.userDataCount] = null;
        }
        else
        {
          dictionary[DomainList.userDataCount] = new SelectionResolver(value);
        }
      }
    }

    /// <summary>
    /// Gets or sets the path to the image for the <see cref="DirectoryResolver" />.
    /// </summary>
    public string BuildAssembly
    {
      get
      {
        return dictionary.RebuildXmlFile(DomainList.parentId);
      }

      set
      {
        if (string.IsNullOrEmpty(value))
        {
          throw new ArgumentNullException(DomainList.addressSend);
        }

        this.dictionary[DomainList.parentId] = new SelectionResolver(value);
      }
    }

    /// <summary>
    /// Gets or sets the name of the <see cref="SelectionTable" /> for the image.
    /// </summary>
    public string AllocateSymbol
    {
      get
      {
        return dictionary.RebuildXmlFile(DomainList.managerAvailable);
      }

      set
      {
        if (value == null)
        {
          dictionary[DomainList.managerInstance] = null;
        }
        else
        {
          dictionary[DomainList.managerInstance] = new SelectionResolver(value);
        }
      }
    }

    /// <summary>
    /// Gets or sets the name of the <see cref="DirectoryResolver" /> for the image.
    /// </summary>
    public string ShowToolbox
    {
      get
      {
        return this.dictionary.RebuildXmlFile(DomainList.lineAvailable);
      }

      set
      {
        if (value == null)
        {
          dictionary[DomainList.lineAvailable] = null;
        }
        else
        {
          dictionary[DomainList.lineAvailable] = new SelectionResolver(value);
        }
      }
    }

    /// <summary>
    /// Gets the resource name of the image for the <see cref="DirectoryResolver" />.
    /// </summary>
    public NetworkCollection PublishTreeNode
    {
      get
      {
        return colorSpace;
      }

      set
      {
        colorSpace = value;

        if (this.colorSpace == null)
        {
          dictionary[DomainList.currentId] = null;
        }
        else
        {
          // Element 1 of the collection's array is stored, matching the two-element layout built
          // in the constructor.
          dictionary[DomainList.currentId] = colorSpace.ListPciture[1];
        }
      }
    }
  }

  /// <summary>
  /// A specialized collection class for <see cref="DirectoryResolver" />s.
  /// </summary>
  public class ActionResolver : Collection<DirectoryResolver>
  {
    /// <summary>
    /// The <see cref="ProjectCollection" /> for the <see cref="ActionResolver" />.
    /// </summary>
    private ProjectCollection list;

    /// <summary>
    /// Initializes a new instance of the <see cref="ActionResolver" /> class.
    /// </summary>
    public ActionResolver()
    {
      this.list = new ProjectCollection();
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="ActionResolver" /> class.
    /// </summary>
    /// <param name="list">The <see cref="ProjectCollection" /> for the <see cref="ActionResolver" />.</param>
    internal ActionResolver(ProjectCollection list)
    {
      this.list = list;
      // Each position of the stored array holds one entry. The
      // base insert is used so the array is not written back while it is being read.
      for (int i = 0; i < list.LoadDirectory; i++)
      {
        if (list[i] is PaneScope xmlNode)
        {
          DirectoryResolver bindingNode = new DirectoryResolver(xmlNode);
          base.InsertItem(this.Count, bindingNode);
        }
      }
    }

    /// <summary>
    /// Gets or sets the XML node associated with the <see cref="ActionResolver" />.
    /// </summary>
    internal ProjectCollection ListImage
    {
      get { return list; }
      set { list = value; }
    }
    
    /// <summary>
    /// Called after a <see cref="DirectoryResolver" /> is added to list of <see cref="DirectoryResolver" />s.
    /// </summary>
    /// <param name="index">The index in which the <paramref name="newItem" /> was inserted.</param>
    /// <param name="newItem">The <see cref="DirectoryResolver" /> inserted in the array.</param>
    protected override void InsertItem(int index, DirectoryResolver newItem)
    {
      // A duplicate entry is ignored, so the same node is never stored twice in the array.
      if (this.IndexOf(newItem) == -1)
      {
        base.InsertItem(index, newItem);
        list.RebuildPlugin(index, newItem.AllocateDockingPane);
      }
    }

    /// <summary>
    /// Called after the <see cref="DirectoryResolver" /> of the indexed location has been changed to a new <see cref="DirectoryResolver" />
    /// </summary>
    /// <param name="index">The index of the inserted <see cref="DirectoryResolver" />.</param>
    /// <param name="newItem">The new <see cref="DirectoryResolver" /> at the <paramref name="index" />.</param>
    protected override void SetItem(int index, DirectoryResolver newItem)
    {
      base.SetItem(index, newItem);
      list[index] = newItem.AllocateDockingPane;
    }

    /// <summary>
    /// Called after a <see cref="DirectoryResolver" /> has been removed from the list of <see cref="DirectoryResolver" />s.
    /// </summary>
    /// <param name="index">The index position of the removed <see cref="DirectoryResolver" /></param>
    protected override void RemoveItem(int index)
    {
      base.RemoveItem(index);
      list.SplitDomain(index);
    }

    /// <summary>
    /// Called immediately before the collection is cleared.
    /// </summary>
    protected override void ClearItems()
    {
      base.ClearItems();
      list.DisableEmulator();
    }
  }

  /// <summary>
  /// An object for an XML node file containing mapping specifications.
  /// </summary>
  public class ServerResolver
  {
    /// <summary>
    /// The <see cref="PaneScope" /> for the <see cref="ServerResolver" />.
    /// </summary>
    private PaneScope dictionary;

    /// <summary>
    /// Internal storage for the value of the <see cref="ServerResolver" />
    /// </summary>
    private int firstNames;

    /// <summary>
    /// Initializes a new instance of the <see cref="ServerResolver" /> class.
    /// </summary>
    public ServerResolver()
    {
      // The stored fields are set through the property setters so a new entry writes its defaults
      // into its own node.
      this.dictionary = new PaneScope();
      this.DisconnectFile = 0;
      this.FormatNetwork = 0;
      this.BuildAssembly = "";

      this.AllocateSymbol = ResourceLoader.sessionToken;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="ServerResolver" /> class.
    /// </summary>
    internal ServerResolver(PaneScope dictionary)
    {
      this.dictionary = dictionary;
    }

    /// <summary>
    /// Gets or sets the <see cref="PaneScope" /> for the <see cref="ServerResolver" />.
    /// </summary>
    internal PaneScope AllocateDockingPane
    {
      get { return this.dictionary; }
      set { this.dictionary = value; }
    }

    /// <summary>
    /// Gets or sets a value for the <see cref="ServerResolver" />.
    /// </summary>
    public int DisconnectFile
    {
      get { return this.firstNames; }
      set { this.firstNames = value; }
    }

    /// <summary>
    /// Gets or sets the allocation behavior for the <see cref="ServerResolver" />.
    /// </summary>
    public int FormatNetwork
    {
      get
      {
        return dictionary.PrintQueue(DomainList.handlerAvailable);
      }

      set
      {
        dictionary[DomainList.handlerAvailable] = new ContextHelper(value);
      }
    }

    /// <summary>
    /// Gets or sets the bind path for the <see cref="ServerResolver" />
    /// </summary>
    public string BuildAssembly
    {
      get
      {
        return dictionary.RebuildXmlFile(DomainList.managerDisposed, "");
      }

      set
      {
        dictionary[DomainList.managerDisposed] = new SelectionResolver(value);
      }
    }

    /// <summary>
    /// Gets or sets the allocation of memory to the <see cref="ServerResolver" />
    /// </summary>
    public ResourceLoader AllocateSymbol
    {
      get
      {
        // A missing or non-name value reads as the default sessionToken mapping.
        if (dictionary[DomainList.activeUrl] is StubToken baseXml)
        {
          return baseXml.ListImage();
        }

        return ResourceLoader.sessionToken;
      }

      set
      {
        dictionary[DomainList.activeUrl] = value.ConnectPage();
      }
    }
  }

  /// <summary>
  /// A specialized collection class for <see cref="ServerResolver" />s.
  /// </summary>
  public class OptionsResolver : Collection<ServerResolver>
  {
    /// <summary>
    /// The <see cref="PaneScope" /> for the <see cref="OptionsResolver" />.
    /// </summary>
    private PaneScope dictionary;

    /// <summary>
    /// Initializes a new instance of the <see cref="OptionsResolver" /> class.
    /// </summary>
    /// <param name="dictionary">The <see cref="PaneScope" /> for the <see cref="OptionsResolver" />.</param>
    internal OptionsResolver(PaneScope dictionary)
    {
      this.dictionary = dictionary;
      if (dictionary[DomainList.lastHandler] is PaneScope xmlKtruNode)
      {
        this.ListImage(xmlKtruNode);
      }
    }

    /// <summary>
    /// Parses the XML node and its child nodes to populate this <see cref="OptionsResolver" />.
    /// </summary>
    /// <param name="node">Node to parse.</param>
    private void ListImage(PaneScope node)
    {
      ProjectCollection xmlnodes = node[DomainList.pathInstance] as ProjectCollection;

      if (xmlnodes != null)
      {
        for (int i = 0; i < xmlnodes.LoadDirectory; i++)
        {
          if (xmlnodes[i] is PaneScope xmlMap)
          {
            this.ListImage(xmlMap);
          }
        }
      }

      ProjectCollection xmlnodes1 = node[DomainList.rootUserData] as ProjectCollection;

      if (xmlnodes1 != null)
      {
        // Entries are read in steps of two starting at a number, with the mapped node one
        // position after it. The bound LoadDirectory - 1 keeps i + 1 inside the array.
        for (int i = 0; i < xmlnodes1.LoadDirectory - 1; i += 2)
        {
          int command = xmlnodes1.Resolve(i);
          PaneScope value = xmlnodes1[i + 1] as PaneScope;
          ServerResolver comGroup = new ServerResolver(value)
          {
            DisconnectFile = command
          };

          // The base insert adds items without writing back to the array being read.
          base.InsertItem(this.Count, comGroup);
        }
      }
    }

    /// <summary>
    /// Gets the <see cref="ProjectCollection" /> holding the entries of the <see cref="OptionsResolver" />.
    /// </summary>
    /// <param name="create">If true, creates requested Xml Nodes if they do not exist.  If false, will return null if requested nodes do not exist.</param>
    /// <returns>A <see cref="ProjectCollection" />.</returns>
    private ProjectCollection AllocateDockingPane(bool create)
    {
      ProjectCollection retval = null;
      PaneScope xmlBase = this.dictionary[DomainList.lastHandler] as PaneScope;

      // When the flag is true, missing parent and array nodes are created and attached. When it is
      // false, the method returns null instead, so removal or clearing never creates empty nodes.
      if (xmlBase == null && create)
      {
        xmlBase = new XmlFile();
        this.dictionary[DomainList.lastHandler] = xmlBase;
      }

      if (xmlBase != null)
      {
        retval = xmlBase[DomainList.rootUserData] as ProjectCollection;
        if (retval == null && create)
        {
          retval = new ProjectCollection();
          xmlBase[DomainList.rootUserData] = retval;
        }
      }

      return retval;
    }

    /// <summary>
    /// Called after a <see cref="ServerResolver" /> is added to list of <see cref="ServerResolver" />s.
    /// </summary>
    /// <param name="index">The index in which the <paramref name="newItem" /> was inserted.</param>
    /// <param name="newItem">The <see cref="ServerResolver" /> inserted in the array.</param>
    protected override void InsertItem(int index, ServerResolver newItem)
    {
      if (newItem == null)
      {
        throw new ArgumentNullException(DomainList.messageEnabled.ToString());
      }

      base.InsertItem(index, newItem);
      ProjectCollection xmlNodes = this.AllocateDockingPane(true);
      // Each item takes two positions in the array, its number at 2 * index followed by its node.
      // Index 3, for example, uses positions 6 and 7.
      xmlNodes.RebuildPlugin(2 * index, new ContextHelper(newItem.DisconnectFile));
      xmlNodes.RebuildPlugin((2 * index) + 1, newItem.AllocateDockingPane);
    }

    /// <summary>
    /// Called after the <see cref="ServerResolver" /> of the indexed location has been Changed to a new <see cref="ServerResolver" />
    /// </summary>
    /// <param name="index">The index of the inserted <see cref="ServerResolver" />.</param>
    /// <param name="newItem">The new <see cref="ServerResolver" /> at the <paramref name="index" />.</param>
    protected override void SetItem(int index, ServerResolver newItem)
    {
      if (newItem == null)
      {
        throw new ArgumentNullException(DomainList.messageEnabled.ToString());
      }

      base.SetItem(index, newItem);
      ProjectCollection xmlNodes = this.AllocateDockingPane(true);
      xmlNodes[2 * index] = new ContextHelper(newItem.DisconnectFile);
      xmlNodes[(2 * index) + 1] = newItem.AllocateDockingPane;
    }

    /// <summary>
    /// Called after a <see cref="ServerResolver" /> has been removed from the list of <see cref="ServerResolver" />s.
    /// </summary>
    /// <param name="index">The index position of the removed <see cref="ServerResolver" /></param>
    protected override void RemoveItem(int index)
    {
      base.RemoveItem(index);
      ProjectCollection xmlNodes = this.AllocateDockingPane(false);

      if (xmlNodes != null)
      {
        // Removing at 2 * index twice deletes the number and then the node, which has shifted into
        // that position.
        xmlNodes.SplitDomain(2 * index);
        xmlNodes.SplitDomain(2 * index);
      }
    }

    /// <summary>
    /// Called immediately before the collection is cleared.
    /// </summary>
    protected override void ClearItems()
    {
      base.ClearItems();
      ProjectCollection xmlNodes = this.AllocateDockingPane(false);

      if (xmlNodes != null)
      {
        xmlNodes.DisableEmulator();
      }
    }

  }

  /// <summary>
  /// Static methods for the <see cref="ResourceLoader" /> enumeration
  /// </summary>
  internal static class DirectoryList
  {
    /// <summary>
    /// Returns the <see cref="StubToken" /> equivalent to a passed <see cref="ResourceLoader" />
    /// </summary>
    /// <param name="value">The <see cref="ResourceLoader" /> to get the <see cref="StubToken" /> for.</param>
    /// <returns>The <see cref="StubToken" /> equivalent.</returns>
    internal static StubToken ConnectPage(this ResourceLoader value)
    {
      StubToken valKtru = null;
      switch (value)
      {
        // The mapping is the inverse of ListImage, so the two switches must stay in step.
        case ResourceLoader.categoryAvailable:
          valKtru = DomainList.outputMap;
          break;
        case ResourceLoader.activeUri:
          valKtru = DomainList.childHandler;
          break;
        case ResourceLoader.firstNames:
          valKtru = DomainList.firstVersion;
          break;
        case ResourceLoader.sessionToken:
          valKtru = DomainList.optionsMap;
          break;
        case ResourceLoader.outputAvailable:
          valKtru = DomainList.userDataEnabled;
          break;
      }

      return valKtru;
    }

    /// <summary>
    /// Returns the <see cref="ResourceLoader" /> equivalent to a passed <see cref="StubToken" />
    /// </summary>
    /// <param name="name">The <see cref="StubToken" /> to get the <see cref="ResourceLoader" /> for.</param>
    /// <returns>The <see cref="ResourceLoader" /> equivalent.</returns>
    internal static ResourceLoader ListImage(this StubToken name)
    {
      // A name that matches no known constant maps to sessionToken.
      ResourceLoader retVal = ResourceLoader.sessionToken;
      if (DomainList.outputMap.Equals(name))
      {
        retVal = ResourceLoader.categoryAvailable;
      }
      else if (DomainList.childHandler.Equals(name))
      {
        retVal = ResourceLoader.activeUri;
      }
      else if (DomainList.firstVersion.Equals(name))
      {
        retVal = ResourceLoader.firstNames;
      }
      else if (DomainList.optionsMap.Equals(name))
      {
        retVal = ResourceLoader.sessionToken;
      }
      else if (DomainList.userDataEnabled.Equals(name))
      {
        retVal = ResourceLoader.outputAvailable;
      }

      return retVal;
    }

  }
}
