/*
 * Turns the bytes from OpenStream into a grid of filled rectangles, and reports the size that grid
 * needs. BuildControl picks an encoding mode (JoinMenuItem) and a serializer for it (ToggleImage),
 * then serializes the bytes; ToggleBitmap picks one of the BuilderLayout rows that the static
 * constructor builds into queryDisposed. ClearRegistry and SortTextFile use that layout to compute
 * width and height. TestStub pads the bytes (ListWindow, SortBuilder), appends correction bytes
 * (EditContext) and draws frames and modules through activeKeywords. Each of these three calls
 * re-reads and re-serializes the input, so nothing is cached between sizing and drawing.
 */
#region Using directives

using System;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;
using System.Xml.XPath;
using FileStream = System.IO.FileStream;
using IXVAVIK;

#endregion

namespace IXVAVIK.Applications.PDFXplorer
{
  /// <summary>
  /// Fields categoryInstance and idDisposed hold the requested layout and encoding mode; each is
  /// compared against table values to decide between using it as given and choosing automatically
  /// from the data.
  /// </summary>
  public class ControlFactory : SolutionManager
  {
    /// <summary>
    /// Adds an offset computed from position to value; depending on a threshold comparison the sum
    /// is either returned directly or first lowered by a fixed constant, and in both cases the cast
    /// to byte keeps only the low eight bits.
    /// </summary>
    public byte SortBuilder(int value, int position)
    {
      // Derives a pseudo-random pad value from the pad's position (position). The same position
      // always yields the same byte, so a given input always pads identically.
      int random = LineTableEditorAttribute.AllocateDockingPane(1319058) * (position + LineTableEditorAttribute.AllocateDockingPane(1319062)) % LineTableEditorAttribute.AllocateDockingPane(1319066) + LineTableEditorAttribute.AllocateDockingPane(1319070);
      int padValue = value + random;
      {
        // The comparison becomes 0 or 1 and is matched against a table value, so which side of the
        // threshold returns unchanged is set by that value, not by the > alone.
        if ((padValue > LineTableEditorAttribute.AllocateDockingPane(1319074) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1319078))
        {
          return (byte)padValue;
        }
        else
        {
          return (byte)(padValue - LineTableEditorAttribute.AllocateDockingPane(1319082));
        }
      }
    }

    /// <summary>
    /// Takes the initial layout choice and mode from the value table, and sets four HideStream
    /// members in one chained assignment, which evaluates right to left so all four end up with the
    /// same value.
    /// </summary>
    public ControlFactory()
    {
      categoryInstance = (EmulatorTree)LineTableEditorAttribute.AllocateDockingPane(1319450);
      idDisposed = (ControlStream)LineTableEditorAttribute.AllocateDockingPane(1319454);
      HideStream.FormatNetwork = HideStream.BuildAssembly = HideStream.AllocateSymbol = HideStream.ShowToolbox = LineTableEditorAttribute.BuildAssembly(1319458);
    }

    /// <summary>
    /// Fills queryDisposed with 30 layouts before the type is first used. Each row uses nine table
    /// entries spaced 4 apart (36 key units): the first gives the row's slot in the array and the
    /// next eight go to CreateLayout; for row 2 the slot key is 1319470 + 72 = 1319542 and the
    /// fields start at 1319546.
    /// </summary>
    static ControlFactory()
    {
      BuilderLayout[] layouts = new BuilderLayout[LineTableEditorAttribute.AllocateDockingPane(1319466)];
      for (int row = 0; row < 30; row += 1)
      {
        // The slot comes from the table rather than from row, so the array order that ToggleBitmap
        // scans is set by those entries, and two rows naming the same slot would leave only the
        // later one.
        layouts[LineTableEditorAttribute.AllocateDockingPane(1319470 + row * 36)] = CreateLayout(1319474 + row * 36);
      }
      queryDisposed = layouts;
    }

    /// <summary>
    /// Reads eight table values at key, key + 4, up to key + 28 and passes them to BuilderLayout in
    /// that order, so this order must match the constructor's parameter order.
    /// </summary>
    private static BuilderLayout CreateLayout(int key)
    {
      return new BuilderLayout(
        LineTableEditorAttribute.AllocateDockingPane(key),
        LineTableEditorAttribute.AllocateDockingPane(key + 4),
        LineTableEditorAttribute.AllocateDockingPane(key + 8),
        LineTableEditorAttribute.AllocateDockingPane(key + 12),
        LineTableEditorAttribute.AllocateDockingPane(key + 16),
        LineTableEditorAttribute.AllocateDockingPane(key + 20),
        LineTableEditorAttribute.AllocateDockingPane(key + 24),
        LineTableEditorAttribute.AllocateDockingPane(key + 28));
    }

    private const int sessionInstance = 301;

    /// <summary>
    /// Shared by all instances and only written by the static constructor; indexed directly by
    /// categoryInstance when a fixed layout is requested.
    /// </summary>
    private static BuilderLayout[] queryDisposed;

    private EmulatorTree categoryInstance;

    public EmulatorTree DisableOutline
    {
      get
      {
        return categoryInstance;
      }
      set
      {
        categoryInstance = value;
      }
    }

    /// <summary>
    /// JoinMenuItem returns this mode as is when it passes the unsigned threshold test; otherwise
    /// it infers a mode from the data.
    /// </summary>
    private ControlStream idDisposed;

    public ControlStream GenerateBuilder
    {
      get
      {
        return idDisposed;
      }
      set
      {
        idDisposed = value;
      }
    }

    /// <summary>
    /// Width in drawing units: layout.AttachToolbar plus the OpenDialog and TestStream margins, all
    /// scaled by nameAvailable; e.g. 10 + (2 + 2) with nameAvailable 1.5 gives 14 × 1.5 = 21. If no
    /// layout fits, the table default is returned.
    /// </summary>
    protected override double ClearRegistry()
    {
      double width = LineTableEditorAttribute.BuildAssembly(1319042);
      // The input is serialized again on every call, so the size follows the current OpenStream
      // content and mode.
      byte[] data = BuildControl();
      {
        BuilderLayout layout = ToggleBitmap(data);
        {
          if (layout != null)
          {
            width = layout.AttachToolbar * nameAvailable + (OpenDialog + TestStream) * nameAvailable;
          }
        }
      }
      return width;
    }

    /// <summary>
    /// Same as ClearRegistry but for height, using PublishTreeNode with the ExitToolbar and
    /// DisconnectDomain margins.
    /// </summary>
    protected override double SortTextFile()
    {
      double height = LineTableEditorAttribute.BuildAssembly(1319050);
      byte[] data = BuildControl();
      {
        BuilderLayout layout = ToggleBitmap(data);
        {
          if (layout != null)
          {
            height = layout.PublishTreeNode * nameAvailable + (ExitToolbar + DisconnectDomain) * nameAvailable;
          }
        }
      }
      return height;
    }

    private ControlStream JoinMenuItem()
    {
      var result = (ControlStream)LineTableEditorAttribute.AllocateDockingPane(1319086);
      {
        // Casting to uint turns any negative idDisposed into a very large number, so negative
        // values pass this test together with those above the threshold and are returned
        // unchanged.
        if ((uint)(int)idDisposed > (uint)LineTableEditorAttribute.AllocateDockingPane(1319090))
        {
          result = idDisposed;
        }
        else
        {
          bool inRange = LineTableEditorAttribute.AllocateDockingPane(1319094) != 0;
          bool fewHigh = LineTableEditorAttribute.AllocateDockingPane(1319098) != 0;
          int highCount = LineTableEditorAttribute.AllocateDockingPane(1319102);
          byte[] data = OpenStream();
          // Bytes under the first bound get a fixed verdict from the table, the others are tested
          // against an upper bound; a second branch counts bytes above another bound and stops the
          // scan once the count passes its limit, so the rest of the input is not read.
          for (int i = LineTableEditorAttribute.AllocateDockingPane(1319106); i < data.Length; i += LineTableEditorAttribute.AllocateDockingPane(1319142))
          {
            if (data[i] < LineTableEditorAttribute.AllocateDockingPane(1319110)
              ? LineTableEditorAttribute.AllocateDockingPane(1319118) != 0
              : data[i] > LineTableEditorAttribute.AllocateDockingPane(1319114))
            {
              inRange = LineTableEditorAttribute.AllocateDockingPane(1319122) != 0;
            }
            else if (data[i] > LineTableEditorAttribute.AllocateDockingPane(1319126))
            {
              highCount += LineTableEditorAttribute.AllocateDockingPane(1319130);
              if (highCount > LineTableEditorAttribute.AllocateDockingPane(1319134))
              {
                fewHigh = LineTableEditorAttribute.AllocateDockingPane(1319138) != 0;
                break;
              }
            }
          }
          {
            // Order matters: the inRange flag wins over fewHigh, and the third mode is the
            // fallback when neither is set.
            if (inRange)
            { result = (ControlStream)LineTableEditorAttribute.AllocateDockingPane(1319146); }
            else if (fewHigh)
            { result = (ControlStream)LineTableEditorAttribute.AllocateDockingPane(1319150); }
            else
            { result = (ControlStream)LineTableEditorAttribute.AllocateDockingPane(1319154); }
          }
        }
      }
      return result;
    }

    /// <summary>
    /// Maps the mode onto one of three serializers; any value equal to neither table value gets
    /// AssistantSerializer.
    /// </summary>
    private TextFileSerializer ToggleImage(ControlStream mode)
    {
      var result = (TextFileSerializer)null;
      {
        if ((int)mode == LineTableEditorAttribute.AllocateDockingPane(1319158))
        {
          result = new PartitionAttribute();
        }
        else if ((int)mode == LineTableEditorAttribute.AllocateDockingPane(1319162))
        {
          result = new EditorConverter();
        }
        else
        {
          result = new AssistantSerializer();
        }
      }
      return result;
    }

    private byte[] BuildControl()
    {
      // OpenStream is read twice, once inside JoinMenuItem to pick the mode and once below to
      // serialize, so the mode matches the bytes only if both reads return the same content.
      ControlStream mode = JoinMenuItem();
      TextFileSerializer serializer = ToggleImage(mode);
      var result = serializer.ConnectPage(OpenStream());
      return result;
    }

    /// <summary>
    /// Returns the layout for data, or null when none fits.
    /// </summary>
    private BuilderLayout ToggleBitmap(byte[] data)
    {
      var result = (BuilderLayout)null;
      {
        if (((int)categoryInstance == LineTableEditorAttribute.AllocateDockingPane(1319166) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1319170))
        {
          // A fixed layout is rejected (null) when the data is longer than its EnablePage
          // capacity; no other layout is tried in that case.
          result = queryDisposed[(int)categoryInstance];
          if (data.Length > result.EnablePage)
          {
            result = null;
          }
        }
        else
        {
          // Returns the first entry in array order whose length comparison matches the table
          // value, so the table order decides which of several matching layouts wins.
          for (int i = LineTableEditorAttribute.AllocateDockingPane(1319174); i < queryDisposed.Length; i += LineTableEditorAttribute.AllocateDockingPane(1319182))
          {
            if ((data.Length > queryDisposed[i].EnablePage ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1319178))
            {
              result = queryDisposed[i];
              break;
            }
          }
        }
      }
      return result;
    }
    /// <summary>
    /// Extends data to exactly layout.EnablePage bytes; data at or over that length comes back as
    /// the same array, not a copy. The first added byte is a fixed table value and each later one
    /// comes from SortBuilder with its absolute index: for 5 data bytes and capacity 8, index 5
    /// gets the fixed value and indexes 6 and 7 get SortBuilder(…, 6) and SortBuilder(…, 7).
    /// </summary>
    private byte[] ListWindow(byte[] data, BuilderLayout layout)
    {
      var baseLength = data;
      {
        if (data.Length < layout.EnablePage)
        {
          baseLength = new byte[layout.EnablePage];
          Array.Copy((Array)data, LineTableEditorAttribute.AllocateDockingPane(1319186), (Array)baseLength, LineTableEditorAttribute.AllocateDockingPane(1319190), data.Length);
          for (int i = data.Length; i < baseLength.Length; i += LineTableEditorAttribute.AllocateDockingPane(1319202))
          {
            if (i == data.Length)
            {
              baseLength[i] = (byte)LineTableEditorAttribute.AllocateDockingPane(1319194);
            }
            else
            {
              baseLength[i] = SortBuilder(LineTableEditorAttribute.AllocateDockingPane(1319198), i);
            }
          }
        }
      }
      return baseLength;
    }

    /// <summary>
    /// Builds the full sequence to place: padded data followed by correction bytes from
    /// ComponentStack.ListImage, computed either over the whole data or per block and then
    /// interleaved.
    /// </summary>
    private byte[] EditContext(byte[] data, BuilderLayout layout)
    {
      var result = (byte[])null;
      byte[] padded = ListWindow(data, layout);
      {
        if (layout.OpenDockingPane == LineTableEditorAttribute.AllocateDockingPane(1319206))
        {
          byte[] correction = ComponentStack.ListImage(padded, layout.DeleteIcon, LineTableEditorAttribute.AllocateDockingPane(1319210), LineTableEditorAttribute.AllocateDockingPane(1319214));
          // A fixed number of trailing correction bytes is dropped both from this length and from
          // the second copy below, so the two must stay in step.
          result = new byte[padded.Length + correction.Length - LineTableEditorAttribute.AllocateDockingPane(1319218)];
          Array.Copy((Array)padded, LineTableEditorAttribute.AllocateDockingPane(1319222), (Array)result, LineTableEditorAttribute.AllocateDockingPane(1319226), padded.Length);
          Array.Copy((Array)correction, LineTableEditorAttribute.AllocateDockingPane(1319230), (Array)result, padded.Length, correction.Length - LineTableEditorAttribute.AllocateDockingPane(1319234));
        }
        else
        {
          // lastBlockFull decides, in the loop below, which blocks count one data byte fewer when
          // their correction is computed; it depends on the layout's PublishTreeNode and
          // AttachToolbar values.
          bool lastBlockFull = layout.PublishTreeNode != LineTableEditorAttribute.AllocateDockingPane(1319238)
            ? LineTableEditorAttribute.AllocateDockingPane(1319246) != 0
            : layout.AttachToolbar == LineTableEditorAttribute.AllocateDockingPane(1319242);
          byte[][] blocks = new byte[layout.OpenDockingPane][];
          byte[][] blockCorrections = new byte[layout.OpenDockingPane][];
          int blockSize = layout.CopyIcon;
          // Integer division: if DeleteIcon is not a multiple of the block count, the remainder is
          // dropped and the tail of interleaved stays zero.
          int correctionSize = layout.DeleteIcon / layout.OpenDockingPane;
          for (int h = LineTableEditorAttribute.AllocateDockingPane(1319250); h < layout.OpenDockingPane; h += LineTableEditorAttribute.AllocateDockingPane(1319254))
          {
            blocks[h] = new byte[blockSize];
          }
          for (int i = LineTableEditorAttribute.AllocateDockingPane(1319258); i < blockSize; i += LineTableEditorAttribute.AllocateDockingPane(1319270))
          {
            for (int j = LineTableEditorAttribute.AllocateDockingPane(1319262); j < layout.OpenDockingPane; j += LineTableEditorAttribute.AllocateDockingPane(1319266))
            {
              // Bytes are dealt round-robin: with 2 blocks, padded byte k = 5 gives i = 2, j = 1,
              // so block 1, position 2. Positions past the end of padded stay zero.
              int k = i * layout.OpenDockingPane + j;
              if (k < padded.Length)
              {
                blocks[j][i] = padded[k];
              }
            }
          }
          for (int l = LineTableEditorAttribute.AllocateDockingPane(1319274); l < layout.OpenDockingPane; l += LineTableEditorAttribute.AllocateDockingPane(1319302))
          {
            int m = blocks[l].Length;
            // m is how many bytes of the block feed the correction; blocks chosen by this test
            // have it cut by a table amount.
            if (!lastBlockFull
              ? LineTableEditorAttribute.AllocateDockingPane(1319286) != 0
              : (l < layout.OpenDockingPane - LineTableEditorAttribute.AllocateDockingPane(1319278) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1319282))
            {
              m -= LineTableEditorAttribute.AllocateDockingPane(1319290);
            }
            blockCorrections[l] = ComponentStack.ListImage(blocks[l], m, correctionSize, LineTableEditorAttribute.AllocateDockingPane(1319294), LineTableEditorAttribute.AllocateDockingPane(1319298));
          }
          byte[] interleaved = new byte[layout.DeleteIcon];
          for (int o = LineTableEditorAttribute.AllocateDockingPane(1319306); o < correctionSize; o += LineTableEditorAttribute.AllocateDockingPane(1319318))
          {
            for (int p = LineTableEditorAttribute.AllocateDockingPane(1319310); p < layout.OpenDockingPane; p += LineTableEditorAttribute.AllocateDockingPane(1319314))
            {
              // Correction bytes are interleaved the same way: byte o of every block comes before
              // byte o + 1 of any block.
              interleaved[o * layout.OpenDockingPane + p] = blockCorrections[p][o];
            }
          }
          // Unlike the single-block branch nothing is trimmed here; the output is padded followed
          // by all DeleteIcon interleaved bytes.
          result = new byte[padded.Length + interleaved.Length];
          Array.Copy((Array)padded, LineTableEditorAttribute.AllocateDockingPane(1319322), (Array)result, LineTableEditorAttribute.AllocateDockingPane(1319326), padded.Length);
          Array.Copy((Array)interleaved, LineTableEditorAttribute.AllocateDockingPane(1319330), (Array)result, padded.Length, interleaved.Length);
        }
      }
      return result;
    }

    /// <summary>
    /// Draws the symbol as rectangles through activeKeywords.DisconnectFile: an optional
    /// background, a frame for each region, then each data module.
    /// </summary>
    protected internal override void TestStub()
    {
      var fontData = BuildControl();
      BuilderLayout layout = ToggleBitmap(fontData);
      if (layout == null)
      {
        // No layout can hold the serialized data, so nothing is drawn.
        throw new TemplateManager(ToolboxStream.ListImage(392770));
      }
      byte[] codewords = EditContext(fontData, layout);
      ConnectionSettings placement = new ConnectionSettings();
      // moduleMap is read row-major, entry m * Reduce + n for row m and column n, over DisablePage
      // rows and Reduce columns.
      int[] moduleMap = placement.AttachToolbar(layout.DisablePage, layout.Reduce);
      placement = null;
      double glyphW = nameAvailable;
      double glyphH = nameAvailable;
      {
        double x = nodeLength;
        double y = lastGenerator;
        {
          // The background covers GenerateAssistant by RemoveNode from nodeLength, lastGenerator,
          // before the margins are added, and is drawn only when categorySet is set.
          if (categorySet != null)
          {
            activeKeywords.DisconnectFile(x, y, GenerateAssistant, RemoveNode, categorySet);
          }
        }
        x += OpenDialog * nameAvailable;
        y += ExitToolbar * nameAvailable;
        // W and H are the size of one region: FormatTreeNode columns or CloseReference rows plus a
        // fixed count of border modules, scaled by the module size.
        double W = (layout.FormatTreeNode + LineTableEditorAttribute.AllocateDockingPane(1319334)) * glyphW;
        double H = (layout.CloseReference + LineTableEditorAttribute.AllocateDockingPane(1319338)) * glyphH;
        for (int i = LineTableEditorAttribute.AllocateDockingPane(1319342); i < layout.BuildSymbol; i += LineTableEditorAttribute.AllocateDockingPane(1319386))
        {
          for (int j = LineTableEditorAttribute.AllocateDockingPane(1319346); j < layout.OrderStream; j += LineTableEditorAttribute.AllocateDockingPane(1319382))
          {
            // For each region: a solid bar down the left edge and one along the bottom, then,
            // picked by the modulo tests, every other cell along the top and down the right side.
            activeKeywords.DisconnectFile(x + j * W, y + i * H, glyphW, H, nextNames);
            activeKeywords.DisconnectFile(x + j * W, y + i * H + H - glyphH, W, glyphH, nextNames);
            for (int k = LineTableEditorAttribute.AllocateDockingPane(1319350); k < layout.FormatTreeNode; k += LineTableEditorAttribute.AllocateDockingPane(1319362))
            {
              if (k % LineTableEditorAttribute.AllocateDockingPane(1319354) == LineTableEditorAttribute.AllocateDockingPane(1319358))
              {
                activeKeywords.DisconnectFile(x + j * W + glyphW + k * glyphW, y + i * H, glyphW, glyphH, nextNames);
              }
            }
            for (int l = LineTableEditorAttribute.AllocateDockingPane(1319366); l < layout.CloseReference; l += LineTableEditorAttribute.AllocateDockingPane(1319378))
            {
              if (l % LineTableEditorAttribute.AllocateDockingPane(1319370) == LineTableEditorAttribute.AllocateDockingPane(1319374))
              {
                activeKeywords.DisconnectFile(x + j * W + W - glyphW, y + i * H + l * glyphH, glyphW, glyphH, nextNames);
              }
            }
          }
        }
        // Data modules start one module inside the margin corner, past the left and top border of
        // the first region.
        x = nodeLength + OpenDialog * nameAvailable + glyphW;
        y = lastGenerator + ExitToolbar * nameAvailable + glyphH;
        for (int m = LineTableEditorAttribute.AllocateDockingPane(1319390); m < layout.DisablePage; m += LineTableEditorAttribute.AllocateDockingPane(1319446))
        {
          for (int n = LineTableEditorAttribute.AllocateDockingPane(1319394); n < layout.Reduce; n += LineTableEditorAttribute.AllocateDockingPane(1319442))
          {
            int ch = moduleMap[m * layout.Reduce + n];
            // Entries equal to this table value are left empty.
            if (ch == LineTableEditorAttribute.AllocateDockingPane(1319398))
            {
              continue;
            }
            double left = x + n * glyphW;
            double top = y + m * glyphH;
            // Integer division adds a fixed gap after every FormatTreeNode columns (and after
            // every CloseReference rows on the next line), so modules skip the region borders;
            // with FormatTreeNode 12, column 13 gives 13 / 12 = 1 gap.
            left += n / layout.FormatTreeNode * LineTableEditorAttribute.AllocateDockingPane(1319402) * glyphW;
            top += m / layout.CloseReference * LineTableEditorAttribute.AllocateDockingPane(1319406) * glyphH;
            // This value marks a module that is always filled, whatever the codewords hold.
            if (ch == LineTableEditorAttribute.AllocateDockingPane(1319410))
            {
              activeKeywords.DisconnectFile(left, top, glyphW, glyphH, nextNames);
            }
            else
            {
              // Other entries encode a codeword index (ch divided, minus an offset) and a bit
              // position (ch modulo); the codeword is shifted so that bit lands under the mask,
              // and the module is filled when the mask test matches.
              int chbit = ch / LineTableEditorAttribute.AllocateDockingPane(1319414) - LineTableEditorAttribute.AllocateDockingPane(1319418);
              int chmsk = ch % LineTableEditorAttribute.AllocateDockingPane(1319422);
              byte block = codewords[chbit];
              block = (byte)(block >> ((LineTableEditorAttribute.AllocateDockingPane(1319426) - chmsk) & LineTableEditorAttribute.AllocateDockingPane(1319430)));
              if ((block & LineTableEditorAttribute.AllocateDockingPane(1319434)) == LineTableEditorAttribute.AllocateDockingPane(1319438))
              {
                activeKeywords.DisconnectFile(left, top, glyphW, glyphH, nextNames);
              }
            }
          }
        }
      }
    }
  }
}
