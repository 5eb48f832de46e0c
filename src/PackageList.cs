/*
 * Walks the points of an ActivityList and, for each pair that the StreamType's selection finds
 * starting at a point whose EnablePage matches a mask, turns the two points' DisablePage values
 * into an amount through the PaneHelper and writes it into the matching WindowTable entries. The
 * stored bool chooses between setting the amount on the end entry alone and splitting it across
 * both entries. A mode read from the list picks which WindowTable fields change and whether
 * DisableEmulator or SplitDomain scales the amount.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
  internal class PackageList
  {
    private PaneHelper activeUri;
    private bool firstNames;

    internal PackageList(PaneHelper activeUri, bool firstNames)
    {
      this.activeUri = activeUri;
      this.firstNames = firstNames;
    }

    internal void AllocateDockingPane(DomainProvider activeUri, ActivityList points, int mask, bool outputAvailable)
    {
      points.InsertIcon(4, 4);
      StreamType streamType = new StreamType(4, activeUri, points, (ToolboxInvoker) null);
      // OrderEditor stores the mask and zeroes DeleteConfig and ExitMemory, then DisableFunction
      // sets a zero filter; each of the two calls re-initializes both selection lists.
      streamType.OrderEditor(mask, 1 != 0);
      streamType.DisableFunction(0);
      SelectionList enableNetwork = streamType.EnableNetwork;
      int primaryMode = ReferenceOptions.CloseReference(points.ReduceVector.firstNames) ? 1 : 0;
      int rebuildBuilder = points.RebuildBuilder;
      DeploymentInvoker[] freeOutline = points.FreeOutline;
      WindowTable[] closeXmlFile = points.CloseXmlFile;
      int index = 0;
      while (index < rebuildBuilder)
      {
        // Points whose EnablePage shares no bit with the mask are passed over one at
        // a time.
        if (((int) freeOutline[index].EnablePage & mask) == 0)
        {
          ++index;
        }
        else
        {
          enableNetwork.FormatTreeNode(index);
          int[] range = new int[2];
          // When no range is found from this point, the walk steps two points ahead.
          if ((enableNetwork.EnablePage(range) ? 1 : 0) == 0)
          {
            index += 2;
          }
          else
          {
            int start = index;
            int end = enableNetwork.ShowToolbox;
            short amount = this.activeUri.JoinContext(freeOutline[start].DisablePage, freeOutline[end].DisablePage);
            // A zero amount changes nothing, so the entries are left as they are and the walk
            // resumes at ShowToolbox.
            if (amount != (short) 0)
            {
              if (primaryMode != 0)
              {
                if (outputAvailable)
                  amount = (short) activeUri.DisableEmulator(amount);
                if (this.firstNames)
                {
                  closeXmlFile[end].FormatTreeNode = amount;
                  points.nodeToken |= LineTableEditorAttribute.AllocateDockingPane(1520539);
                }
                else
                {
                  // half uses an arithmetic shift and so rounds toward negative infinity: amount 7
                  // gives half 3 and rest 4, amount -5 gives half -3 and rest -2, so rest is never
                  // smaller than half.
                  int half = (int) amount >> 1;
                  int rest = (int) amount - half;
                  closeXmlFile[start].PublishTreeNode += half;
                  closeXmlFile[end].PublishTreeNode += rest;
                  closeXmlFile[end].CloseReference += rest;
                }
              }
              else
              {
                if (outputAvailable)
                  amount = (short) activeUri.SplitDomain(amount);
                if (this.firstNames)
                {
                  closeXmlFile[end].CloseReference = amount;
                  points.nodeToken |= LineTableEditorAttribute.AllocateDockingPane(1520547);
                }
                else
                {
                  int half = (int) amount >> 1;
                  int rest = (int) amount - half;
                  closeXmlFile[start].AttachToolbar += half;
                  closeXmlFile[end].AttachToolbar += rest;
                  closeXmlFile[end].FormatTreeNode += rest;
                }
              }
              points.ExitPciture(start, end + 1);
            }
            // The walk resumes from the selection's ShowToolbox, the end point of the pair just
            // handled, rather than from start + 1.
            index = enableNetwork.ShowToolbox;
          }
        }
      }
    }
  }
}
