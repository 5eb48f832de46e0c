/*
 * Converts image data by combining three weighted components into one byte, either per pixel into
 * a new stream or per entry of a VectorContext table. OpenDockingPane picks the path from
 * image.ReduceMenuItem.ReduceMenuItem. Every result is a PcitureLayout built from
 * image.ShowContext.ResolveMethod, with its data attached through CommandFactory.AttachToolbar.
 * CopyIcon works on raw bytes, InsertActivator rewrites only the table and passes the source
 * stream through, and ShowContext runs each sample through the converter first. One further kind
 * is passed through with no conversion.
 */
#define x86

using System.Windows.Forms;
using System.Xml.Serialization;

namespace IXVAVIK.Applications.PDFXplorer

  {
  public class PluginEditor: GroupInvoker
    {
    #region Constructors
    public PluginEditor()
      {
      }
    #endregion

    #region Private Methods
    /// <summary>
    /// The first test is a nested conditional: it yields the AllocateDockingPane(27292) value on
    /// the first match and otherwise 1 or 0 from the second comparison, and only a nonzero result
    /// chooses CopyIcon. Any kind not matched by the earlier tests falls through to ShowContext.
    /// </summary>
    private PcitureLayout OpenDockingPane(GroupOptions image)
      {
      PcitureLayout retVal = null;
      if (((int)image.ReduceMenuItem.ReduceMenuItem == LineTableEditorAttribute.AllocateDockingPane(27284) ? LineTableEditorAttribute.AllocateDockingPane(27292) : (int)image.ReduceMenuItem.ReduceMenuItem == LineTableEditorAttribute.AllocateDockingPane(27288) ? 1 : 0) != 0)
        {
        retVal = CopyIcon(image);
        }
      else if ((int)image.ReduceMenuItem.ReduceMenuItem == LineTableEditorAttribute.AllocateDockingPane(27296))
        {
        // This kind is passed on unconverted: the layout wraps the original TestRegistry stream.
        retVal = new PcitureLayout(image.ShowContext.ResolveMethod);
        retVal[DomainList.parentKeywords] = DomainList.nextWrapper;
        retVal[DomainList.variableList] = DomainList.lastReason;
        retVal.ReplaceCommand = CommandFactory.AttachToolbar(image.TestRegistry);
        }
      else if ((int)image.ReduceMenuItem.ReduceMenuItem == LineTableEditorAttribute.AllocateDockingPane(27300))
        {
        retVal = InsertActivator(image);
        }
      else
        {
        retVal = ShowContext(image);
        }

      return retVal;
      }

    /// <summary>
    /// Turns raw source bytes into one byte per pixel in bitPlane. In the first mode, fixed-size
    /// chunks are read until a read comes back short. In the second, the ExitMemory by DeleteConfig
    /// grid is walked and each pixel reads either two bytes or one. Any other EnableActivity value
    /// leaves bitPlane empty.
    /// </summary>
    private PcitureLayout CopyIcon(GroupOptions image)
      {
      OptionsSet bitPlane = new OptionsSet();
      if (image.EnableActivity == LineTableEditorAttribute.AllocateDockingPane(27304))
        {
        var buffer = new byte[LineTableEditorAttribute.AllocateDockingPane(27308)];
        // The loop continues only while a full chunk is read, so a trailing partial chunk produces
        // no output byte.
        while (image.TestRegistry.Read(buffer, LineTableEditorAttribute.AllocateDockingPane(27356), LineTableEditorAttribute.AllocateDockingPane(27360)) == LineTableEditorAttribute.AllocateDockingPane(27364))
          {
#pragma warning disable 675

          byte v1 = buffer[LineTableEditorAttribute.AllocateDockingPane(27320)];
          byte v2 = buffer[LineTableEditorAttribute.AllocateDockingPane(27332)];
          byte v3 = buffer[LineTableEditorAttribute.AllocateDockingPane(27344)];

          // Computes a weighted sum of three bytes plus a constant in double and casts it to byte.
          // In an unchecked context, results outside 0 to 255 give an unspecified byte.
          byte rgb = (byte)((LineTableEditorAttribute.BuildAssembly(27312) * v1) + (LineTableEditorAttribute.BuildAssembly(27324) * v2) + (LineTableEditorAttribute.BuildAssembly(27336) * v3) + LineTableEditorAttribute.BuildAssembly(27348));
          bitPlane.WriteByte(rgb);
          }
        }
      else if (image.EnableActivity == LineTableEditorAttribute.AllocateDockingPane(27368))
        {
        bool readFirst = LineTableEditorAttribute.AllocateDockingPane(27372) != 0;

        byte b1 = (byte)LineTableEditorAttribute.AllocateDockingPane(27376);
        byte b2 = (byte)LineTableEditorAttribute.AllocateDockingPane(27380);
        byte v1 = (byte)LineTableEditorAttribute.AllocateDockingPane(27384);
        byte v2 = (byte)LineTableEditorAttribute.AllocateDockingPane(27388);
        byte v3 = (byte)LineTableEditorAttribute.AllocateDockingPane(27392);


        for (int yTile = LineTableEditorAttribute.AllocateDockingPane(27396); yTile < image.ExitMemory; yTile += LineTableEditorAttribute.AllocateDockingPane(27484))
          {
          // readFirst is reset at the start of every row, but b2 is not. A row that begins on the
          // one-byte step therefore uses the b2 left from the previous row, or its initial value.
          readFirst = LineTableEditorAttribute.AllocateDockingPane(27400) != 0;
          for (int xTile = LineTableEditorAttribute.AllocateDockingPane(27404); xTile < image.DeleteConfig; xTile += LineTableEditorAttribute.AllocateDockingPane(27480))
            {
            if (readFirst)
              {
              // Two-byte step: b1 yields v1 and v2, while b2 yields v3 and is kept for a later
              // one-byte step.
              b1 = (byte)image.TestRegistry.ReadByte();
              b2 = (byte)image.TestRegistry.ReadByte();
              v1 = (byte)(b1 | LineTableEditorAttribute.AllocateDockingPane(27408));
              // The shift promotes the byte to int, and the cast back to byte keeps only the low
              // eight bits of the shifted and masked value.
              v2 = (byte)(b1 << LineTableEditorAttribute.AllocateDockingPane(27412) | LineTableEditorAttribute.AllocateDockingPane(27416));
              v3 = (byte)(b2 | LineTableEditorAttribute.AllocateDockingPane(27420));
              }
            else
              {
              // One-byte step: v1 comes from the b2 kept by an earlier two-byte step, and v2 and
              // v3 come from the newly read byte.
              b1 = (byte)image.TestRegistry.ReadByte();
              v1 = (byte)(b2 << LineTableEditorAttribute.AllocateDockingPane(27424) | LineTableEditorAttribute.AllocateDockingPane(27428));
              v2 = (byte)(b1 | LineTableEditorAttribute.AllocateDockingPane(27432));
              v3 = (byte)(b1 << LineTableEditorAttribute.AllocateDockingPane(27436) | LineTableEditorAttribute.AllocateDockingPane(27440));
              }

            byte rgb = (byte)((LineTableEditorAttribute.BuildAssembly(27444) * v1) + (LineTableEditorAttribute.BuildAssembly(27452) * v2) + (LineTableEditorAttribute.BuildAssembly(27460) * v3) + LineTableEditorAttribute.BuildAssembly(27468));
            bitPlane.WriteByte(rgb);
            // The next pixel's flag is 1 or 0 from comparing the current flag with a fixed value,
            // and it decides whether that pixel takes the two-byte or the one-byte step.
            readFirst = (readFirst ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(27476);
            }
          }
        }

      // Position is set after all writes, so the attached stream is read from this offset.
      bitPlane.Position = LineTableEditorAttribute.AllocateDockingPane(27488);
      PcitureLayout retVal = new PcitureLayout(image.ShowContext.ResolveMethod);
      retVal[DomainList.parentKeywords] = DomainList.nextWrapper;
      retVal[DomainList.variableList] = DomainList.lastReason;
      retVal[DomainList.nodeEnabled] = new ContextHelper(LineTableEditorAttribute.BuildAssembly(27492));

      retVal.ReplaceCommand = CommandFactory.AttachToolbar(bitPlane);
      return retVal;
      }

    /// <summary>
    /// ExitMemory is called first. SaveDevice is then collapsed into one byte per entry, a weighted
    /// sum of three values plus a constant, and the result is stored in a new VectorContext with a
    /// DomainLayout format. The pixel stream is attached unchanged; the new table reaches the
    /// layout only through its OrderEditor value under variableList. Precondition: ReduceMenuItem
    /// must be a VectorContext, since both casts are used without a null check.
    /// </summary>
    private PcitureLayout InsertActivator(GroupOptions image)
      {
      (image.ReduceMenuItem as VectorContext).ExitMemory();
      var vectorBuffer = (image.ReduceMenuItem as VectorContext).SaveDevice;

      // The entry count is the buffer length divided by the stride, and integer division drops any
      // partial entry.
      byte[] Data = new byte[vectorBuffer.Length / LineTableEditorAttribute.AllocateDockingPane(27500)];
      for (int i = LineTableEditorAttribute.AllocateDockingPane(27504); i < Data.Length; i += LineTableEditorAttribute.AllocateDockingPane(27560))
        {
        Data[i] = (byte)(LineTableEditorAttribute.BuildAssembly(27508) * vectorBuffer[LineTableEditorAttribute.AllocateDockingPane(27516) * i] + LineTableEditorAttribute.BuildAssembly(27520) * vectorBuffer[LineTableEditorAttribute.AllocateDockingPane(27528) * i + LineTableEditorAttribute.AllocateDockingPane(27532)] + LineTableEditorAttribute.BuildAssembly(27536) * vectorBuffer[LineTableEditorAttribute.AllocateDockingPane(27544) * i + LineTableEditorAttribute.AllocateDockingPane(27548)] + LineTableEditorAttribute.BuildAssembly(27552));
        }

      VectorContext vector = new VectorContext();
      vector.UncheckTextFile = new DomainLayout();
      // TogglePackage records the entry count of the data assigned on the next line.
      vector.TogglePackage = Data.Length;
      vector.UnregisterActivity = Data;


      PcitureLayout retVal = new PcitureLayout(image.ShowContext.ResolveMethod);
      retVal[DomainList.parentKeywords] = DomainList.nextWrapper;
      retVal[DomainList.variableList] = vector.OrderEditor;


      retVal.ReplaceCommand = CommandFactory.AttachToolbar(image.TestRegistry);
      return retVal;
      }

    /// <summary>
    /// Each full sample read into parentColor is normalized into slice. ReduceMenuItem.EnableVector
    /// then writes its converted values back into parentColor, and three of those values are
    /// combined into one byte. Because parentColor is both the read buffer and the conversion
    /// output, it is overwritten on every pass. A short read ends the loop, and any other
    /// EnableActivity value leaves bitPlane unwritten.
    /// </summary>
    private PcitureLayout ShowContext(GroupOptions image)
      {
      OptionsSet bitPlane = new OptionsSet();

      var SourceBuffer = image.ReduceMenuItem.InsertActivator;

      if (image.EnableActivity == LineTableEditorAttribute.AllocateDockingPane(27564))
        {
        double[] slice = new double[SourceBuffer];

        while (image.TestRegistry.Read(parentColor, LineTableEditorAttribute.AllocateDockingPane(27636), SourceBuffer) == SourceBuffer)
          {
          for (int i = LineTableEditorAttribute.AllocateDockingPane(27568); i < SourceBuffer; i += LineTableEditorAttribute.AllocateDockingPane(27580))
            {
            slice[i] = parentColor[i] / LineTableEditorAttribute.BuildAssembly(27572);
            }

          // This must run before the weighted sum below, which reads the converted values from
          // parentColor, not the raw bytes.
          image.ReduceMenuItem.EnableVector(slice, LineTableEditorAttribute.AllocateDockingPane(27584), parentColor, LineTableEditorAttribute.AllocateDockingPane(27588));


#pragma warning disable 675
          byte rgb = (byte)((LineTableEditorAttribute.BuildAssembly(27592) * parentColor[LineTableEditorAttribute.AllocateDockingPane(27600)]) + (LineTableEditorAttribute.BuildAssembly(27604) * parentColor[LineTableEditorAttribute.AllocateDockingPane(27612)])
                                    + (LineTableEditorAttribute.BuildAssembly(27616) * parentColor[LineTableEditorAttribute.AllocateDockingPane(27624)]) + LineTableEditorAttribute.BuildAssembly(27628));
          bitPlane.WriteByte(rgb);
          }
        }

      bitPlane.Position = LineTableEditorAttribute.AllocateDockingPane(27640);
      PcitureLayout retVal = new PcitureLayout(image.ShowContext.ResolveMethod);
      retVal[DomainList.parentKeywords] = DomainList.nextWrapper;
      retVal[DomainList.variableList] = DomainList.lastReason;
      retVal[DomainList.nodeEnabled] = new ContextHelper(LineTableEditorAttribute.BuildAssembly(27644));

      retVal.ReplaceCommand = CommandFactory.AttachToolbar(bitPlane);
      return retVal;
      }

    #endregion
    }
  }
