/*
 * Turns each call that OutlineOptions receives into a BitmapList record and appends it to a chain,
 * next to two classes of default hooks. The head of the chain is kept in generatorMap and the tail
 * in activeFilter. Each override builds a new record from its arguments and the DialogService
 * state, links it after the tail and makes it the new tail. A record takes either the EditMethod,
 * ViewContext, InsertIcon and UnregisterActivity group of state fields or the EnableTemplate,
 * UncheckTextFile, ResolveMethod and SaveDevice group. TestRegistry also resets part of the state
 * after recording, which changes what later calls capture.
 */
using System;
using System.ComponentModel;

namespace IXVAVIK.Applications.PDFXplorer {
  internal class DialogOptions {

    public DialogOptions() {
    }

    /// <summary>
    /// The default ignores both ref arguments, leaves them unchanged and returns a looked-up value.
    /// </summary>
    internal virtual int OrderStream(ref double activeUri,
      ref double firstNames) {
      return LineTableEditorAttribute.AllocateDockingPane(110902);
    }

    /// <summary>
    /// The default does nothing with the value.
    /// </summary>
    internal virtual void FormatTreeNode(int activeUri) {
    }
  }

  /// <summary>
  /// Holds two float coordinates and an int tag; both constructors are private, so instances can
  /// only be created by code inside LineList.
  /// </summary>
  internal class LineList {

    internal int sessionToken;

    internal float activeUri;

    internal float firstNames;

    private LineList() {
    }

    /// <summary>
    /// The tag is 0 when the caller omits it.
    /// </summary>
    private LineList(float x, float y, int tag = 0) {
      this.activeUri = x;
      this.firstNames = y;
      this.sessionToken = tag;
    }
  }

  internal class OutlineOptions : FormCollection {

    /// <summary>
    /// When start is null, a fresh record with a looked-up kind becomes the head. Either way head
    /// and tail begin as the same record, so the first append links directly after it.
    /// </summary>
    internal OutlineOptions(BitmapList start) {
      generatorMap = start ?? new BitmapList((ConnectionCollection)LineTableEditorAttribute.AllocateDockingPane(111174));

      activeFilter = generatorMap;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal override void DeleteIcon(DialogService state) {
      // Captures TogglePackage as payload, the first state group, the blend mode and EditStub; the
      // box and the packed value keep their constructor defaults.
      var entry = new BitmapList((ConnectionCollection)LineTableEditorAttribute.AllocateDockingPane(110906)) { outputAvailable =
          state.TogglePackage, categoryAvailable = new MenuItemCollection(state.UncheckOptions ), lastSyncObject = state.EditMethod, userDataSet = state.ViewContext,
        parentColor = state.InsertIcon, urlAvailable =
          state.UnregisterActivity, addressHandle = state.TestPciture, namesAvailable =
        state.EditStub };
      // The tail is linked before it moves. If these two lines were swapped, the new record would
      // link to itself and the old tail would never reach it.
      activeFilter.valuesEnabled = entry;
      activeFilter = entry;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal override void OpenDockingPane(DialogService activeUri) {
      // Captures the same fields as DeleteIcon; only the looked-up kind passed to the constructor
      // differs.
      var entry = new BitmapList((ConnectionCollection)LineTableEditorAttribute.AllocateDockingPane(110910)) { outputAvailable =
          activeUri.TogglePackage, categoryAvailable = new MenuItemCollection(activeUri.UncheckOptions ), lastSyncObject = activeUri.EditMethod, userDataSet = activeUri.ViewContext,
        parentColor = activeUri.InsertIcon, urlAvailable =
          activeUri.UnregisterActivity, addressHandle = activeUri.TestPciture, namesAvailable =
        activeUri.EditStub };
      activeFilter.valuesEnabled = entry;
      activeFilter = entry;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal override void CopyIcon(DialogService state) {
      // Records only a MenuItemCollection built from UncheckOptions and the blend mode.
      var entry = new BitmapList((ConnectionCollection)LineTableEditorAttribute.AllocateDockingPane(110914)) { categoryAvailable = new MenuItemCollection(state.UncheckOptions ),
        addressHandle = state.TestPciture };
      activeFilter.valuesEnabled = entry;
      activeFilter = entry;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal override void InsertActivator(StreamService source,
      DialogService state,
      bool flag) {
      // SelectServer fills the four box doubles from source, overwriting the constructor defaults.
      var entry = new BitmapList((ConnectionCollection)LineTableEditorAttribute.AllocateDockingPane(110918));
      source.SelectServer(ref entry.messageID,
        ref entry.generatorMap,
        ref entry.activeFilter,
        ref entry.nodeToken);
      // grow is EditMenuItem divided by a looked-up divisor. The first two coordinates drop by
      // grow and the last two rise by it, widening the box on every side when the first pair are
      // the minimums. For example, grow = 1 turns 0,0 to 10,10 into -1,-1 to 11,11.
      var grow = state.EditMenuItem /
        LineTableEditorAttribute.BuildAssembly(110922);
      entry.messageID -= grow;
      entry.generatorMap -= grow;
      entry.activeFilter += grow;
      entry.nodeToken += grow;
      // Each corner is mapped through UncheckOptions.SplitDrive separately, and the mapped corners
      // need not stay ordered, so Min and Max below rebuild a proper box. If the corners map to
      // (5, 20) and (15, 8), the record stores 5, 8 to 15, 20.
      state.UncheckOptions.SplitDrive(entry.messageID,
        entry.generatorMap,
        out var x,
        out var y);
      state.UncheckOptions.SplitDrive(entry.activeFilter,
        entry.nodeToken,
        out var x2,
        out var y2);
      entry.messageID = Math.Min(x, x2);
      entry.generatorMap = Math.Min(y, y2);
      entry.activeFilter = Math.Max(x, x2);
      entry.nodeToken = Math.Max(y, y2);
      entry.outputAvailable =
        source.ReduceMenuItem();
      entry.categoryAvailable = new MenuItemCollection(state.UncheckOptions );
      // Without flag, fontCollection keeps its constructor default; with flag it is replaced by
      // another value rather than combined with it.
      if (flag) {
        entry.fontCollection = (uint)LineTableEditorAttribute.AllocateDockingPane(110930);
      }

      entry.lastSyncObject = state.EditMethod;
      entry.userDataSet = state.ViewContext;
      entry.parentColor = state.InsertIcon;
      entry.urlAvailable =
        state.UnregisterActivity;
      // The nested PackageEditor captures a second set of state values and several looked-up
      // constants, two of which become bools by comparison with zero.
      entry.childContainer = new PackageEditor();
      entry.childContainer.firstNames = state.ViewTreeNode;
      entry.childContainer.sessionToken = state.ExitPciture;
      entry.childContainer.outputAvailable = state.EditMenuItem;
      entry.childContainer.categoryAvailable = state.SplitIcon;
      entry.childContainer.parentColor = LineTableEditorAttribute.AllocateDockingPane(110934);
      entry.childContainer.urlAvailable = LineTableEditorAttribute.AllocateDockingPane(110938);
      entry.childContainer.childContainer = LineTableEditorAttribute.AllocateDockingPane(110942)
         != 0;
      entry.childContainer.addressHandle = state.CopyCondition;
      entry.childContainer.namesAvailable = state.EditComponent;
      entry.childContainer.fontCollection = LineTableEditorAttribute.AllocateDockingPane(110946)
         != 0;
      entry.childContainer.messageID = LineTableEditorAttribute.AllocateDockingPane(110950);
      entry.childContainer.generatorMap = LineTableEditorAttribute.BuildAssembly(110954);
      entry.addressHandle = state.TestPciture;
      entry.namesAvailable = state.EditStub;
      activeFilter.valuesEnabled = entry;
      activeFilter = entry;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal override void ShowContext(StreamService source,
      DialogService state,
      AssemblyLayout info,
      bool clip) {
      // Builds the same mapped box as InsertActivator but without widening it, and takes the
      // EnableTemplate group of state fields.
      var entry = new BitmapList((ConnectionCollection)LineTableEditorAttribute.AllocateDockingPane(110962));
      source.SelectServer(ref entry.messageID,
        ref entry.generatorMap,
        ref entry.activeFilter,
        ref entry.nodeToken);
      state.UncheckOptions.SplitDrive(entry.messageID,
        entry.generatorMap,
        out var x,
        out var y);
      state.UncheckOptions.SplitDrive(entry.activeFilter,
        entry.nodeToken,
        out var x2,
        out var y2);
      entry.messageID = Math.Min(x, x2);
      entry.generatorMap = Math.Min(y, y2);
      entry.activeFilter = Math.Max(x, x2);
      entry.nodeToken = Math.Max(y, y2);
      entry.outputAvailable =
        source.ReduceMenuItem();
      entry.categoryAvailable = new MenuItemCollection(state.UncheckOptions );
      entry.lastSyncObject = state.EnableTemplate;
      entry.userDataSet = state.UncheckTextFile;
      entry.parentColor = state.ResolveMethod;
      entry.urlAvailable =
        state.SaveDevice;
      entry.addressHandle = state.TestPciture;
      entry.namesAvailable = state.EditStub;

      // fontCollection is built by addition: a base value, plus one amount when clip is set and
      // another when info equals a looked-up layout. Both amounts can apply together.
      entry.fontCollection = (uint)LineTableEditorAttribute.AllocateDockingPane(110966);
      if (clip) {
        entry.fontCollection += (uint)LineTableEditorAttribute.AllocateDockingPane(110970);
      }

      if ((int)info == LineTableEditorAttribute.AllocateDockingPane(110974)) {
        entry.fontCollection += (uint)LineTableEditorAttribute.AllocateDockingPane(110978);
      }

      activeFilter.valuesEnabled = entry;
      activeFilter = entry;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal override void EnableVector(StreamService activeUri,
      DialogService firstNames,
      AssemblyLayout sessionToken,
      bool outputAvailable) {
      // Raises the caller's RebuildDeployment before recording, so every call changes the state as
      // well as appending a record.
      firstNames.RebuildDeployment = firstNames.RebuildDeployment + LineTableEditorAttribute
                 .AllocateDockingPane(110982);
      var entry = new BitmapList((ConnectionCollection)LineTableEditorAttribute.AllocateDockingPane(110986));
      entry.outputAvailable = activeUri.ReduceMenuItem();
      entry.categoryAvailable = new MenuItemCollection(firstNames.UncheckOptions );
      entry.lastSyncObject = firstNames.EnableTemplate;
      entry.userDataSet = firstNames.UncheckTextFile;
      entry.parentColor = firstNames.ResolveMethod;
      entry.addressHandle = firstNames.TestPciture;
      entry.namesAvailable = firstNames.EditStub;
      entry.fontCollection = (uint)LineTableEditorAttribute.AllocateDockingPane(110990);

      if ((int)sessionToken == LineTableEditorAttribute.AllocateDockingPane(110994)) {
        entry.fontCollection += (uint)LineTableEditorAttribute.AllocateDockingPane(110998);
      }

      // Masks LoadDirectory, shifts the kept bits left by a looked-up count and adds the result,
      // packing part of LoadDirectory into fontCollection.
      if (outputAvailable) {
        entry.fontCollection += (uint)LineTableEditorAttribute.AllocateDockingPane(111002);
        var bits = (uint)(firstNames.LoadDirectory &
                      LineTableEditorAttribute.AllocateDockingPane(111006));
        entry.fontCollection += bits << LineTableEditorAttribute.AllocateDockingPane(111010);
      }

      activeFilter.valuesEnabled = entry;
      activeFilter = entry;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal override void EnableNetwork(StreamService activeUri, DialogService firstNames) {
      // Also raises RebuildDeployment, then records the first state group and a PackageEditor as
      // InsertActivator does, but with no box and no UnregisterActivity.
      firstNames.RebuildDeployment = firstNames.RebuildDeployment + LineTableEditorAttribute
                 .AllocateDockingPane(111014);
      var entry = new BitmapList((ConnectionCollection)LineTableEditorAttribute.AllocateDockingPane(111018));
      entry.outputAvailable = activeUri.ReduceMenuItem();
      entry.categoryAvailable = new MenuItemCollection(firstNames.UncheckOptions );
      entry.lastSyncObject = firstNames.EditMethod;
      entry.userDataSet = firstNames.ViewContext;
      entry.parentColor = firstNames.InsertIcon;
      entry.childContainer = new PackageEditor();
      entry.childContainer.firstNames = firstNames.ViewTreeNode;
      entry.childContainer.sessionToken = firstNames.ExitPciture;
      entry.childContainer.outputAvailable = firstNames.EditMenuItem;
      entry.childContainer.categoryAvailable = firstNames.SplitIcon;
      entry.childContainer.parentColor = LineTableEditorAttribute.AllocateDockingPane(111022);
      entry.childContainer.urlAvailable = LineTableEditorAttribute.AllocateDockingPane(111026);
      entry.childContainer.childContainer = LineTableEditorAttribute.AllocateDockingPane(111030)
         != 0;
      entry.childContainer.addressHandle = firstNames.CopyCondition;
      entry.childContainer.namesAvailable = firstNames.EditComponent;
      entry.childContainer.fontCollection = LineTableEditorAttribute.AllocateDockingPane(111034)
         != 0;
      entry.childContainer.messageID = LineTableEditorAttribute.AllocateDockingPane(111038);
      entry.childContainer.generatorMap = LineTableEditorAttribute.BuildAssembly(111042);
      entry.addressHandle = firstNames.TestPciture;
      entry.namesAvailable = firstNames.EditStub;

      activeFilter.valuesEnabled = entry;
      activeFilter = entry;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal override void SplitDrive(MethodLayout activeUri,
      DialogService firstNames,
      bool sessionToken,
      bool outputAvailable) {
      var entry = new BitmapList((ConnectionCollection)LineTableEditorAttribute.AllocateDockingPane(111050));
      // The MethodLayout argument is stored as the record's object payload.
      entry.outputAvailable = activeUri;
      entry.categoryAvailable = new MenuItemCollection(firstNames.UncheckOptions );
      // The flag chooses InsertIcon from the first group or ResolveMethod from the second.
      entry.parentColor = outputAvailable
        ? firstNames.InsertIcon
        : firstNames.ResolveMethod;
      entry.addressHandle = firstNames.TestPciture;
      entry.namesAvailable = firstNames.EditStub;
      // Adds to the constructor default instead of replacing it.
      if (sessionToken) {
        entry.fontCollection += (uint)LineTableEditorAttribute.AllocateDockingPane(111054);
      }

      activeFilter.valuesEnabled = entry;
      activeFilter = entry;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal override void DeleteConfig(ImageQueue source, DialogService state) {
      var entry = new BitmapList((ConnectionCollection)LineTableEditorAttribute.AllocateDockingPane(111058));
      entry.outputAvailable = source;
      entry.categoryAvailable = new MenuItemCollection(state.UncheckOptions );
      entry.parentColor = state.ResolveMethod;
      entry.addressHandle = state.TestPciture;
      entry.namesAvailable = state.EditStub;

      // ORs a looked-up flag into the constructor default, so bits already set stay set.
      entry.fontCollection = entry.fontCollection | (uint)LineTableEditorAttribute
                .AllocateDockingPane(111062);
      activeFilter.valuesEnabled = entry;
      activeFilter = entry;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal override void ExitMemory(ImageQueue source, DialogService state) {
      // Records the second state group, with the ImageQueue as payload.
      var entry = new BitmapList((ConnectionCollection)LineTableEditorAttribute.AllocateDockingPane(111066));

      entry.outputAvailable = source;
      entry.categoryAvailable = new MenuItemCollection(state.UncheckOptions );
      entry.lastSyncObject = state.EnableTemplate;
      entry.userDataSet = state.UncheckTextFile;
      entry.parentColor = state.ResolveMethod;
      entry.urlAvailable = state.SaveDevice;
      entry.addressHandle = state.TestPciture;
      entry.namesAvailable = state.EditStub;

      activeFilter.valuesEnabled = entry;
      activeFilter = entry;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal override void FreeOutline(DeploymentContext source, DialogService state) {
      // Keeps only the payload, a MenuItemCollection built from UncheckOptions, and EditStub.
      var entry = new BitmapList((ConnectionCollection)LineTableEditorAttribute.AllocateDockingPane(111070));
      entry.outputAvailable = source;
      entry.categoryAvailable = new MenuItemCollection(state.UncheckOptions );
      entry.namesAvailable = state.EditStub;

      activeFilter.valuesEnabled = entry;
      activeFilter = entry;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal override void RebuildBuilder(DeploymentContext source) {
      // Uses an empty MenuItemCollection because no DialogService is passed in.
      var entry = new BitmapList((ConnectionCollection)LineTableEditorAttribute.AllocateDockingPane(111074));

      entry.outputAvailable = source;
      entry.categoryAvailable = new MenuItemCollection();
      activeFilter.valuesEnabled = entry;
      activeFilter = entry;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal override void ResolveSelection(StreamService source,
      DialogService state,
      MenuItemCollection sessionToken,
      bool outputAvailable) {
      var entry = new BitmapList((ConnectionCollection)LineTableEditorAttribute.AllocateDockingPane(111078));

      // The payload is an object array whose length and slot indexes come from lookups; an index
      // that is not below the length throws IndexOutOfRangeException.
      var payload = new object[LineTableEditorAttribute.AllocateDockingPane(111082)];
      payload[LineTableEditorAttribute.AllocateDockingPane(111086)] = source.ReduceMenuItem();
      // The same flag picks UnregisterActivity or SaveDevice here, then the looked-up
      // fontCollection value and InsertIcon or ResolveMethod below, so the three choices always
      // match.
      payload[LineTableEditorAttribute.AllocateDockingPane(111090)] = outputAvailable
        ? state.UnregisterActivity
        : state.SaveDevice;
      entry.outputAvailable = payload;
      entry.categoryAvailable = new MenuItemCollection(state.UncheckOptions );
      entry.fontCollection = (uint)(outputAvailable
        ? LineTableEditorAttribute.AllocateDockingPane(111098)
        : LineTableEditorAttribute.AllocateDockingPane(111094));
      entry.childContainer = new PackageEditor();
      entry.childContainer.outputAvailable = state.EditMenuItem;
      entry.childContainer.categoryAvailable = state.SplitIcon;
      entry.parentColor = outputAvailable
        ? state.InsertIcon
        : state.ResolveMethod;
      entry.namesAvailable = state.EditStub;

      activeFilter.valuesEnabled = entry;
      activeFilter = entry;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal override void ExtractActivator(double[] lineVector, DialogService state) {
      // Appends nothing while EditStub is null, for example right after TestRegistry has cleared
      // it.
      if (state.EditStub != null) {
        var entry = new BitmapList((ConnectionCollection)LineTableEditorAttribute.AllocateDockingPane(111102));

        var payload = new object[LineTableEditorAttribute.AllocateDockingPane(111106)];
        payload[LineTableEditorAttribute.AllocateDockingPane(111110)] = state.EditStub;
        payload[LineTableEditorAttribute.AllocateDockingPane(111114)] = lineVector;
        entry.outputAvailable = payload;
        entry.namesAvailable = state.EditStub;
        entry.categoryAvailable = new MenuItemCollection(state.UncheckOptions );

        activeFilter.valuesEnabled = entry;
        activeFilter = entry;
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal override void CloseXmlFile(DialogService state) {
      // Uses the same null guard, and EditStub serves as both the payload and namesAvailable.
      if (state.EditStub != null) {
        var entry = new BitmapList((ConnectionCollection)LineTableEditorAttribute.AllocateDockingPane(111118));
        entry.outputAvailable = state.EditStub;
        entry.namesAvailable = state.EditStub;
        entry.categoryAvailable = new MenuItemCollection(state.UncheckOptions );

        activeFilter.valuesEnabled = entry;
        activeFilter = entry;
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal override void FreeSolution(DialogService state) {
      // Unlike the two methods above, this records even when EditStub is null.
      var entry = new BitmapList((ConnectionCollection)LineTableEditorAttribute.AllocateDockingPane(111122));
      entry.outputAvailable = state.EditStub;
      entry.namesAvailable = state.EditStub;
      entry.categoryAvailable = new MenuItemCollection(state.UncheckOptions );
      activeFilter.valuesEnabled = entry;
      activeFilter = entry;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal override void TestRegistry(double[] lineVector,
      double[] curlineScaleX,
      DialogService state,
      EditorSite site) {
      var entry = new BitmapList((ConnectionCollection)LineTableEditorAttribute.AllocateDockingPane(111126));

      // The payload holds site and both arrays at looked-up indexes. The arrays are stored by
      // reference, so later changes to them show up in the record.
      var payload = new object[LineTableEditorAttribute.AllocateDockingPane(111130)];
      payload[LineTableEditorAttribute.AllocateDockingPane(111134)] = site;
      payload[LineTableEditorAttribute.AllocateDockingPane(111138)] = curlineScaleX;
      payload[LineTableEditorAttribute.AllocateDockingPane(111142)] = lineVector;
      entry.outputAvailable = payload;
      entry.categoryAvailable = new MenuItemCollection(state.UncheckOptions );
      entry.parentColor = state.ResolveMethod;
      entry.addressHandle = state.TestPciture;
      entry.namesAvailable = state.EditStub;

      activeFilter.valuesEnabled = entry;
      activeFilter = entry;

      // The resets run after the record is linked, so the record keeps the values from before the
      // reset while later calls capture the reset ones.
      state.ResolveMethod = LineTableEditorAttribute.BuildAssembly(111146);
      state.InsertIcon = LineTableEditorAttribute.BuildAssembly(111154);
      state.TestPciture = (GARSALIX.Components.PDF4NET.Graphics.PDFBlendMode)LineTableEditorAttribute
                 .AllocateDockingPane(111162);
      // Clearing EditStub makes ExtractActivator and CloseXmlFile append nothing until EditStub is
      // set again.
      state.EditStub = null;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal override void ReduceVector(DialogService state, EditorSite site) {
      // Stores site as the payload together with an empty collection.
      var entry = new BitmapList((ConnectionCollection)LineTableEditorAttribute.AllocateDockingPane(111166));
      entry.outputAvailable = site;
      entry.categoryAvailable = new MenuItemCollection();
      entry.parentColor = state.ResolveMethod;
      entry.addressHandle = state.TestPciture;
      entry.namesAvailable = state.EditStub;

      activeFilter.valuesEnabled = entry;
      activeFilter = entry;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal override void SaveBuilder() {
      // Appends a bare record that carries only its kind and the constructor defaults.
      var entry = new BitmapList((ConnectionCollection)LineTableEditorAttribute.AllocateDockingPane(111170));
      activeFilter.valuesEnabled = entry;
      activeFilter = entry;
    }
  }
}
