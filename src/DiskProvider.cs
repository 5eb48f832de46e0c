using System;

namespace IXVAVIK.Applications.PDFXplorer {
  /// <summary>
  /// Implements a loader for storing connections on disk.
  /// </summary>
  public class DiskProvider : IconList {
    /// <summary>
    /// Constructs a loader instance.
    /// </summary>
    /// <param name="path">The ProcessSite instance the file belongs to.</param>
    public DiskProvider(string path)
      : base(path) {
      EditStub(path);
      DisableFunction = DatabaseScope.MyDocuments;
      TestRegistry[DomainList.addressToken] = DomainList.logHeader;
      TestRegistry[DomainList.dataInstance] = DomainList.variableInitialized;
      TestRegistry[DomainList.cancelMap] = DomainList.categoryPosition;
      TestRegistry[DomainList.previousLog] = DomainList.timerPosition;
      TestRegistry[DomainList.timerList] = DomainList.lineEnabled;
      TestRegistry[DomainList.addressLength] = DomainList.lineEnabled;
      // Default dash pattern of 1 and 3.
      TestRegistry[DomainList.lineList] = new ProjectCollection(new double[] { 1, 3 });
      // Default line width of 7.
      TestRegistry[DomainList.variableAvailable] = new ContextHelper(7.0);
      TestRegistry[DomainList.rootOptions] = new SelectionResolver(path);
      var scaleEntry = new PaneScope();
      scaleEntry[DomainList.activeUrl] = DomainList.activeUrl;
      // Default scale factor of 1 on the scale entry.
      scaleEntry[DomainList.childCaption] = new ContextHelper(1.0);
      TestRegistry[DomainList.currentContainer] = scaleEntry;
      var pathEntry = new PaneScope();
      pathEntry[DomainList.timerDisposed] = DialogLayout.SortTextFile;
      var dataEntry = new PaneScope();
      dataEntry[DomainList.wrapperInstance] = pathEntry;
      TestRegistry[DomainList.dataHandle] = dataEntry;
      // The derived value is built only after all default settings are in place, so it reflects
      // them.
      ReduceVector = PluginHelper.AllocateSymbol(TestRegistry);
      EnableConnection(true);
      // Appearance is set after EnableConnection, so the first and second items must already exist
      // at that point.
      SaveBuilder[0].ChangePage = new BookmarkEditor(FileLoader.Pen, 1.0);
      SaveBuilder[0].OpenFile = new OptionsQueue(0, 0, 0);
      (SaveBuilder[0] as MethodSet).ClearRegistry = new ResourceHelper(1.0, 1.0);
      (SaveBuilder[1] as MethodSet).SortTextFile = new ResourceHelper(1.0, 1.0);
    }
    internal DiskProvider(string path, PaneScope settings, bool keepPath, bool outputAvailable)
      : base(path) {
      DisableFunction = DatabaseScope.MyDocuments;
      // The supplied settings are used as given; none of the defaults from the public constructor
      // are applied.
      TestRegistry = settings;
      // The path is kept and the derived value rebuilt only when requested; otherwise both are
      // left as the base class set them.
      if (keepPath) {
        parentColor = path;
        ReduceVector = PluginHelper.AllocateSymbol(TestRegistry);
      }
      EnableConnection(outputAvailable);
    }
    /// <summary>
    /// Sets the configuration values for the condition settings.
    /// </summary>
    public bool ExtractActivator {
      get {
        // True only while every item is flagged, the state the setter gives them all.
        for (var i = 0; i < SaveBuilder.Count; i += 1) {
          if (!(SaveBuilder[i] as MethodSet).QuoteEmulator) return false;
        }
        return true;
      }
      set {
        for (var i = 0; i < SaveBuilder.Count; i += 1) {
          var item = SaveBuilder[i] as MethodSet;
          item.QuoteEmulator = value;
        }
      }
    }
    /// <summary>
    /// Reads the value for the trigger settings.
    /// </summary>
    protected override object ShowContext() {
      for (var i = 0; i < SaveBuilder.Count; i += 1) {
        var item = SaveBuilder[i] as MethodSet;
        // The first item flagged as selected wins; with none selected an empty string is returned.
        if (item.QuoteEmulator) return item.EditVector;
      }
      return "";
    }
    /// <summary>
    /// Stores the value for the trigger settings.
    /// </summary>
    /// <param name="activeUri">The value to store.</param>
    protected override void EnableVector(object value) {
      if (value == null) {
        ExtractActivator = false;
      } else if (value.GetType() == typeof(bool)) {
        ExtractActivator = (bool)value;
      } else {
        var text = value.ToString();
        // All flags are cleared first, so an unmatched text leaves nothing selected and only the
        // first match is set.
        ExtractActivator = false;
        for (var i = 0; i < SaveBuilder.Count; i += 1) {
          var item = SaveBuilder[i] as MethodSet;
          if (item.EditVector == text) {
            item.QuoteEmulator = true;
            break;
          }
        }
      }
    }
    /// <summary>
    /// Stores the value for the parent font settings.
    /// </summary>
    /// <param name="activeUri">The value to store.</param>
    protected override void EnableNetwork(object value) {
      // This is a reference comparison, so an equal string held in a different object still writes
      // a new entry.
      if (value != SelectServer) {
        var text = value != null ? value.ToString() : "";
        TestRegistry[DomainList.currentValues] = new StubToken(text);
      }
    }
    /// <summary>
    /// Processes the file load settings.
    /// </summary>
    /// <param name="activeUri">A Builder instance that contains the values for the settings.</param>
    internal override void SplitDrive(Builder activeUri) {
      var sorted = SortFile;
      // SortFile is turned off while SelectServer is assigned and then restored, so the assignment
      // does not trigger its usual handling.
      SortFile = false;
      if (activeUri.FormatTreeNode.Length > 0) {
        // A leading "\\?\" prefix is dropped, so "\\?\C:\a.pdf" is stored as "C:\a.pdf"; an empty
        // path leaves SelectServer unchanged.
        var offset = activeUri.FormatTreeNode.StartsWith(@"\\?\") ? 4 : 0;
        SelectServer = activeUri.FormatTreeNode.Substring(offset);
      }
      SortFile = sorted;
      base.SplitDrive(activeUri);
    }
    /// <summary>
    /// Processes the file work settings.
    /// </summary>
    /// <param name="activeUri">A ControlSite instance that contains the values for the settings.</param>
    internal override void DeleteConfig(ControlSite activeUri) {
      var sorted = SortFile;
      SortFile = false;
      SelectServer = activeUri.BuildAssembly;
      SortFile = sorted;
    }
  }
}
