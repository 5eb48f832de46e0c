/*
 * Produces one byte per pixel, either by rewriting a VectorContext table or by reading the source
 * stream row by row. DeleteConfig is the per-layout entry point: it picks one of the two paths and
 * then restores the lastMessage entry on both. ExitMemory either weights three raw bytes per pixel
 * directly or normalizes each pixel's samples and runs them through the converter, which writes
 * into the shared segmentEnabled field. Reduce calls BuildAssembly on the root only when the check
 * on its InsertActivator passes.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace IXVAVIK.Applications.PDFXplorer

  {
  public class ServerSerializer : GroupInvoker
    {
    List<DockingPaneInfo> tables;

    /// <summary>
    /// Seeded with one DomainLayout; inside DeleteConfig it is hidden by the parameter of the same
    /// name.
    /// </summary>
    List<DockingPaneInfo> compressions;

    /// <summary>
    /// Holds the converter's output for each pixel in ExitMemory. Its constructor-fixed length must
    /// cover every index read after EnableNetwork and ConnectPage.
    /// </summary>
    double[] segmentEnabled;

    Dictionary<SolutionEditor, Dictionary<StubToken, DockingPaneInfo>> segmentList;
    #region Constructors
    public ServerSerializer()
      {
      tables = new List<DockingPaneInfo>();
      tables.Add(new DomainLayout());
      compressions = new List<DockingPaneInfo>();
      compressions.Add(new DomainLayout());
      segmentList = new Dictionary<SolutionEditor, Dictionary<StubToken, DockingPaneInfo>>();
      segmentEnabled = new double[LineTableEditorAttribute.AllocateDockingPane(30168)];
      }
    #endregion

    #region Protected Methods
    /// <summary>
    /// When InsertActivator exists and its ReduceMenuItem differs from the first value, canWrite
    /// comes from that ReduceMenuItem. Otherwise, including when InsertActivator is null, it comes
    /// from the fixed AllocateDockingPane(29844) test.
    /// </summary>
    protected override void Reduce(BookmarkSet root)
      {
      bool canWrite;
      if (root.InsertActivator != null && 
        (int)root.InsertActivator.ReduceMenuItem != LineTableEditorAttribute.AllocateDockingPane(29832))
        {
        // The match becomes 1 or 0 and is compared with a third value, so a match can yield either
        // true or false depending on that value.
        canWrite = ((int)root.InsertActivator.ReduceMenuItem == LineTableEditorAttribute.AllocateDockingPane(29836) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(29840);
        }
      else
        {
        canWrite = LineTableEditorAttribute.AllocateDockingPane(29844) != 0;
        }

      if (canWrite)
        {
        root.BuildAssembly();
        }
      }

    protected override void DisablePage()
      {
      var active = ExtractActivator.SelectServer[DomainList.parentSyncObject] as PaneScope;

      if (active != null)
        {
        }
      }

    #endregion

    #region Private Methods
    /// <summary>
    /// Unlike MenuSite.EnableVector, the lastMessage entry is taken without a type cast and written
    /// back on both paths. On the table path points itself is unchanged and is returned as is. The
    /// bool parameter hides the double[] field of the same name and is passed on as
    /// presentObjectHeader.
    /// </summary>
    private PcitureLayout DeleteConfig(PcitureLayout points, DockingPaneInfo compressions, bool segmentEnabled)
      {
      IconType environment = points[DomainList.lastMessage];

      if ((int)compressions.ReduceMenuItem == LineTableEditorAttribute.AllocateDockingPane(29848))
        {
        VectorContext lut = compressions as VectorContext;

        // The table is rewritten only when the format's ShowContext test, as 1 or 0, equals the
        // comparison value. Precondition: compressions must be a VectorContext here.
        if (((int)lut.UncheckTextFile.ShowContext == LineTableEditorAttribute.AllocateDockingPane(29852) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(29856))
          {
          lut.ExitMemory();
          var lutData = lut.SaveDevice;

          var numColors = lutData.Length / LineTableEditorAttribute.AllocateDockingPane(29860);
          // Holds one output byte per table entry, each a weighted sum of three values plus a
          // constant; integer division above drops any partial entry.
          var filteredData = new byte[numColors];

          for (int i = LineTableEditorAttribute.AllocateDockingPane(29864); i < numColors; i += LineTableEditorAttribute.AllocateDockingPane(29920))
            {
            filteredData[i] = (byte)((LineTableEditorAttribute.BuildAssembly(29868) * lutData[LineTableEditorAttribute.AllocateDockingPane(29876) * i]) +
            (LineTableEditorAttribute.BuildAssembly(29880) * lutData[LineTableEditorAttribute.AllocateDockingPane(29888) * i + LineTableEditorAttribute.AllocateDockingPane(29892)]) +
            (LineTableEditorAttribute.BuildAssembly(29896) * lutData[LineTableEditorAttribute.AllocateDockingPane(29904) * i + LineTableEditorAttribute.AllocateDockingPane(29908)]) + LineTableEditorAttribute.BuildAssembly(29912));
            }

          // The format is replaced along with the data, so the table is described as DomainLayout,
          // the same format PluginEditor.InsertActivator gives its converted table.
          lut.UncheckTextFile = new DomainLayout();
          lut.UnregisterActivity = filteredData;

          }
        }
      else
        {
        GroupOptions invoker = PackageLayout.ConnectPage(points);
        points = ExitMemory(invoker, segmentEnabled);
        }

      points[DomainList.lastMessage] = environment;

      return points;
      }

    /// <summary>
    /// sourceBuffer holds one row, DeleteConfig pixels times InsertActivator bytes, and is refilled
    /// for every row of ExitMemory. inputBufferBPP is true for one ReduceMenuItem kind and selects
    /// the direct three-byte weighted sum. Otherwise each pixel goes through the converter. Any
    /// other EnableActivity value leaves bitPlane empty.
    /// </summary>
    private PcitureLayout ExitMemory(GroupOptions invoker, bool presentObjectHeader)
      {
      OptionsSet bitPlane = new OptionsSet();
      var sliceBufffersLength = invoker.ReduceMenuItem.InsertActivator;
      var bufferWidth = invoker.DeleteConfig;
      var bufferHeight = invoker.ExitMemory;
      var inputBufferBPP = ((int)invoker.ReduceMenuItem.ReduceMenuItem == LineTableEditorAttribute.AllocateDockingPane(29924));

      if (invoker.EnableActivity == LineTableEditorAttribute.AllocateDockingPane(29928))
        {
        double[] slice = new double[sliceBufffersLength];
        double testG = LineTableEditorAttribute.BuildAssembly(29940);
        double testR = LineTableEditorAttribute.BuildAssembly(29932);
        double testB = LineTableEditorAttribute.BuildAssembly(29948);
        // testColor, testR, testG and testB keep their values across pixels. If no ShowContext
        // case below matches, the previous pixel's testColor is written again, and ConnectPage
        // receives the last R, G and B values by ref.
        double testColor = LineTableEditorAttribute.BuildAssembly(29956);
        var sourceBuffer = new byte[invoker.DeleteConfig * sliceBufffersLength];
        for (int row = LineTableEditorAttribute.AllocateDockingPane(29964); row < bufferHeight; row += LineTableEditorAttribute.AllocateDockingPane(30152))
          {
          var readNum = invoker.TestRegistry.Read(sourceBuffer, LineTableEditorAttribute.AllocateDockingPane(29968), sourceBuffer.Length);
          for (int col = LineTableEditorAttribute.AllocateDockingPane(29972); col < bufferWidth; col += LineTableEditorAttribute.AllocateDockingPane(30148))
            {


            if (inputBufferBPP)
              {
              // Raw bytes are weighted directly, so only the offset is added before the cast,
              // without the scale applied on the normalized path.
              testColor = (LineTableEditorAttribute.BuildAssembly(29976) * sourceBuffer[col * LineTableEditorAttribute.AllocateDockingPane(29984)]) +
              (LineTableEditorAttribute.BuildAssembly(29988) * sourceBuffer[col * LineTableEditorAttribute.AllocateDockingPane(29996) + LineTableEditorAttribute.AllocateDockingPane(30000)]) + (LineTableEditorAttribute.BuildAssembly(30004) *
              sourceBuffer[col * LineTableEditorAttribute.AllocateDockingPane(30012) + LineTableEditorAttribute.AllocateDockingPane(30016)]);
              bitPlane.WriteByte((byte)(testColor + LineTableEditorAttribute.BuildAssembly(30020)));
              }
            else
              {
              for (int i = LineTableEditorAttribute.AllocateDockingPane(30028); i < sliceBufffersLength; i += LineTableEditorAttribute.AllocateDockingPane(30040))
                {
                // Pixel col's samples start at col times the sample size in the row buffer, and
                // each is divided by the BuildAssembly value.
                slice[i] = sourceBuffer[col * sliceBufffersLength + i] / LineTableEditorAttribute.BuildAssembly(30032);
                }

              // The converter writes its result into the segmentEnabled field, which the cases
              // below read.
              invoker.ReduceMenuItem.EnableNetwork(slice, LineTableEditorAttribute.AllocateDockingPane(30044), segmentEnabled, LineTableEditorAttribute.AllocateDockingPane(30048));

              if ((int)invoker.ReduceMenuItem.ShowContext == LineTableEditorAttribute.AllocateDockingPane(30052))
                {
                testColor = (LineTableEditorAttribute.BuildAssembly(30056) * segmentEnabled[LineTableEditorAttribute.AllocateDockingPane(30064)]) +
                (LineTableEditorAttribute.BuildAssembly(30068) * segmentEnabled[LineTableEditorAttribute.AllocateDockingPane(30076)]) + (LineTableEditorAttribute.BuildAssembly(30080) * segmentEnabled[LineTableEditorAttribute.AllocateDockingPane(30088)]);
                }
              else if ((int)invoker.ReduceMenuItem.ShowContext == LineTableEditorAttribute.AllocateDockingPane(30092))
                {
                // ConnectPage reads segmentEnabled from the given offset, with testR, testG and
                // testB passed by ref. Their values after the call are then weighted into one.
                FileEventArgs.ConnectPage(segmentEnabled, LineTableEditorAttribute.AllocateDockingPane(30096), ref testR, ref testG, ref testB);
                testColor = (LineTableEditorAttribute.BuildAssembly(30100) * testR) + (LineTableEditorAttribute.BuildAssembly(30108) * testG) + (LineTableEditorAttribute.BuildAssembly(30116) * testB);
                }
              else if ((int)invoker.ReduceMenuItem.ShowContext == LineTableEditorAttribute.AllocateDockingPane(30124))
                {
                testColor = segmentEnabled[LineTableEditorAttribute.AllocateDockingPane(30128)];
                }
              //write our interpolated color back into the stream as greyscale.
              bitPlane.WriteByte((byte)(testColor * LineTableEditorAttribute.BuildAssembly(30132) + LineTableEditorAttribute.BuildAssembly(30140)));
              }
            }
          }
        }

      // Position is set after all writes, so the attached stream is read from this offset.
      bitPlane.Position = LineTableEditorAttribute.AllocateDockingPane(30156);

      PcitureLayout retVal = new PcitureLayout();
      retVal[DomainList.dataInstance] = DomainList.syncObject;
      retVal[DomainList.cancelMap] = DomainList.rootSyncObject;
      retVal[DomainList.nameHandle] = new ContextHelper(invoker.DeleteConfig);
      retVal[DomainList.addressID] = new ContextHelper(invoker.ExitMemory);
      retVal[DomainList.variableList] = DomainList.lastReason;
      retVal[DomainList.nodeEnabled] = new ContextHelper(LineTableEditorAttribute.BuildAssembly(30160));


      // When the flag is set, parentKeywords is added and the stream is wrapped by
      // CommandFactory.AttachToolbar; otherwise the raw bitPlane is attached.
      if (presentObjectHeader)
        {
        retVal[DomainList.parentKeywords] = DomainList.nextWrapper;
        retVal.ReplaceCommand = CommandFactory.AttachToolbar(bitPlane);
        }
      else
        {
        retVal.ReplaceCommand = bitPlane;
        }


      return retVal;
      }
    #endregion
    }
  }
