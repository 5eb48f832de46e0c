using System;
using System.ComponentModel;

namespace IXVAVIK.Applications.PDFXplorer {
  /// <summary>
  /// Base with no-op defaults; OrderStream returns a fixed value unless a subclass overrides it.
  /// </summary>
  internal class DialogOptions {

    public DialogOptions() {
    }

    internal virtual int OrderStream(ref double activeUri,
      ref double firstNames) {
      return LineTableEditorAttribute.AllocateDockingPane(110902);
    }

    internal virtual void FormatTreeNode(int activeUri) {
    }
  }

  /// <summary>
  /// A point with float coordinates and an int tag that defaults to 0; it is built only through its
  /// private constructors.
  /// </summary>
  internal class LineList {

    internal int sessionToken;

    internal float activeUri;

    internal float firstNames;

    private LineList() {
    }

    private LineList(float activeUri, float firstNames, int sessionToken = 0) {
      this.activeUri = activeUri;
      this.firstNames = firstNames;
      this.sessionToken = sessionToken;
    }
  }

  /// <summary>
  /// Records each drawing call as a BitmapList entry appended to a singly linked chain;
  /// generatorMap holds the head and activeFilter the tail.
  /// </summary>
  internal class OutlineOptions : FormCollection {

    internal OutlineOptions(BitmapList activeUri) {
      // A null start entry is replaced by a new one, so the chain always has a head to append to.
      generatorMap = activeUri ?? new BitmapList((ConnectionCollection)LineTableEditorAttribute.AllocateDockingPane(111174));

      // Head and tail start as the same entry, so the first append links straight off the head.
      activeFilter = generatorMap;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal override void DeleteIcon(DialogService activeUri) {
      var firstNames = new BitmapList((ConnectionCollection)LineTableEditorAttribute.AllocateDockingPane(110906)) { outputAvailable =
          activeUri.TogglePackage, categoryAvailable = new MenuItemCollection(activeUri.UncheckOptions ), lastSyncObject = activeUri.EditMethod, userDataSet = activeUri.ViewContext,
        parentColor = activeUri.InsertIcon, urlAvailable =
          activeUri.UnregisterActivity, addressHandle = activeUri.TestPciture, namesAvailable =
        activeUri.EditStub };
      // Append order matters: link the new entry from the tail, then move the tail onto it;
      // reversed, the entry would only link to itself.
      activeFilter.valuesEnabled = firstNames;
      activeFilter = firstNames;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal override void OpenDockingPane(DialogService activeUri) {
      var firstNames = new BitmapList((ConnectionCollection)LineTableEditorAttribute.AllocateDockingPane(110910)) { outputAvailable =
          activeUri.TogglePackage, categoryAvailable = new MenuItemCollection(activeUri.UncheckOptions ), lastSyncObject = activeUri.EditMethod, userDataSet = activeUri.ViewContext,
        parentColor = activeUri.InsertIcon, urlAvailable =
          activeUri.UnregisterActivity, addressHandle = activeUri.TestPciture, namesAvailable =
        activeUri.EditStub };
      activeFilter.valuesEnabled = firstNames;
      activeFilter = firstNames;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal override void CopyIcon(DialogService activeUri) {
      var firstNames = new BitmapList((ConnectionCollection)LineTableEditorAttribute.AllocateDockingPane(110914)) { categoryAvailable = new MenuItemCollection(activeUri.UncheckOptions ),
        addressHandle = activeUri.TestPciture };
      activeFilter.valuesEnabled = firstNames;
      activeFilter = firstNames;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal override void InsertActivator(StreamService activeUri,
      DialogService firstNames,
      bool sessionToken) {
      var outputAvailable = new BitmapList((ConnectionCollection)LineTableEditorAttribute.AllocateDockingPane(110918));
      activeUri.SelectServer(ref outputAvailable.messageID,
        ref outputAvailable.generatorMap,
        ref outputAvailable.activeFilter,
        ref outputAvailable.nodeToken);
      // The grow amount is EditMenuItem divided by a fixed factor; the first corner moves down and
      // the second up by it, so the box widens on every side.
      var categoryAvailable = firstNames.EditMenuItem /
        LineTableEditorAttribute.BuildAssembly(110922);
      outputAvailable.messageID -= categoryAvailable;
      outputAvailable.generatorMap -= categoryAvailable;
      outputAvailable.activeFilter += categoryAvailable;
      outputAvailable.nodeToken += categoryAvailable;
      firstNames.UncheckOptions.SplitDrive(outputAvailable.messageID,
        outputAvailable.generatorMap,
        out var lastSyncObject,
        out var sessionToken1);
      firstNames.UncheckOptions.SplitDrive(outputAvailable.activeFilter,
        outputAvailable.nodeToken,
        out var userDataSet,
        out var parentColor);
      // Min and max are taken again after mapping because a transform that flips or rotates can
      // swap the corners.
      outputAvailable.messageID = Math.Min(lastSyncObject, userDataSet);
      outputAvailable.generatorMap = Math.Min(sessionToken1, parentColor);
      outputAvailable.activeFilter = Math.Max(lastSyncObject, userDataSet);
      outputAvailable.nodeToken = Math.Max(sessionToken1, parentColor);
      outputAvailable.outputAvailable =
        activeUri.ReduceMenuItem();
      outputAvailable.categoryAvailable = new MenuItemCollection(firstNames.UncheckOptions );
      // The bit is set only on request; otherwise fontCollection keeps the value from the
      // constructor.
      if (sessionToken) {
        outputAvailable.fontCollection = (uint)LineTableEditorAttribute.AllocateDockingPane(110930);
      }

      outputAvailable.lastSyncObject = firstNames.EditMethod;
      outputAvailable.userDataSet = firstNames.ViewContext;
      outputAvailable.parentColor = firstNames.InsertIcon;
      outputAvailable.urlAvailable =
        firstNames.UnregisterActivity;
      // A new PackageEditor is made per entry so entries never share one mutable child.
      outputAvailable.childContainer = new PackageEditor();
      outputAvailable.childContainer.firstNames = firstNames.ViewTreeNode;
      outputAvailable.childContainer.sessionToken = firstNames.ExitPciture;
      outputAvailable.childContainer.outputAvailable = firstNames.EditMenuItem;
      outputAvailable.childContainer.categoryAvailable = firstNames.SplitIcon;
      outputAvailable.childContainer.parentColor = LineTableEditorAttribute.AllocateDockingPane(110934);
      outputAvailable.childContainer.urlAvailable = LineTableEditorAttribute.AllocateDockingPane(110938);
      outputAvailable.childContainer.childContainer = LineTableEditorAttribute.AllocateDockingPane(110942)
         != 0;
      outputAvailable.childContainer.addressHandle = firstNames.CopyCondition;
      outputAvailable.childContainer.namesAvailable = firstNames.EditComponent;
      outputAvailable.childContainer.fontCollection = LineTableEditorAttribute.AllocateDockingPane(110946)
         != 0;
      outputAvailable.childContainer.messageID = LineTableEditorAttribute.AllocateDockingPane(110950);
      outputAvailable.childContainer.generatorMap = LineTableEditorAttribute.BuildAssembly(110954);
      outputAvailable.addressHandle = firstNames.TestPciture;
      outputAvailable.namesAvailable = firstNames.EditStub;
      activeFilter.valuesEnabled = outputAvailable;
      activeFilter = outputAvailable;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal override void ShowContext(StreamService activeUri,
      DialogService firstNames,
      AssemblyLayout sessionToken,
      bool outputAvailable) {
      var categoryAvailable = new BitmapList((ConnectionCollection)LineTableEditorAttribute.AllocateDockingPane(110962));
      activeUri.SelectServer(ref categoryAvailable.messageID,
        ref categoryAvailable.generatorMap,
        ref categoryAvailable.activeFilter,
        ref categoryAvailable.nodeToken);
      firstNames.UncheckOptions.SplitDrive(categoryAvailable.messageID,
        categoryAvailable.generatorMap,
        out var lastSyncObject,
        out var sessionToken1);
      firstNames.UncheckOptions.SplitDrive(categoryAvailable.activeFilter,
        categoryAvailable.nodeToken,
        out var userDataSet,
        out var parentColor);
      categoryAvailable.messageID = Math.Min(lastSyncObject, userDataSet);
      categoryAvailable.generatorMap = Math.Min(sessionToken1, parentColor);
      categoryAvailable.activeFilter = Math.Max(lastSyncObject, userDataSet);
      categoryAvailable.nodeToken = Math.Max(sessionToken1, parentColor);
      categoryAvailable.outputAvailable =
        activeUri.ReduceMenuItem();
      categoryAvailable.categoryAvailable = new MenuItemCollection(firstNames.UncheckOptions );
      categoryAvailable.lastSyncObject = firstNames.EnableTemplate;
      categoryAvailable.userDataSet = firstNames.UncheckTextFile;
      categoryAvailable.parentColor = firstNames.ResolveMethod;
      categoryAvailable.urlAvailable =
        firstNames.SaveDevice;
      categoryAvailable.addressHandle = firstNames.TestPciture;
      categoryAvailable.namesAvailable = firstNames.EditStub;

      // fontCollection is assigned before the conditional additions, so the flags build on a known
      // base and not on the constructor default.
      categoryAvailable.fontCollection = (uint)LineTableEditorAttribute.AllocateDockingPane(110966);
      if (outputAvailable) {
        categoryAvailable.fontCollection += (uint)LineTableEditorAttribute.AllocateDockingPane(110970);
      }

      // The extra flag is added only for one AssemblyLayout value; any other value leaves the flag
      // out.
      if ((int)sessionToken == LineTableEditorAttribute.AllocateDockingPane(110974)) {
        categoryAvailable.fontCollection += (uint)LineTableEditorAttribute.AllocateDockingPane(110978);
      }

      activeFilter.valuesEnabled = categoryAvailable;
      activeFilter = categoryAvailable;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal override void EnableVector(StreamService activeUri,
      DialogService firstNames,
      AssemblyLayout sessionToken,
      bool outputAvailable) {
      firstNames.RebuildDeployment = firstNames.RebuildDeployment + LineTableEditorAttribute
                 .AllocateDockingPane(110982);
      var categoryAvailable = new BitmapList((ConnectionCollection)LineTableEditorAttribute.AllocateDockingPane(110986));
      categoryAvailable.outputAvailable = activeUri.ReduceMenuItem();
      categoryAvailable.categoryAvailable = new MenuItemCollection(firstNames.UncheckOptions );
      categoryAvailable.lastSyncObject = firstNames.EnableTemplate;
      categoryAvailable.userDataSet = firstNames.UncheckTextFile;
      categoryAvailable.parentColor = firstNames.ResolveMethod;
      categoryAvailable.addressHandle = firstNames.TestPciture;
      categoryAvailable.namesAvailable = firstNames.EditStub;
      categoryAvailable.fontCollection = (uint)LineTableEditorAttribute.AllocateDockingPane(110990);

      if ((int)sessionToken == LineTableEditorAttribute.AllocateDockingPane(110994)) {
        categoryAvailable.fontCollection += (uint)LineTableEditorAttribute.AllocateDockingPane(110998);
      }

      if (outputAvailable) {
        categoryAvailable.fontCollection += (uint)LineTableEditorAttribute.AllocateDockingPane(111002);
        // Only the bits kept by the mask are shifted into fontCollection; higher bits of
        // LoadDirectory never reach the flags.
        var lastSyncObject = (uint)(firstNames.LoadDirectory &
                      LineTableEditorAttribute.AllocateDockingPane(111006));
        categoryAvailable.fontCollection += lastSyncObject << LineTableEditorAttribute.AllocateDockingPane(111010);
      }

      activeFilter.valuesEnabled = categoryAvailable;
      activeFilter = categoryAvailable;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal override void EnableNetwork(StreamService activeUri, DialogService firstNames) {
      firstNames.RebuildDeployment = firstNames.RebuildDeployment + LineTableEditorAttribute
                 .AllocateDockingPane(111014);
      var categoryAvailable = new BitmapList((ConnectionCollection)LineTableEditorAttribute.AllocateDockingPane(111018));
      categoryAvailable.outputAvailable = activeUri.ReduceMenuItem();
      categoryAvailable.categoryAvailable = new MenuItemCollection(firstNames.UncheckOptions );
      categoryAvailable.lastSyncObject = firstNames.EditMethod;
      categoryAvailable.userDataSet = firstNames.ViewContext;
      categoryAvailable.parentColor = firstNames.InsertIcon;
      categoryAvailable.childContainer = new PackageEditor();
      categoryAvailable.childContainer.firstNames = firstNames.ViewTreeNode;
      categoryAvailable.childContainer.sessionToken = firstNames.ExitPciture;
      categoryAvailable.childContainer.outputAvailable = firstNames.EditMenuItem;
      categoryAvailable.childContainer.categoryAvailable = firstNames.SplitIcon;
      categoryAvailable.childContainer.parentColor = LineTableEditorAttribute.AllocateDockingPane(111022);
      categoryAvailable.childContainer.urlAvailable = LineTableEditorAttribute.AllocateDockingPane(111026);
      categoryAvailable.childContainer.childContainer = LineTableEditorAttribute.AllocateDockingPane(111030)
         != 0;
      categoryAvailable.childContainer.addressHandle = firstNames.CopyCondition;
      categoryAvailable.childContainer.namesAvailable = firstNames.EditComponent;
      categoryAvailable.childContainer.fontCollection = LineTableEditorAttribute.AllocateDockingPane(111034)
         != 0;
      categoryAvailable.childContainer.messageID = LineTableEditorAttribute.AllocateDockingPane(111038);
      categoryAvailable.childContainer.generatorMap = LineTableEditorAttribute.BuildAssembly(111042);
      categoryAvailable.addressHandle = firstNames.TestPciture;
      categoryAvailable.namesAvailable = firstNames.EditStub;

      activeFilter.valuesEnabled = categoryAvailable;
      activeFilter = categoryAvailable;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal override void SplitDrive(MethodLayout activeUri,
      DialogService firstNames,
      bool sessionToken,
      bool outputAvailable) {
      var categoryAvailable = new BitmapList((ConnectionCollection)LineTableEditorAttribute.AllocateDockingPane(111050));
      categoryAvailable.outputAvailable = activeUri;
      categoryAvailable.categoryAvailable = new MenuItemCollection(firstNames.UncheckOptions );
      categoryAvailable.parentColor = outputAvailable
        ? firstNames.InsertIcon
        : firstNames.ResolveMethod;
      categoryAvailable.addressHandle = firstNames.TestPciture;
      categoryAvailable.namesAvailable = firstNames.EditStub;
      if (sessionToken) {
        categoryAvailable.fontCollection += (uint)LineTableEditorAttribute.AllocateDockingPane(111054);
      }

      activeFilter.valuesEnabled = categoryAvailable;
      activeFilter = categoryAvailable;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal override void DeleteConfig(ImageQueue activeUri, DialogService firstNames) {
      var categoryAvailable = new BitmapList((ConnectionCollection)LineTableEditorAttribute.AllocateDockingPane(111058));
      categoryAvailable.outputAvailable = activeUri;
      categoryAvailable.categoryAvailable = new MenuItemCollection(firstNames.UncheckOptions );
      categoryAvailable.parentColor = firstNames.ResolveMethod;
      categoryAvailable.addressHandle = firstNames.TestPciture;
      categoryAvailable.namesAvailable = firstNames.EditStub;

      // Bitwise OR is used here, so setting the flag again does not change it.
      categoryAvailable.fontCollection = categoryAvailable.fontCollection | (uint)LineTableEditorAttribute
                .AllocateDockingPane(111062);
      activeFilter.valuesEnabled = categoryAvailable;
      activeFilter = categoryAvailable;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal override void ExitMemory(ImageQueue activeUri, DialogService firstNames) {
      var categoryAvailable = new BitmapList((ConnectionCollection)LineTableEditorAttribute.AllocateDockingPane(111066));

      categoryAvailable.outputAvailable = activeUri;
      categoryAvailable.categoryAvailable = new MenuItemCollection(firstNames.UncheckOptions );
      categoryAvailable.lastSyncObject = firstNames.EnableTemplate;
      categoryAvailable.userDataSet = firstNames.UncheckTextFile;
      categoryAvailable.parentColor = firstNames.ResolveMethod;
      categoryAvailable.urlAvailable = firstNames.SaveDevice;
      categoryAvailable.addressHandle = firstNames.TestPciture;
      categoryAvailable.namesAvailable = firstNames.EditStub;

      activeFilter.valuesEnabled = categoryAvailable;
      activeFilter = categoryAvailable;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal override void FreeOutline(DeploymentContext activeUri, DialogService firstNames) {
      var categoryAvailable = new BitmapList((ConnectionCollection)LineTableEditorAttribute.AllocateDockingPane(111070));
      categoryAvailable.outputAvailable = activeUri;
      categoryAvailable.categoryAvailable = new MenuItemCollection(firstNames.UncheckOptions );
      categoryAvailable.namesAvailable = firstNames.EditStub;

      activeFilter.valuesEnabled = categoryAvailable;
      activeFilter = categoryAvailable;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal override void RebuildBuilder(DeploymentContext activeUri) {
      var firstNames = new BitmapList((ConnectionCollection)LineTableEditorAttribute.AllocateDockingPane(111074));

      firstNames.outputAvailable = activeUri;
      firstNames.categoryAvailable = new MenuItemCollection();
      activeFilter.valuesEnabled = firstNames;
      activeFilter = firstNames;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal override void ResolveSelection(StreamService activeUri,
      DialogService firstNames,
      MenuItemCollection sessionToken,
      bool outputAvailable) {
      var categoryAvailable = new BitmapList((ConnectionCollection)LineTableEditorAttribute.AllocateDockingPane(111078));

      var urlAvailable = new object[LineTableEditorAttribute.AllocateDockingPane(111082)];
      urlAvailable[LineTableEditorAttribute.AllocateDockingPane(111086)] = activeUri.ReduceMenuItem();
      urlAvailable[LineTableEditorAttribute.AllocateDockingPane(111090)] = outputAvailable
        ? firstNames.UnregisterActivity
        : firstNames.SaveDevice;
      categoryAvailable.outputAvailable = urlAvailable;
      categoryAvailable.categoryAvailable = new MenuItemCollection(firstNames.UncheckOptions );
      categoryAvailable.fontCollection = (uint)(outputAvailable
        ? LineTableEditorAttribute.AllocateDockingPane(111098)
        : LineTableEditorAttribute.AllocateDockingPane(111094));
      categoryAvailable.childContainer = new PackageEditor();
      categoryAvailable.childContainer.outputAvailable = firstNames.EditMenuItem;
      categoryAvailable.childContainer.categoryAvailable = firstNames.SplitIcon;
      categoryAvailable.parentColor = outputAvailable
        ? firstNames.InsertIcon
        : firstNames.ResolveMethod;
      categoryAvailable.namesAvailable = firstNames.EditStub;

      activeFilter.valuesEnabled = categoryAvailable;
      activeFilter = categoryAvailable;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal override void ExtractActivator(double[] activeUri, DialogService firstNames) {
      // Nothing is recorded when EditStub is null, so the chain gets no entry for this call.
      if (firstNames.EditStub != null) {
        var categoryAvailable = new BitmapList((ConnectionCollection)LineTableEditorAttribute.AllocateDockingPane(111102));

        var urlAvailable = new object[LineTableEditorAttribute.AllocateDockingPane(111106)];
        urlAvailable[LineTableEditorAttribute.AllocateDockingPane(111110)] = firstNames.EditStub;
        urlAvailable[LineTableEditorAttribute.AllocateDockingPane(111114)] = activeUri;
        categoryAvailable.outputAvailable = urlAvailable;
        categoryAvailable.namesAvailable = firstNames.EditStub;
        categoryAvailable.categoryAvailable = new MenuItemCollection(firstNames.UncheckOptions );

        activeFilter.valuesEnabled = categoryAvailable;
        activeFilter = categoryAvailable;
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal override void CloseXmlFile(DialogService activeUri) {
      if (activeUri.EditStub != null) {
        var firstNames = new BitmapList((ConnectionCollection)LineTableEditorAttribute.AllocateDockingPane(111118));
        firstNames.outputAvailable = activeUri.EditStub;
        firstNames.namesAvailable = activeUri.EditStub;
        firstNames.categoryAvailable = new MenuItemCollection(activeUri.UncheckOptions );

        activeFilter.valuesEnabled = firstNames;
        activeFilter = firstNames;
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal override void FreeSolution(DialogService activeUri) {
      var firstNames = new BitmapList((ConnectionCollection)LineTableEditorAttribute.AllocateDockingPane(111122));
      firstNames.outputAvailable = activeUri.EditStub;
      firstNames.namesAvailable = activeUri.EditStub;
      firstNames.categoryAvailable = new MenuItemCollection(activeUri.UncheckOptions );
      activeFilter.valuesEnabled = firstNames;
      activeFilter = firstNames;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal override void TestRegistry(double[] activeUri,
      double[] firstNames,
      DialogService sessionToken,
      EditorSite outputAvailable) {
      var categoryAvailable = new BitmapList((ConnectionCollection)LineTableEditorAttribute.AllocateDockingPane(111126));

      var urlAvailable = new object[LineTableEditorAttribute.AllocateDockingPane(111130)];
      urlAvailable[LineTableEditorAttribute.AllocateDockingPane(111134)] = outputAvailable;
      urlAvailable[LineTableEditorAttribute.AllocateDockingPane(111138)] = firstNames;
      urlAvailable[LineTableEditorAttribute.AllocateDockingPane(111142)] = activeUri;
      categoryAvailable.outputAvailable = urlAvailable;
      categoryAvailable.categoryAvailable = new MenuItemCollection(sessionToken.UncheckOptions );
      categoryAvailable.parentColor = sessionToken.ResolveMethod;
      categoryAvailable.addressHandle = sessionToken.TestPciture;
      categoryAvailable.namesAvailable = sessionToken.EditStub;

      activeFilter.valuesEnabled = categoryAvailable;
      activeFilter = categoryAvailable;

      // This happens after the append, so the values stored in the entry are the ones from before
      // the reset.
      sessionToken.ResolveMethod = LineTableEditorAttribute.BuildAssembly(111146);
      sessionToken.InsertIcon = LineTableEditorAttribute.BuildAssembly(111154);
      sessionToken.TestPciture = (GARSALIX.Components.PDF4NET.Graphics.PDFBlendMode)LineTableEditorAttribute
                 .AllocateDockingPane(111162);
      sessionToken.EditStub = null;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal override void ReduceVector(DialogService activeUri, EditorSite firstNames) {
      var categoryAvailable = new BitmapList((ConnectionCollection)LineTableEditorAttribute.AllocateDockingPane(111166));
      categoryAvailable.outputAvailable = firstNames;
      categoryAvailable.categoryAvailable = new MenuItemCollection();
      categoryAvailable.parentColor = activeUri.ResolveMethod;
      categoryAvailable.addressHandle = activeUri.TestPciture;
      categoryAvailable.namesAvailable = activeUri.EditStub;

      activeFilter.valuesEnabled = categoryAvailable;
      activeFilter = categoryAvailable;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal override void SaveBuilder() {
      var activeUri = new BitmapList((ConnectionCollection)LineTableEditorAttribute.AllocateDockingPane(111170));
      activeFilter.valuesEnabled = activeUri;
      activeFilter = activeUri;
    }
  }
}
