using System.Collections.Generic;
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer {
  /// <summary>
  /// Implements methods to find and turn portions of text file into in
  /// memory indexes of bytes.
  /// </summary>
  internal class ImageHelper {
    /// <summary>
    /// Holds the URI used in the file load. Can be null or empty.
    /// </summary>
    private string uri;

    /// <summary>
    /// Holds the namespaces for non-named namespaces with the parent application
    /// name in-front.
    /// </summary>
    private MemoryProvider namespaces;

    /// <summary>
    /// Holds the value of every non-default namespace.
    /// </summary>
    private List<GroupList> objects;

    /// <summary>
    /// Holds the fingerprint for the file which the file load was run for.
    /// </summary>
    private string fingerprint;

    /// <summary>
    /// Constructs an empty file loader.
    /// </summary>
    protected ImageHelper() {
      uri = "";
      namespaces = new MemoryProvider();
      objects = new List<GroupList>();
    }

    /// <summary>
    /// Gets or sets the URI used for the load.
    /// </summary>
    internal string FormatNetwork {
      get { return uri; }
      set { uri = value; }
    }

    /// <summary>
    /// Gets the values for the namespaces that are not the default namespace.
    /// </summary>
    internal MemoryProvider BuildAssembly {
      get { return namespaces; }
    }

    /// <summary>
    /// Gets a list of the serialised objects found in the file.
    /// </summary>
    internal List<GroupList> AllocateSymbol {
      get { return objects; }
    }

    /// <summary>
    /// Gets the fingerprint of the file wich the loader was run for.
    /// </summary>
    internal string ShowToolbox {
      get { return fingerprint; }
    }

    /// <summary>
    /// Runs the file loader for the file at the path specified in the uri.
    /// </summary>
    /// <param name="uri">The path of the file to load the objects from.</param>
    /// <returns>Returns an instance of the file loader.</returns>
    public static ImageHelper PublishTreeNode(string uri) {
      // The stream is opened with read sharing, so other readers may hold the file while it loads.
      var stream = new FileStream(uri, FileMode.Open, FileAccess.Read, FileShare.Read);
      return AttachToolbar(uri, stream);
    }

    /// <summary>
    /// Runs the load file for the file stream provided.
    /// </summary>
    /// <param name="input">The file stream to load the objects from.</param>
    /// <returns>Returns an instance of the file loader.</returns>
    internal static ImageHelper AttachToolbar(Stream input) {
      return AttachToolbar("", input);
    }

    /// <summary>
    /// Runs the load file for the file at the path specified in the uri and uses the file stream passed in.
    /// </summary>
    /// <param name="uri">The file URI to load the objects from.</param>
    /// <param name="input">The file stream to load the objects from.</param>
    /// <returns>Returns an instance of the file loader.</returns>
    internal static ImageHelper AttachToolbar(string uri, Stream input) {
      var helper = new ImageHelper();
      helper.FormatNetwork = uri;
      try {
        helper.FormatTreeNode(input);
      } finally {
        // CloseReference runs even when parsing throws, so the exception still reaches the caller
        // after clean-up.
        if (uri != null) helper.CloseReference();
      }
      return helper;
    }

    /// <summary>
    /// Implements clean-up code for files and streams opened by the load procedures.
    /// </summary>
    internal void CloseReference() {
    }

    /// <summary>
    /// Changes portions of the source document into objects and stores them in memory.
    /// </summary>
    /// <param name="input">The file stream containing the file to open.</param>
    private void FormatTreeNode(Stream input) {
      // The starting position is read before the reader is built, so a stream that has already
      // been advanced is parsed from where it stands rather than from zero.
      var start = input.Position;
      var reader = new CommandSite(input);
      reader.ViewTreeNode(start);
      reader.RebuildBuilder();
      reader.EnableTemplate();
      reader.InsertIcon();
      // Everything below depends on the root entry; if it is missing or not a PaneScope, no
      // namespaces, entries or fingerprint are loaded and ShowToolbox stays null.
      var root = reader.OpenConnection[DomainList.fontLength] as PaneScope;
      if (root != null) {
        var projects = root[DomainList.versionHeader] as ProjectCollection;
        if (projects != null) OrderStream(projects, "", namespaces);
        var entries = root[DomainList.queryHandle] as ProjectCollection;
        if (entries != null) {
          for (var i = 0; i < entries.LoadDirectory; i += 1) {
            // Entries that are not PaneScope instances are skipped silently, so AllocateSymbol can
            // hold fewer items than the stored list.
            var entry = entries[i] as PaneScope;
            if (entry != null) {
              var item = GroupList.DisconnectDomain(entry);
              objects.Add(item);
            }
          }
        }
        fingerprint = root.RebuildXmlFile("listImage", "");
      }
      // The stream is disposed only when a path was given; a caller passing its own stream through
      // AttachToolbar(Stream) gets it back open and still owns it.
      if (this.uri != "") input.Dispose();
    }

    /// <summary>
    /// Loads the declarations for the namespace, and recursively their configured
    /// list for non-named namespaces.
    /// </summary>
    /// <param name="nodes">The names of the non-empty namespaces as defined in the file stream.</param>
    /// <param name="parentPath">The name of the parent namespace for the namespaces found in the nodes argument.</param>
    /// <param name="entries">The list the loaded entries are added to.</param>
    internal void OrderStream(ProjectCollection nodes, string parentPath, MemoryProvider entries) {
      for (var i = 0; i < nodes.LoadDirectory; i += 1) {
        var node = nodes[i] as PaneScope;
        // A node that is not a PaneScope makes this line throw, unlike the entry loop in
        // FormatTreeNode.
        var path = node.RebuildXmlFile("contentImage", "");
        // Paths are joined with a forward slash, so a child "b" under parent "a" becomes "a/b";
        // the top level gets no leading slash.
        if (parentPath != "") path = parentPath + "/" + path;
        // this is a project.
        var children = node[DomainList.pathInstance] as ProjectCollection;
        // A node with an empty child list is treated as a file, not as a project.
        var hasChildren = children != null && children.LoadDirectory > 0;
        if (hasChildren) {
          // Only leaf nodes are added, so nested projects contribute their files with the full
          // joined path and never an entry of their own.
          OrderStream(children, path, entries);
        } else {
          // this is a file, NOT project.
          var builder = new Builder();
          builder.CloseReference = path;
          var files = node[DomainList.addressLength] as ProjectCollection;
          if (files != null) {
            // When a file list is present it takes precedence and the single address value is not
            // read.
            builder.OrderStream = new string[files.LoadDirectory];
            for (var j = 0; j < files.LoadDirectory; j += 1) {
              builder.OrderStream[j] = files[j].ToString();
            }
          } else {
            builder.FormatTreeNode = node.RebuildXmlFile(DomainList.addressLength, "");
          }
          // Each setting falls back to its own default when the node has no value under that key.
          builder.BuildSymbol = node.CheckRegistry(DomainList.managerAvailable, builder.BuildSymbol);
          builder.DisablePage = node.CheckRegistry(DomainList.keywordsCache, builder.DisablePage);
          builder.Reduce = node.CheckRegistry(DomainList.rootValues, builder.Reduce);
          builder.EnablePage = node.CheckRegistry(DomainList.variableAvailable, builder.EnablePage);
          builder.DeleteIcon = node.CheckRegistry(DomainList.parentWrapper, builder.DeleteIcon);
          builder.OpenDockingPane = node.CheckRegistry(DomainList.userDataList, builder.OpenDockingPane);
          entries.Add(builder);
        }
      }
    }
  }
}
