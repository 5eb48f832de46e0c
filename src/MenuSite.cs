/*
 * Converts the pixel data held in PcitureLayout objects so that each pixel or table entry ends up
 * with four byte components. EnableVector is the entry point. When the DockingPaneInfo it is given
 * is of the kind selected by ReduceMenuItem, it rewrites that VectorContext's table in place.
 * Otherwise it decodes the pixel stream through EnableNetwork into a new layout and then restores
 * the lastMessage entry. EnableNetwork and SplitDrive share one per-sample mapping and both read
 * their converted values from the segmentEnabled field, which each converter call refills.
 */
#define x86

using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace IXVAVIK.Applications.PDFXplorer

  {
  public class MenuSite : GroupInvoker
    {
    #region Private Fields

    List<DockingPaneInfo> tables;

    /// <summary>
    /// Seeded with one DomainLayout. Inside EnableVector and SplitDrive this field is hidden by a
    /// parameter of the same name, so those methods never use it.
    /// </summary>
    List<DockingPaneInfo> compressions;

    /// <summary>
    /// Holds the output of every DockingPaneInfo.EnableNetwork call in this class, and
    /// EnableNetwork and SplitDrive read from it right after each call. Its length is fixed in the
    /// constructor, so it must cover the highest index either method reads.
    /// </summary>
    double[] segmentEnabled;

    Dictionary<SolutionEditor, Dictionary<StubToken, DockingPaneInfo>> segmentList;

    bool networkList;

    #endregion

    #region Constructors
    public MenuSite()
      {
      tables = new List<DockingPaneInfo>();
      tables.Add(new DomainLayout());
      compressions = new List<DockingPaneInfo>();
      compressions.Add(new DomainLayout());
      segmentList = new Dictionary<SolutionEditor, Dictionary<StubToken, DockingPaneInfo>>();
      segmentEnabled = new double[LineTableEditorAttribute.AllocateDockingPane(28940)];
      networkList = LineTableEditorAttribute.AllocateDockingPane(28944) != 0;
      }
    #endregion

    #region Protected Methods

    protected override void DisablePage()
      {
      // The 'as' cast leaves active null when the stored entry is not a PaneScope.
      var active = ExtractActivator.SelectServer[DomainList.parentSyncObject] as PaneScope;

      if (active != null)
        {
        }
      }
    #endregion

    #region Private Methods

    /// <summary>
    /// When compressions.ReduceMenuItem matches the selected kind, the pixels are left alone, the
    /// VectorContext table is rewritten instead, and the same points object is returned. Any other
    /// kind yields a new layout built by EnableNetwork. The bool parameter hides the double[] field
    /// of the same name; it is only passed on as EnableNetwork's presentObjectHeader.
    /// </summary>
    private PcitureLayout EnableVector(PcitureLayout points, DockingPaneInfo compressions, bool segmentEnabled)
      {
      // Captured before any conversion because EnableNetwork returns a fresh layout without this
      // entry. Because of the 'as' cast, an entry that is not a PaneScope is written back as null
      // on the stream path.
      var rootNetworkList = points[DomainList.lastMessage] as PaneScope;

      if ((int)compressions.ReduceMenuItem == LineTableEditorAttribute.AllocateDockingPane(28424))
        {
        // Precondition: any DockingPaneInfo whose ReduceMenuItem takes this value must be a
        // VectorContext, because lut is dereferenced without a null check.
        VectorContext lut = compressions as VectorContext;

        // Nested conditional: if ShowContext equals the first value, the result is the
        // AllocateDockingPane(28440) value; otherwise it is 1 or 0 from comparing the second test
        // with a third value. The table is rewritten only when the result is nonzero.
        if (((int)lut.UncheckTextFile.ShowContext == LineTableEditorAttribute.AllocateDockingPane(28428) ? LineTableEditorAttribute.AllocateDockingPane(28440) :
          (((int)lut.UncheckTextFile.ShowContext == LineTableEditorAttribute.AllocateDockingPane(28432) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(28436) ? 1 : 0)) != 0)
          {
          lut.ExitMemory();
          var lutData = lut.EditStub;
          // Entries are counted by dividing the flat table length by the per-entry stride, and
          // integer division drops any trailing partial entry.
          int numColors = lutData.Length / LineTableEditorAttribute.AllocateDockingPane(28444);
          double[] clampedColor = new double[LineTableEditorAttribute.AllocateDockingPane(28448)];
          // The output array holds numColors entries at the second stride, and the loop fills four
          // bytes of each.
          byte[] filteredData = new byte[numColors * LineTableEditorAttribute.AllocateDockingPane(28452)];
          for (int i = LineTableEditorAttribute.AllocateDockingPane(28456); i < numColors; i += LineTableEditorAttribute.AllocateDockingPane(28604))
            {
            // Three input components of entry i go in, and four converted values come out through
            // clampedColor, which is reused for every entry.
            FileEventArgs.ListImage(lutData[LineTableEditorAttribute.AllocateDockingPane(28460) * i],
            lutData[LineTableEditorAttribute.AllocateDockingPane(28464) * i + LineTableEditorAttribute.AllocateDockingPane(28468)],
            lutData[LineTableEditorAttribute.AllocateDockingPane(28472) * i + LineTableEditorAttribute.AllocateDockingPane(28476)],
            out clampedColor[LineTableEditorAttribute.AllocateDockingPane(28480)],
            out clampedColor[LineTableEditorAttribute.AllocateDockingPane(28484)],
            out clampedColor[LineTableEditorAttribute.AllocateDockingPane(28488)],
            out clampedColor[LineTableEditorAttribute.AllocateDockingPane(28492)]);

            // Each output component is scaled and offset and then cast to byte. In an unchecked
            // context an out-of-range double gives an unspecified byte, so the scale and offset
            // must keep results within 0 to 255.
            filteredData[LineTableEditorAttribute.AllocateDockingPane(28496) * i] = (byte)(clampedColor[LineTableEditorAttribute.AllocateDockingPane(28500)] * LineTableEditorAttribute.BuildAssembly(28504) + LineTableEditorAttribute.BuildAssembly(28512));

            filteredData[LineTableEditorAttribute.AllocateDockingPane(28520) * i + LineTableEditorAttribute.AllocateDockingPane(28524)] = (byte)(clampedColor[LineTableEditorAttribute.AllocateDockingPane(28528)] * LineTableEditorAttribute.BuildAssembly(28532) + LineTableEditorAttribute.BuildAssembly(28540));

            filteredData[LineTableEditorAttribute.AllocateDockingPane(28548) * i + LineTableEditorAttribute.AllocateDockingPane(28552)] = (byte)(clampedColor[LineTableEditorAttribute.AllocateDockingPane(28556)] * LineTableEditorAttribute.BuildAssembly(28560) + LineTableEditorAttribute.BuildAssembly(28568));

            filteredData[LineTableEditorAttribute.AllocateDockingPane(28576) * i + LineTableEditorAttribute.AllocateDockingPane(28580)] = (byte)(clampedColor[LineTableEditorAttribute.AllocateDockingPane(28584)] * LineTableEditorAttribute.BuildAssembly(28588) + LineTableEditorAttribute.BuildAssembly(28596));
            }
          // The format object is replaced together with the data so that the table is described as
          // a StreamOptions table holding the new four-component entries.
          lut.UncheckTextFile = new StreamOptions();
          lut.UnregisterActivity = filteredData;
          }
        }
      else
        {
        // Any other kind goes through the pixel stream: ConnectPage derives the GroupOptions
        // source from the layout, and EnableNetwork builds the replacement layout.
        GroupOptions invoker = PackageLayout.ConnectPage(points);
        points = EnableNetwork(invoker, segmentEnabled);
        // Puts back the entry captured above, since EnableNetwork does not set lastMessage on the
        // layout it builds.
        points[DomainList.lastMessage] = rootNetworkList;
        }

      // Runs on both paths. A ProjectCollection stored under variableSet of the captured PaneScope
      // is converted by SplitDrive using the same DockingPaneInfo.
      if (rootNetworkList != null)
        {
        ProjectCollection environment = rootNetworkList[DomainList.variableSet] as ProjectCollection;
        if (environment != null)
          {
          rootNetworkList[DomainList.variableSet] = SplitDrive(environment, compressions);
          }
        }

      return points;
      }

    /// <summary>
    /// Each pass reads InsertActivator bytes into the inherited parentColor buffer and normalizes
    /// them into slice. ReduceMenuItem.EnableNetwork then converts them into the segmentEnabled
    /// field, the result is mapped to four components, and those are appended to region. A read
    /// that returns fewer bytes than a full sample ends the loop, so a trailing partial sample is
    /// dropped. When EnableActivity differs from the selected value, nothing is written to region.
    /// </summary>
    private PcitureLayout EnableNetwork(GroupOptions invoker, bool presentObjectHeader)
      {
      // points is the same array as parentColor. The reads below therefore fill points, and the
      // four bytes written back overwrite part of that buffer before region.Write copies it.
      var points = parentColor;
      OptionsSet region = new OptionsSet();

      // This is the number of bytes per input sample. It sizes slice and is the count every Read
      // must return for the loop to continue.
      var renderDevice = invoker.ReduceMenuItem.InsertActivator;
      if (invoker.EnableActivity == LineTableEditorAttribute.AllocateDockingPane(28608))
        {
        double[] slice = new double[renderDevice];
        double[] clampedColor = new double[LineTableEditorAttribute.AllocateDockingPane(28612)];
        while (invoker.TestRegistry.Read(parentColor, LineTableEditorAttribute.AllocateDockingPane(28828), renderDevice) == renderDevice)
          {
          for (int i = LineTableEditorAttribute.AllocateDockingPane(28616); i < renderDevice; i += LineTableEditorAttribute.AllocateDockingPane(28628))
            {
            // Each byte of the sample is divided by the BuildAssembly value before it goes to the
            // converter.
            slice[i] = points[i] / LineTableEditorAttribute.BuildAssembly(28620);
            }

          invoker.ReduceMenuItem.EnableNetwork(slice, LineTableEditorAttribute.AllocateDockingPane(28632), segmentEnabled, LineTableEditorAttribute.AllocateDockingPane(28636));

          // The converter's ShowContext picks one of three mappings. ListImage expands three
          // converted values to four; a direct copy takes as many values as clampedColor holds, so
          // segmentEnabled must be at least that long; or three components are set to one constant
          // and the fourth is a constant minus one converted value. If none matches, clampedColor
          // keeps the previous sample's values, or zeros for the first sample.
          if ((int)invoker.ReduceMenuItem.ShowContext == LineTableEditorAttribute.AllocateDockingPane(28640))
            {
            FileEventArgs.ListImage(segmentEnabled[LineTableEditorAttribute.AllocateDockingPane(28644)], segmentEnabled[LineTableEditorAttribute.AllocateDockingPane(28648)], segmentEnabled[LineTableEditorAttribute.AllocateDockingPane(28652)], out clampedColor[LineTableEditorAttribute.AllocateDockingPane(28656)], out clampedColor[LineTableEditorAttribute.AllocateDockingPane(28660)], out clampedColor[LineTableEditorAttribute.AllocateDockingPane(28664)], out clampedColor[LineTableEditorAttribute.AllocateDockingPane(28668)]);
            }
          else if ((int)invoker.ReduceMenuItem.ShowContext == LineTableEditorAttribute.AllocateDockingPane(28672))
            {
            for (int i = LineTableEditorAttribute.AllocateDockingPane(28676); i < clampedColor.Length; i += LineTableEditorAttribute.AllocateDockingPane(28680))
              {
              clampedColor[i] = segmentEnabled[i];
              }
            }
          else if ((int)invoker.ReduceMenuItem.ShowContext == LineTableEditorAttribute.AllocateDockingPane(28684))
            {
            clampedColor[LineTableEditorAttribute.AllocateDockingPane(28688)] = clampedColor[LineTableEditorAttribute.AllocateDockingPane(28692)] = clampedColor[LineTableEditorAttribute.AllocateDockingPane(28696)] = LineTableEditorAttribute.BuildAssembly(28700);
            clampedColor[LineTableEditorAttribute.AllocateDockingPane(28708)] = LineTableEditorAttribute.BuildAssembly(28712) - segmentEnabled[LineTableEditorAttribute.AllocateDockingPane(28720)];
            }

          //Convert our color components back into our pixel format 
          points[LineTableEditorAttribute.AllocateDockingPane(28724)] = (byte)(clampedColor[LineTableEditorAttribute.AllocateDockingPane(28728)] * LineTableEditorAttribute.BuildAssembly(28732) + LineTableEditorAttribute.BuildAssembly(28740));
          points[LineTableEditorAttribute.AllocateDockingPane(28748)] = (byte)(clampedColor[LineTableEditorAttribute.AllocateDockingPane(28752)] * LineTableEditorAttribute.BuildAssembly(28756) + LineTableEditorAttribute.BuildAssembly(28764));
          points[LineTableEditorAttribute.AllocateDockingPane(28772)] = (byte)(clampedColor[LineTableEditorAttribute.AllocateDockingPane(28776)] * LineTableEditorAttribute.BuildAssembly(28780) + LineTableEditorAttribute.BuildAssembly(28788));
          points[LineTableEditorAttribute.AllocateDockingPane(28796)] = (byte)(clampedColor[LineTableEditorAttribute.AllocateDockingPane(28800)] * LineTableEditorAttribute.BuildAssembly(28804) + LineTableEditorAttribute.BuildAssembly(28812));

          // Appends this sample's bytes from points to region, using the given offset and count.
          region.Write(points, LineTableEditorAttribute.AllocateDockingPane(28820), LineTableEditorAttribute.AllocateDockingPane(28824));
          }
        }


      // Position is set after all writes, so a reader of region starts at this offset rather than
      // at the end of the written data.
      region.Position = LineTableEditorAttribute.AllocateDockingPane(28832);

      PcitureLayout retVal = new PcitureLayout();
      // The new layout carries fixed DomainList entries plus invoker's DeleteConfig and ExitMemory
      // values; the caller restores lastMessage afterwards.
      retVal[DomainList.dataInstance] = DomainList.syncObject;
      retVal[DomainList.cancelMap] = DomainList.rootSyncObject;
      retVal[DomainList.nameHandle] = new ContextHelper(invoker.DeleteConfig);
      retVal[DomainList.addressID] = new ContextHelper(invoker.ExitMemory);
      retVal[DomainList.variableList] = DomainList.managerLength;
      retVal[DomainList.nodeEnabled] = new ContextHelper(LineTableEditorAttribute.BuildAssembly(28836));


      // When the flag is set, parentKeywords is added and the stream is wrapped by
      // CommandFactory.AttachToolbar; otherwise the raw stream is attached.
      if (presentObjectHeader)
        {
        retVal[DomainList.parentKeywords] = DomainList.nextWrapper;
        retVal.ReplaceCommand = CommandFactory.AttachToolbar(region);
        }
      else
        {
        retVal.ReplaceCommand = region;
        }


      return retVal;
      }

    /// <summary>
    /// Converts a ProjectCollection the same way EnableNetwork converts one sample. The values from
    /// SplitIcon go through compressions.EnableNetwork into the segmentEnabled field, and the same
    /// three ShowContext mappings fill a new array. If no mapping matches, the returned collection
    /// holds the fresh array's zeros. Keep these mappings in step with EnableNetwork when changing
    /// either.
    /// </summary>
    private ProjectCollection SplitDrive(ProjectCollection references, DockingPaneInfo compressions)
      {


      double[] testValue = new double[LineTableEditorAttribute.AllocateDockingPane(28844)];
      double[] data = references.SplitIcon();

      compressions.EnableNetwork(data, LineTableEditorAttribute.AllocateDockingPane(28848), segmentEnabled, LineTableEditorAttribute.AllocateDockingPane(28852));

      if ((int)compressions.ShowContext == LineTableEditorAttribute.AllocateDockingPane(28856))
        {
        FileEventArgs.ListImage(segmentEnabled[LineTableEditorAttribute.AllocateDockingPane(28860)], segmentEnabled[LineTableEditorAttribute.AllocateDockingPane(28864)], segmentEnabled[LineTableEditorAttribute.AllocateDockingPane(28868)], out testValue[LineTableEditorAttribute.AllocateDockingPane(28872)], out testValue[LineTableEditorAttribute.AllocateDockingPane(28876)], out testValue[LineTableEditorAttribute.AllocateDockingPane(28880)], out testValue[LineTableEditorAttribute.AllocateDockingPane(28884)]);
        }
      else if ((int)compressions.ShowContext == LineTableEditorAttribute.AllocateDockingPane(28888))
        {
        for (int i = LineTableEditorAttribute.AllocateDockingPane(28892); i < testValue.Length; i += LineTableEditorAttribute.AllocateDockingPane(28896))
          {
          testValue[i] = segmentEnabled[i];
          }
        }
      else if ((int)compressions.ShowContext == LineTableEditorAttribute.AllocateDockingPane(28900))
        {
        testValue[LineTableEditorAttribute.AllocateDockingPane(28904)] = testValue[LineTableEditorAttribute.AllocateDockingPane(28908)] = testValue[LineTableEditorAttribute.AllocateDockingPane(28912)] = LineTableEditorAttribute.BuildAssembly(28916);
        testValue[LineTableEditorAttribute.AllocateDockingPane(28924)] = LineTableEditorAttribute.BuildAssembly(28928) - segmentEnabled[LineTableEditorAttribute.AllocateDockingPane(28936)];
        }

      return new ProjectCollection(testValue);
      }
    #endregion
    }
  }
