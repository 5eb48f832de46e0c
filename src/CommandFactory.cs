/*
 * Decodes the stream filters named in a PDF-style image dictionary and then undoes predictors on
 * the result. The filters covered are run-length, hex and base-85 text, Flate, LZW and CCITT fax.
 * DecodeChain walks the filter list and hands the current data to one decoder after another. After
 * each filter that has a parameter dictionary, it passes the output through CloseReference. Each
 * decoder fills a fresh OptionsSet and resets its position before returning it. BuildSymbol
 * separately unfilters interlaced image data pass by pass into a temporary set, then scatters each
 * pass's pixels to their full-image positions.
 */
using System;
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
  /// <summary>
  /// Every member is static and the class keeps no fields, so each call depends only on the streams
  /// and parameters it is given.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public class CommandFactory
  {
    /// <summary>
    /// Decodes run-length data from input into a new OptionsSet, which the overload below leaves
    /// with its position reset.
    /// </summary>
    internal static OptionsSet DisconnectFile(Stream input)
    {
      OptionsSet data = new OptionsSet();
      DisconnectFile(input, data);
      return data;
    }
    /// <summary>
    /// Each header byte either starts a literal run copied from input or a repeat run of one byte,
    /// and the header value sets the run's length. Decoding ends on the end-of-data header, when
    /// input runs out, or when a bounded output is full.
    /// </summary>
    internal static void DisconnectFile(Stream input, ActivityResolver output)
    {
      // Holds one literal run; a run is fetched with a single Read into this buffer, so it must be
      // large enough for the longest run a header can ask for.
      byte[] buffer = new byte[LineTableEditorAttribute.AllocateDockingPane(1857138)];
      int header = LineTableEditorAttribute.AllocateDockingPane(1857142);
      int count = LineTableEditorAttribute.AllocateDockingPane(1857146);
      long length = LineTableEditorAttribute.AllocateDockingPane(1857150);
      // Becomes set once a literal run has been trimmed to fit a bounded output; it makes that run
      // the last one.
      bool flag = LineTableEditorAttribute.AllocateDockingPane(1857154) != 0;

      // When the destination is a MenuItemLayout, its Length bounds the output and runs are
      // trimmed to the room left. For any other destination, length keeps its initial value.
      MenuItemLayout layout = output as MenuItemLayout;
      if (layout != null)
      {
        length = layout.Length;
      }
      while (true)
      {
        // The next input byte is the run header; the test below ends decoding on the header value
        // reserved for end of data.
        header = input.ReadByte();
        if (header == LineTableEditorAttribute.AllocateDockingPane(1857158) ? LineTableEditorAttribute.AllocateDockingPane(1857166) != 0 : header == LineTableEditorAttribute.AllocateDockingPane(1857162))
        {
          break;
        }
        // Headers below the threshold start a literal run whose byte count is the header plus a
        // fixed amount.
        if (header < LineTableEditorAttribute.AllocateDockingPane(1857170))
        {
          // When a bound exists and this run would pass it, the header is recomputed from the room
          // left (length minus output.Position). flag then makes this the last run.
          if (length == LineTableEditorAttribute.AllocateDockingPane(1857174) ? LineTableEditorAttribute.AllocateDockingPane(1857182) != 0 : header + LineTableEditorAttribute.AllocateDockingPane(1857178) > length - output.Position)
          {
            header = (int)(length - output.Position - LineTableEditorAttribute.AllocateDockingPane(1857186));
            flag = LineTableEditorAttribute.AllocateDockingPane(1857190) != 0;
          }
          // Read may return fewer bytes than requested; only the count actually read is written to
          // output.
          count = input.Read(buffer, LineTableEditorAttribute.AllocateDockingPane(1857194), header + LineTableEditorAttribute.AllocateDockingPane(1857198));
          output.Write(buffer, LineTableEditorAttribute.AllocateDockingPane(1857202), count);
          // A short read means input ran out in the middle of the run; that, or a trimmed run,
          // stops decoding after the partial run is written.
          if ((count == header + LineTableEditorAttribute.AllocateDockingPane(1857206) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1857210) | flag)
          {
            break;
          }
        }
        else
        {
          // Other headers start a repeat run: the next byte is the value to repeat.
          count = input.ReadByte();
          // The repeat byte is checked before use; on the other outcome decoding stops and nothing
          // of this run is written.
          if ((count == LineTableEditorAttribute.AllocateDockingPane(1857214) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1857218))
          {
            // The repeat count is a constant minus the header, so a higher header gives a shorter
            // run.
            for (int i = LineTableEditorAttribute.AllocateDockingPane(1857222); i < LineTableEditorAttribute.AllocateDockingPane(1857230) - header; i += LineTableEditorAttribute.AllocateDockingPane(1857226))
              output.WriteByte((byte)count);
          }
          else
          {
            break;
          }
        }
      }
      // Resets output so the caller reads the decoded bytes from the reset position rather than
      // from where writing ended.
      output.Position = (long)LineTableEditorAttribute.AllocateDockingPane(1857238);
    }
    /// <summary>
    /// Decodes hex text from input into a new OptionsSet.
    /// </summary>
    internal static OptionsSet FormatNetwork(Stream input)
    {
      OptionsSet data = new OptionsSet();
      FormatNetwork(input, data);
      return data;
    }
    /// <summary>
    /// Digits are taken in pairs, and each pair becomes one output byte with the first digit
    /// shifted above the second. Characters that are not digits are skipped or end decoding, as the
    /// checks below decide.
    /// </summary>
    internal static void FormatNetwork(Stream input, ActivityResolver output)
    {
      int high = LineTableEditorAttribute.AllocateDockingPane(1857242);
      int value = LineTableEditorAttribute.AllocateDockingPane(1857246);
      int current;
      bool flag = LineTableEditorAttribute.AllocateDockingPane(1857250) != 0;
      while (true)
      {
        // A byte below the threshold ends decoding at once; a first digit still waiting is then
        // not written.
        current = input.ReadByte();
        if (current < LineTableEditorAttribute.AllocateDockingPane(1857254))
        {
          break;
        }
        // For characters DriveFactory.ListImage accepts, DriveFactory.AllocateDockingPane gives
        // the value used to build the byte.
        if (DriveFactory.ListImage(current))
        {
          // flag tracks whether a first digit is waiting. With none pending, the value is stored
          // in high; otherwise it completes the pair.
          if ((flag ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1857258))
          {
            high = DriveFactory.AllocateDockingPane(current);
            flag = LineTableEditorAttribute.AllocateDockingPane(1857262) != 0;
          }
          else
          {
            value = DriveFactory.AllocateDockingPane(current);
            // The stored first value is shifted left and OR-ed with the second to form the output
            // byte.
            value = (high << LineTableEditorAttribute.AllocateDockingPane(1857266)) | value;
            output.WriteByte((byte)value);
            flag = LineTableEditorAttribute.AllocateDockingPane(1857270) != 0;
          }
        }
        else
        {
          // The end-marker character closes the data. A first digit left without a partner is
          // still written, shifted into place with nothing below it.
          if (current == LineTableEditorAttribute.AllocateDockingPane(1857274))
          {
            if (flag)
            {
              value = high << LineTableEditorAttribute.AllocateDockingPane(1857278);
              output.WriteByte((byte)value);
            }
            break;
          }
          // Any other character goes to PaneLoader.DisconnectFile; when its result matches the
          // constant, decoding stops, otherwise the character is skipped.
          if ((PaneLoader.DisconnectFile(current) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1857282))
          {
            break;
          }
        }
      }
      output.Position = (long)LineTableEditorAttribute.AllocateDockingPane(1857290);
    }
    /// <summary>
    /// Decodes base-85 text from input into a new OptionsSet.
    /// </summary>
    internal static OptionsSet BuildAssembly(Stream input)
    {
      OptionsSet data = new OptionsSet();
      BuildAssembly(input, data);
      return data;
    }
    /// <summary>
    /// Digits accumulate into tuple one at a time, and each full group is written as four bytes,
    /// high byte first. A shorthand character stands for four fixed bytes. The end marker flushes a
    /// partial group, and other characters are skipped or end decoding as PaneLoader.DisconnectFile
    /// decides.
    /// </summary>
    internal static void BuildAssembly(Stream input, ActivityResolver output)
    {
      // count is how many digits of the current group are already folded into tuple, and tuple is
      // the group's value so far.
      int count = LineTableEditorAttribute.AllocateDockingPane(1857294);
      int tuple = LineTableEditorAttribute.AllocateDockingPane(1857298);
      while (true)
      {
        int current = input.ReadByte();
        if (current < LineTableEditorAttribute.AllocateDockingPane(1857302))
        {
          break;
        }
        // Picks out digit characters, those inside the range bounded by the two constants.
        if (current < LineTableEditorAttribute.AllocateDockingPane(1857306) ? LineTableEditorAttribute.AllocateDockingPane(1857318) != 0 : (current > LineTableEditorAttribute.AllocateDockingPane(1857310) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1857314))
        {
          // The group's last digit completes tuple. It is split into four bytes by shifting and
          // masking, then tuple and count are reset for the next group.
          if (count == LineTableEditorAttribute.AllocateDockingPane(1857322))
          {
            tuple = tuple * LineTableEditorAttribute.AllocateDockingPane(1857326) + (current - LineTableEditorAttribute.AllocateDockingPane(1857330));
            output.WriteByte((byte)(tuple >> LineTableEditorAttribute.AllocateDockingPane(1857334) & LineTableEditorAttribute.AllocateDockingPane(1857338)));
            output.WriteByte((byte)(tuple >> LineTableEditorAttribute.AllocateDockingPane(1857342) & LineTableEditorAttribute.AllocateDockingPane(1857346)));
            output.WriteByte((byte)(tuple >> LineTableEditorAttribute.AllocateDockingPane(1857350) & LineTableEditorAttribute.AllocateDockingPane(1857354)));
            output.WriteByte((byte)(tuple & LineTableEditorAttribute.AllocateDockingPane(1857358)));
            tuple = LineTableEditorAttribute.AllocateDockingPane(1857362);
            count = LineTableEditorAttribute.AllocateDockingPane(1857366);
          }
          else
          {
            // Earlier digits only fold in: tuple is multiplied by the base and gains this digit's
            // offset from the first digit character.
            tuple = tuple * LineTableEditorAttribute.AllocateDockingPane(1857370) + (current - LineTableEditorAttribute.AllocateDockingPane(1857374));
            count += LineTableEditorAttribute.AllocateDockingPane(1857378);
          }
        }
        else
        {
          // The shorthand character counts only when it arrives at a group boundary (count at its
          // reset value). It then writes four fixed bytes without touching tuple.
          if (current != LineTableEditorAttribute.AllocateDockingPane(1857382) ? LineTableEditorAttribute.AllocateDockingPane(1857390) != 0 : count == LineTableEditorAttribute.AllocateDockingPane(1857386))
          {
            output.WriteByte((byte)LineTableEditorAttribute.AllocateDockingPane(1857394));
            output.WriteByte((byte)LineTableEditorAttribute.AllocateDockingPane(1857398));
            output.WriteByte((byte)LineTableEditorAttribute.AllocateDockingPane(1857402));
            output.WriteByte((byte)LineTableEditorAttribute.AllocateDockingPane(1857406));
          }
          else
          {
            // The end marker: the byte after it is read and dropped. A partial group gets one more
            // multiply-and-add step and is written as count minus one bytes: cases 2, 3 and 4 give
            // one, two and three bytes. Any other count writes nothing more.
            if (current == LineTableEditorAttribute.AllocateDockingPane(1857410))
            {
              current = input.ReadByte();
              switch (count)
              {
                case 2:
                  tuple = tuple * LineTableEditorAttribute.AllocateDockingPane(1857422) + LineTableEditorAttribute.AllocateDockingPane(1857426);
                  output.WriteByte((byte)(tuple >> LineTableEditorAttribute.AllocateDockingPane(1857430) & LineTableEditorAttribute.AllocateDockingPane(1857434)));
                  break;
                case 3:
                  tuple = tuple * LineTableEditorAttribute.AllocateDockingPane(1857438) + LineTableEditorAttribute.AllocateDockingPane(1857442);
                  output.WriteByte((byte)(tuple >> LineTableEditorAttribute.AllocateDockingPane(1857446) & LineTableEditorAttribute.AllocateDockingPane(1857450)));
                  output.WriteByte((byte)(tuple >> LineTableEditorAttribute.AllocateDockingPane(1857454) & LineTableEditorAttribute.AllocateDockingPane(1857458)));
                  break;
                case 4:
                  tuple = tuple * LineTableEditorAttribute.AllocateDockingPane(1857462) + LineTableEditorAttribute.AllocateDockingPane(1857466);
                  output.WriteByte((byte)(tuple >> LineTableEditorAttribute.AllocateDockingPane(1857470) & LineTableEditorAttribute.AllocateDockingPane(1857474)));
                  output.WriteByte((byte)(tuple >> LineTableEditorAttribute.AllocateDockingPane(1857478) & LineTableEditorAttribute.AllocateDockingPane(1857482)));
                  output.WriteByte((byte)(tuple >> LineTableEditorAttribute.AllocateDockingPane(1857486) & LineTableEditorAttribute.AllocateDockingPane(1857490)));
                  break;
              }
              // Decoding always stops after the end marker, whatever count held.
              break;
            }
            // Other characters are handled as in the hex decoder: a matching result from
            // PaneLoader.DisconnectFile stops decoding, otherwise the character is skipped.
            if ((PaneLoader.DisconnectFile(current) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1857494))
            {
              break;
            }
          }
        }
      }
      // Resets the decoded set's position for the caller.
      output.Position = (long)LineTableEditorAttribute.AllocateDockingPane(1857502);
    }
    /// <summary>
    /// Runs input through a ComponentConverter writing to output and returns the number of bytes
    /// this call added. Input is read in chunks and each chunk is fed to OrderStream; BuildSymbol
    /// and DisablePage then close the conversion. sessionToken goes straight to the converter and
    /// is chosen by each entry point.
    /// </summary>
    private static long AllocateSymbol(Stream input, Stream output, ActivatorStream sessionToken)
    {
      // The starting position is recorded so the returned count excludes anything output already
      // held.
      long start = output.Position;
      int size = LineTableEditorAttribute.AllocateDockingPane(1857506);
      byte[] buffer = new byte[size];
      ComponentConverter converter = new ComponentConverter(output, sessionToken, (OptionsLoader)LineTableEditorAttribute.AllocateDockingPane(1857510));
      long result;
      // An exception anywhere in the conversion ends it. Output keeps the bytes written so far,
      // and the count below still covers them.
      try
      {
        int read = input.Read(buffer, LineTableEditorAttribute.AllocateDockingPane(1857514), size);
        while (read > LineTableEditorAttribute.AllocateDockingPane(1857526))
        {
          converter.OrderStream(buffer, LineTableEditorAttribute.AllocateDockingPane(1857518), read);
          read = input.Read(buffer, LineTableEditorAttribute.AllocateDockingPane(1857522), size);
        }
        // Called once after the last chunk, in this order, before output is measured.
        converter.BuildSymbol();
        converter.DisablePage();
      }
      catch
      {
      }
      // Measured before the position is reset, so the difference from start is exactly what this
      // call wrote.
      result = output.Position;
      output.Position = (long)LineTableEditorAttribute.AllocateDockingPane(1857530);
      return result - start;
    }
    /// <summary>
    /// Decodes Flate data for an inline image into a new OptionsSet, leaving input positioned just
    /// past the compressed bytes.
    /// </summary>
    internal static OptionsSet ShowToolbox(Stream input)
    {
      OptionsSet data = new OptionsSet();
      ShowToolbox(input, data);
      return data;
    }
    /// <summary>
    /// The converter reports how many bytes of a chunk it did not consume. When there are any,
    /// input is moved back by that many and reading stops, so input ends at the first byte after
    /// the compressed data.
    /// </summary>
    private static void ShowToolbox(Stream input, ActivityResolver output)
    {
      int size = LineTableEditorAttribute.AllocateDockingPane(1857534);
      int remaining = LineTableEditorAttribute.AllocateDockingPane(1857538);
      byte[] buffer = new byte[size];
      // There is no catch around this conversion, unlike AllocateSymbol, so errors here reach the
      // caller.
      ComponentConverter converter = new ComponentConverter(output, (ActivatorStream)LineTableEditorAttribute.AllocateDockingPane(1857542), (OptionsLoader)LineTableEditorAttribute.AllocateDockingPane(1857546));
      int read = input.Read(buffer, LineTableEditorAttribute.AllocateDockingPane(1857550), size);
      while (read > LineTableEditorAttribute.AllocateDockingPane(1857566))
      {
        remaining = converter.OrderStream(buffer, LineTableEditorAttribute.AllocateDockingPane(1857554), read);
        if (remaining > LineTableEditorAttribute.AllocateDockingPane(1857558))
        {
          // Example: if the last read fetched 500 bytes and 120 of them were unused, Position
          // moves back 120, to the first byte that follows the data.
          input.Position = input.Position - remaining;
          break;
        }
        read = input.Read(buffer, LineTableEditorAttribute.AllocateDockingPane(1857562), size);
      }
      converter.BuildSymbol();
      converter.DisablePage();
      output.Position = (long)LineTableEditorAttribute.AllocateDockingPane(1857570);
    }
    /// <summary>
    /// Flate entry used by DecodeChain; the byte count AllocateSymbol returns is dropped.
    /// </summary>
    internal static OptionsSet PublishTreeNode(Stream input)
    {
      OptionsSet data = new OptionsSet();
      AllocateSymbol(input, data, (ActivatorStream)LineTableEditorAttribute.AllocateDockingPane(1857574));
      return data;
    }
    /// <summary>
    /// Same conversion into a caller-supplied destination.
    /// </summary>
    internal static void PublishTreeNode(Stream input, ActivityResolver output)
    {
      AllocateSymbol(input, output, (ActivatorStream)LineTableEditorAttribute.AllocateDockingPane(1857578));
    }
    /// <summary>
    /// Moves input to a fixed start position before converting, whereas PublishTreeNode starts
    /// wherever input stands.
    /// </summary>
    internal static OptionsSet AttachToolbar(Stream input)
    {
      input.Position = (long)LineTableEditorAttribute.AllocateDockingPane(1857582);
      OptionsSet data = new OptionsSet();
      AllocateSymbol(input, data, (ActivatorStream)LineTableEditorAttribute.AllocateDockingPane(1857586));
      return data;
    }
    /// <summary>
    /// Public form for plain streams: sets input's position as the overload above does and returns
    /// the byte count from AllocateSymbol.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static long AttachToolbar(Stream input, Stream output)
    {
      input.Position = (long)LineTableEditorAttribute.AllocateDockingPane(1857590);
      return AllocateSymbol(input, output, (ActivatorStream)LineTableEditorAttribute.AllocateDockingPane(1857594));
    }
    /// <summary>
    /// Undoes a predictor into a new OptionsSet.
    /// </summary>
    internal static ActivityResolver CloseReference(Stream input, PaneScope parameters)
    {
      OptionsSet data = new OptionsSet();
      CloseReference(input, parameters, data);
      return data;
    }
    /// <summary>
    /// Undoes a predictor on already decoded data, using values read from the parameter dictionary
    /// with defaults for missing keys. Predictors 0 and 1 pass the data through, and 2 undoes
    /// per-sample horizontal differencing. Predictors 10 to 15 undo row filters chosen by a leading
    /// byte on each row. Any other predictor writes nothing.
    /// </summary>
    internal static void CloseReference(Stream input, PaneScope parameters, ActivityResolver output)
    {
      int predictor = parameters.PrintQueue(ToolboxStream.ListImage(527253), LineTableEditorAttribute.AllocateDockingPane(1857598));
      int bitsPerComponent = parameters.PrintQueue(ToolboxStream.ListImage(435632), LineTableEditorAttribute.AllocateDockingPane(1857602));
      int colors = parameters.PrintQueue(ToolboxStream.ListImage(523909), LineTableEditorAttribute.AllocateDockingPane(1857606));
      int columns = parameters.PrintQueue(ToolboxStream.ListImage(524114), LineTableEditorAttribute.AllocateDockingPane(1857610));
      // rowLength is the byte size of one row, derived from bits per component × colors × columns
      // through the two constants. pixelLength is the same for one pixel, and the row filters use
      // it as the distance to the left neighbour.
      int rowLength = (bitsPerComponent * colors * columns + LineTableEditorAttribute.AllocateDockingPane(1857614)) / LineTableEditorAttribute.AllocateDockingPane(1857618);
      int pixelLength = (bitsPerComponent * colors + LineTableEditorAttribute.AllocateDockingPane(1857622)) / LineTableEditorAttribute.AllocateDockingPane(1857626);
      switch (predictor)
      {
        // Case 0 treats input as an OptionsSet and copies its whole contents with WriteTo.
        case 0:
          (input as OptionsSet).WriteTo(output);
          break;
        case 1:
          // Case 1 copies input to output chunk by chunk until Read returns nothing.
          byte[] buffer = new byte[LineTableEditorAttribute.AllocateDockingPane(1857630)];
          while (true)
          {
            int read = input.Read(buffer, LineTableEditorAttribute.AllocateDockingPane(1857634), buffer.Length);
            if (read > LineTableEditorAttribute.AllocateDockingPane(1857638))
            {
              output.Write(buffer, LineTableEditorAttribute.AllocateDockingPane(1857642), read);
              continue;
            }
            break;
          }
          break;
        case 2:
          FormatTreeNode(input, rowLength, columns, colors, bitsPerComponent, output);
          break;
        // Every value in this range uses the same per-row decoding, because the filter actually
        // applied is read from each row's leading byte.
        case 10:
        case 11:
        case 12:
        case 13:
        case 14:
        case 15:
          OrderStream(input, rowLength, pixelLength, output);
          break;
      }
      // Resets output's position whichever branch ran, including the one that wrote nothing.
      output.Position = (long)LineTableEditorAttribute.AllocateDockingPane(1857650);
    }
    /// <summary>
    /// Undoes horizontal differencing row by row. Each sample is added to the previous decoded
    /// sample of the same color component in that row, wrapped to the sample's bit width, and
    /// packed back into the output row. A bit width that matches no case leaves the sample at its
    /// initial value and writes nothing for it.
    /// </summary>
    private static void FormatTreeNode(Stream input, int rowLength, int columns, int colors, int bitsPerComponent, ActivityResolver destination)
    {
      byte[] row = new byte[rowLength];
      byte[] output = new byte[rowLength];
      int read = LineTableEditorAttribute.AllocateDockingPane(1857654);
      // previous holds the last decoded value per color component. It is set at the start and
      // cleared after every row, so each row starts fresh.
      int[] previous = new int[LineTableEditorAttribute.AllocateDockingPane(1857658)];
      for (int i = LineTableEditorAttribute.AllocateDockingPane(1857662); i < colors; i += LineTableEditorAttribute.AllocateDockingPane(1857670))
      {
        previous[i] = LineTableEditorAttribute.AllocateDockingPane(1857666);
      }
      while (true)
      {
        read = input.Read(row, LineTableEditorAttribute.AllocateDockingPane(1857674), row.Length);
        // Only whole rows are decoded; a short final read ends the loop and those bytes are
        // dropped.
        if (read < row.Length)
        {
          break;
        }
        for (int column = LineTableEditorAttribute.AllocateDockingPane(1857678); column < columns; column += LineTableEditorAttribute.AllocateDockingPane(1857854))
        {
          for (int i = LineTableEditorAttribute.AllocateDockingPane(1857682); i < colors; i += LineTableEditorAttribute.AllocateDockingPane(1857850))
          {
            int sample = LineTableEditorAttribute.AllocateDockingPane(1857686);
            // index counts samples, not bytes, across the row: column 3 with 3 colors and
            // component 1 gives sample 10.
            int index = column * colors + i;
            // Sub-byte widths find the sample by shifting index down to a byte and masking its bit
            // position within that byte. The whole-byte width reads row[index] directly.
            switch (bitsPerComponent - LineTableEditorAttribute.AllocateDockingPane(1857690))
            {
              case 0:
                sample = row[index >> LineTableEditorAttribute.AllocateDockingPane(1857698)] >> (LineTableEditorAttribute.AllocateDockingPane(1857702) - (index & LineTableEditorAttribute.AllocateDockingPane(1857706)) & LineTableEditorAttribute.AllocateDockingPane(1857710)) & LineTableEditorAttribute.AllocateDockingPane(1857714);
                break;
              case 1:
                sample = row[index >> LineTableEditorAttribute.AllocateDockingPane(1857718)] >> (LineTableEditorAttribute.AllocateDockingPane(1857722) - (index & LineTableEditorAttribute.AllocateDockingPane(1857726)) << LineTableEditorAttribute.AllocateDockingPane(1857730) & LineTableEditorAttribute.AllocateDockingPane(1857734)) & LineTableEditorAttribute.AllocateDockingPane(1857738);
                break;
              case 3:
                sample = row[index >> LineTableEditorAttribute.AllocateDockingPane(1857742)] >> (LineTableEditorAttribute.AllocateDockingPane(1857746) - (index & LineTableEditorAttribute.AllocateDockingPane(1857750)) << LineTableEditorAttribute.AllocateDockingPane(1857754) & LineTableEditorAttribute.AllocateDockingPane(1857758)) & LineTableEditorAttribute.AllocateDockingPane(1857762);
                break;
              case 2:
                break;
              default:
                if (bitsPerComponent == LineTableEditorAttribute.AllocateDockingPane(1857694))
                {
                  sample = row[index];
                }
                break;
            }
            int sum = sample + previous[i];
            // The sum wraps at a limit formed by shifting a constant by bitsPerComponent, which
            // keeps the result within the sample's range.
            int value = sum % (LineTableEditorAttribute.AllocateDockingPane(1857766) << (bitsPerComponent & LineTableEditorAttribute.AllocateDockingPane(1857770)));
            // Repacking mirrors the unpacking above: sub-byte values are OR-ed into their bit slot
            // in the output byte.
            switch (bitsPerComponent - LineTableEditorAttribute.AllocateDockingPane(1857774))
            {
              case 0:
                output[index >> LineTableEditorAttribute.AllocateDockingPane(1857782)] = (byte)(output[index >> LineTableEditorAttribute.AllocateDockingPane(1857786)] | value << (LineTableEditorAttribute.AllocateDockingPane(1857790) - (index & LineTableEditorAttribute.AllocateDockingPane(1857794)) & LineTableEditorAttribute.AllocateDockingPane(1857798)));
                break;
              case 1:
                output[index >> LineTableEditorAttribute.AllocateDockingPane(1857802)] = (byte)(output[index >> LineTableEditorAttribute.AllocateDockingPane(1857806)] | value << (LineTableEditorAttribute.AllocateDockingPane(1857810) - (index & LineTableEditorAttribute.AllocateDockingPane(1857814)) << LineTableEditorAttribute.AllocateDockingPane(1857818) & LineTableEditorAttribute.AllocateDockingPane(1857822)));
                break;
              case 3:
                output[index >> LineTableEditorAttribute.AllocateDockingPane(1857826)] = (byte)(output[index >> LineTableEditorAttribute.AllocateDockingPane(1857830)] | value << (LineTableEditorAttribute.AllocateDockingPane(1857834) - (index & LineTableEditorAttribute.AllocateDockingPane(1857838)) << LineTableEditorAttribute.AllocateDockingPane(1857842) & LineTableEditorAttribute.AllocateDockingPane(1857846)));
                break;
              case 2:
                break;
              default:
                if (bitsPerComponent == LineTableEditorAttribute.AllocateDockingPane(1857778))
                {
                  output[index] = (byte)value;
                }
                break;
            }
            // Stored so the next column's same component adds onto the decoded value, not onto the
            // raw difference.
            previous[i] = value;
          }
        }
        // Each row is written whole once every column and component is done.
        destination.Write(output, LineTableEditorAttribute.AllocateDockingPane(1857858), output.Length);
        Array.Clear(previous, LineTableEditorAttribute.AllocateDockingPane(1857862), previous.Length);
      }
    }
    /// <summary>
    /// Each row starts with a filter byte followed by rowLength filtered bytes. The filter rebuilds
    /// current from raw using the left neighbour (pixelLength bytes back), the row above (prior),
    /// or both. Decoding runs from a fixed input position until a short row or a filter byte with
    /// no case.
    /// </summary>
    private static void OrderStream(Stream input, int rowLength, int pixelLength, ActivityResolver output)
    {
      byte[] raw = new byte[rowLength];
      byte[] current = new byte[rowLength];
      byte[] prior = new byte[rowLength];
      // Input is repositioned before the first row, so decoding begins at that fixed position
      // rather than wherever input stood.
      input.Position = (long)LineTableEditorAttribute.AllocateDockingPane(1857870);
      int filter = LineTableEditorAttribute.AllocateDockingPane(1857874);
      bool flag = LineTableEditorAttribute.AllocateDockingPane(1857878) != 0;
      // flag keeps the loop going; the default filter case and a short row both reset it.
      while (flag)
      {
        filter = input.ReadByte();
        int read = input.Read(raw, LineTableEditorAttribute.AllocateDockingPane(1857882), rowLength);
        switch (filter)
        {
          // Filter 0: the bytes are already plain, so current and prior both receive the row as
          // read.
          case 0:
            Buffer.BlockCopy(raw, LineTableEditorAttribute.AllocateDockingPane(1857886), current, LineTableEditorAttribute.AllocateDockingPane(1857890), rowLength);
            Buffer.BlockCopy(current, LineTableEditorAttribute.AllocateDockingPane(1857894), prior, LineTableEditorAttribute.AllocateDockingPane(1857898), rowLength);
            break;
          // Filter 1 adds the already rebuilt byte one pixel to the left, and the first pixel's
          // bytes are copied as they are. Example with pixelLength 3: current[5] = raw[5] +
          // current[2].
          case 1:
            for (int i = LineTableEditorAttribute.AllocateDockingPane(1857902); i < pixelLength; i += LineTableEditorAttribute.AllocateDockingPane(1857906))
            {
              current[i] = raw[i];
            }
            for (int i = pixelLength; i < rowLength; i += LineTableEditorAttribute.AllocateDockingPane(1857910))
            {
              current[i] = (byte)(raw[i] + current[i - pixelLength]);
            }
            Array.Copy(current, prior, rowLength);
            break;
          // Filter 2 adds the byte directly above, taken from prior.
          case 2:
            for (int i = LineTableEditorAttribute.AllocateDockingPane(1857914); i < rowLength; i += LineTableEditorAttribute.AllocateDockingPane(1857918))
            {
              current[i] = (byte)(raw[i] + prior[i]);
            }
            Array.Copy(current, prior, rowLength);
            break;
          // Filter 3 adds the left and above bytes combined through a divisor. For the first
          // pixel, only the above byte takes part.
          case 3:
            for (int i = LineTableEditorAttribute.AllocateDockingPane(1857922); i < pixelLength; i += LineTableEditorAttribute.AllocateDockingPane(1857930))
            {
              current[i] = (byte)(raw[i] + prior[i] / LineTableEditorAttribute.AllocateDockingPane(1857926));
            }
            for (int i = pixelLength; i < rowLength; i += LineTableEditorAttribute.AllocateDockingPane(1857938))
            {
              current[i] = (byte)(raw[i] + (current[i - pixelLength] + prior[i]) / LineTableEditorAttribute.AllocateDockingPane(1857934));
            }
            Array.Copy(current, prior, rowLength);
            break;
          // Filter 4 adds whichever neighbour DisablePage picks among left, above and upper-left.
          // The first pixel passes fixed values in place of the missing left and upper-left.
          case 4:
            for (int i = LineTableEditorAttribute.AllocateDockingPane(1857942); i < pixelLength; i += LineTableEditorAttribute.AllocateDockingPane(1857954))
            {
              current[i] = (byte)(raw[i] + DisablePage(LineTableEditorAttribute.AllocateDockingPane(1857946), prior[i], LineTableEditorAttribute.AllocateDockingPane(1857950)));
            }
            for (int i = pixelLength; i < rowLength; i += LineTableEditorAttribute.AllocateDockingPane(1857958))
            {
              current[i] = (byte)(raw[i] + DisablePage(current[i - pixelLength], prior[i], prior[i - pixelLength]));
            }
            Array.Copy(current, prior, rowLength);
            break;
          default:
            flag = LineTableEditorAttribute.AllocateDockingPane(1857962) != 0;
            break;
        }
        // current is written for every row read, including the one on which flag was cleared.
        output.Write(current, LineTableEditorAttribute.AllocateDockingPane(1857966), rowLength);
        // A short read means this was the last row the input held.
        if (read < rowLength)
        {
          flag = LineTableEditorAttribute.AllocateDockingPane(1857970) != 0;
        }
      }
    }
    /// <summary>
    /// Decodes interlaced image data. The image is split into passes, each a smaller grid with its
    /// own width and height, stored one after another with the same row filters as OrderStream. All
    /// passes are first unfiltered into set. Their pixels are then placed into output at full-image
    /// positions, either through the seven per-pass helpers for the first bit depth or by direct
    /// pixel copies for the second. Any other bit depth throws NetworkManager.
    /// </summary>
    internal static OptionsSet BuildSymbol(Stream input, int width, int height, int bitDepth, int bytesPerPixel, OptionsSet output)
    {
      int[] widths = new int[LineTableEditorAttribute.AllocateDockingPane(1857974)];
      int[] heights = new int[LineTableEditorAttribute.AllocateDockingPane(1857978)];
      // widths and heights give each pass's grid size, derived from the image size with a
      // pass-specific offset and divisor; one pass keeps the full width.
      widths[LineTableEditorAttribute.AllocateDockingPane(1857982)] = (width + LineTableEditorAttribute.AllocateDockingPane(1857986)) / LineTableEditorAttribute.AllocateDockingPane(1857990);
      heights[LineTableEditorAttribute.AllocateDockingPane(1857994)] = (height + LineTableEditorAttribute.AllocateDockingPane(1857998)) / LineTableEditorAttribute.AllocateDockingPane(1858002);
      widths[LineTableEditorAttribute.AllocateDockingPane(1858006)] = (width + LineTableEditorAttribute.AllocateDockingPane(1858010)) / LineTableEditorAttribute.AllocateDockingPane(1858014);
      heights[LineTableEditorAttribute.AllocateDockingPane(1858018)] = (height + LineTableEditorAttribute.AllocateDockingPane(1858022)) / LineTableEditorAttribute.AllocateDockingPane(1858026);
      widths[LineTableEditorAttribute.AllocateDockingPane(1858030)] = (width + LineTableEditorAttribute.AllocateDockingPane(1858034)) / LineTableEditorAttribute.AllocateDockingPane(1858038);
      heights[LineTableEditorAttribute.AllocateDockingPane(1858042)] = (height + LineTableEditorAttribute.AllocateDockingPane(1858046)) / LineTableEditorAttribute.AllocateDockingPane(1858050);
      widths[LineTableEditorAttribute.AllocateDockingPane(1858054)] = (width + LineTableEditorAttribute.AllocateDockingPane(1858058)) / LineTableEditorAttribute.AllocateDockingPane(1858062);
      heights[LineTableEditorAttribute.AllocateDockingPane(1858066)] = (height + LineTableEditorAttribute.AllocateDockingPane(1858070)) / LineTableEditorAttribute.AllocateDockingPane(1858074);
      widths[LineTableEditorAttribute.AllocateDockingPane(1858078)] = (width + LineTableEditorAttribute.AllocateDockingPane(1858082)) / LineTableEditorAttribute.AllocateDockingPane(1858086);
      heights[LineTableEditorAttribute.AllocateDockingPane(1858090)] = (height + LineTableEditorAttribute.AllocateDockingPane(1858094)) / LineTableEditorAttribute.AllocateDockingPane(1858098);
      widths[LineTableEditorAttribute.AllocateDockingPane(1858102)] = width / LineTableEditorAttribute.AllocateDockingPane(1858106);
      heights[LineTableEditorAttribute.AllocateDockingPane(1858110)] = (height + LineTableEditorAttribute.AllocateDockingPane(1858114)) / LineTableEditorAttribute.AllocateDockingPane(1858118);
      widths[LineTableEditorAttribute.AllocateDockingPane(1858122)] = width;
      heights[LineTableEditorAttribute.AllocateDockingPane(1858126)] = height / LineTableEditorAttribute.AllocateDockingPane(1858130);
      int rowLength;
      OptionsSet set = new OptionsSet();
      // This loop only unfilters: each pass's rows are appended to set in pass order, and the
      // placement step relies on that order when it reads set back sequentially.
      for (int pass = LineTableEditorAttribute.AllocateDockingPane(1858134); pass < LineTableEditorAttribute.AllocateDockingPane(1858254); pass += LineTableEditorAttribute.AllocateDockingPane(1858250))
      {
        // For the first bit depth, the row length comes from the pass width through constants. For
        // the second, it is the pass width times bytesPerPixel.
        if (bitDepth == LineTableEditorAttribute.AllocateDockingPane(1858138))
        {
          rowLength = (widths[pass] + LineTableEditorAttribute.AllocateDockingPane(1858146)) / LineTableEditorAttribute.AllocateDockingPane(1858150);
        }
        else
        {
          if (bitDepth != LineTableEditorAttribute.AllocateDockingPane(1858142))
          {
            throw new NetworkManager(ToolboxStream.ListImage(548355) + bitDepth.ToString());
          }
          rowLength = widths[pass] * bytesPerPixel;
        }
        // Fresh arrays per pass, so prior is all zeros for each pass's first row and no pass
        // filters against another pass's rows.
        byte[] raw = new byte[rowLength];
        byte[] current = new byte[rowLength];
        byte[] prior = new byte[rowLength];
        int row = LineTableEditorAttribute.AllocateDockingPane(1858154);
        int filter = LineTableEditorAttribute.AllocateDockingPane(1858158);
        while (row < heights[pass])
        {
          // Each row is a filter byte plus rowLength bytes; bytesPerPixel serves as the
          // left-neighbour distance.
          filter = input.ReadByte();
          input.Read(raw, LineTableEditorAttribute.AllocateDockingPane(1858162), rowLength);
          row += LineTableEditorAttribute.AllocateDockingPane(1858166);
          switch (filter)
          {
            case 0:
              Buffer.BlockCopy(raw, LineTableEditorAttribute.AllocateDockingPane(1858170), current, LineTableEditorAttribute.AllocateDockingPane(1858174), rowLength);
              Buffer.BlockCopy(current, LineTableEditorAttribute.AllocateDockingPane(1858178), prior, LineTableEditorAttribute.AllocateDockingPane(1858182), rowLength);
              break;
            case 1:
              for (int i = LineTableEditorAttribute.AllocateDockingPane(1858186); i < bytesPerPixel; i += LineTableEditorAttribute.AllocateDockingPane(1858190))
              {
                current[i] = raw[i];
              }
              for (int i = bytesPerPixel; i < rowLength; i += LineTableEditorAttribute.AllocateDockingPane(1858194))
              {
                current[i] = (byte)(raw[i] + current[i - bytesPerPixel]);
              }
              Array.Copy(current, prior, rowLength);
              break;
            case 2:
              for (int i = LineTableEditorAttribute.AllocateDockingPane(1858198); i < rowLength; i += LineTableEditorAttribute.AllocateDockingPane(1858202))
              {
                current[i] = (byte)(raw[i] + prior[i]);
              }
              Array.Copy(current, prior, rowLength);
              break;
            case 3:
              for (int i = LineTableEditorAttribute.AllocateDockingPane(1858206); i < bytesPerPixel; i += LineTableEditorAttribute.AllocateDockingPane(1858214))
              {
                current[i] = (byte)(raw[i] + prior[i] / LineTableEditorAttribute.AllocateDockingPane(1858210));
              }
              for (int i = bytesPerPixel; i < rowLength; i += LineTableEditorAttribute.AllocateDockingPane(1858222))
              {
                current[i] = (byte)(raw[i] + (current[i - bytesPerPixel] + prior[i]) / LineTableEditorAttribute.AllocateDockingPane(1858218));
              }
              Array.Copy(current, prior, rowLength);
              break;
            case 4:
              for (int i = LineTableEditorAttribute.AllocateDockingPane(1858226); i < bytesPerPixel; i += LineTableEditorAttribute.AllocateDockingPane(1858238))
              {
                current[i] = (byte)(raw[i] + DisablePage(LineTableEditorAttribute.AllocateDockingPane(1858230), prior[i], LineTableEditorAttribute.AllocateDockingPane(1858234)));
              }
              for (int i = bytesPerPixel; i < rowLength; i += LineTableEditorAttribute.AllocateDockingPane(1858242))
              {
                current[i] = (byte)(raw[i] + DisablePage(current[i - bytesPerPixel], prior[i], prior[i - bytesPerPixel]));
              }
              Array.Copy(current, prior, rowLength);
              break;
          }
          // Rows of all passes go into set back to back with nothing marking where one pass ends.
          set.Write(current, LineTableEditorAttribute.AllocateDockingPane(1858246), rowLength);
        }
      }
      // Resets set's position so the placement step reads the unfiltered passes from that point.
      set.Position = (long)LineTableEditorAttribute.AllocateDockingPane(1858258);
      if (bitDepth == LineTableEditorAttribute.AllocateDockingPane(1858262))
      {
        // Row length for the full image width; output is sized to the whole image before any pass
        // ORs its bits in.
        rowLength = (width + LineTableEditorAttribute.AllocateDockingPane(1858270)) / LineTableEditorAttribute.AllocateDockingPane(1858274);
        output.SetLength((long)(rowLength * height));
        // Each helper reads set sequentially, so they must run in this order, the same order in
        // which the passes were written. Each one ORs its pass's pixels into the bytes of output.
        Reduce(output, set, heights[LineTableEditorAttribute.AllocateDockingPane(1858278)], widths[LineTableEditorAttribute.AllocateDockingPane(1858282)], rowLength);
        EnablePage(output, set, heights[LineTableEditorAttribute.AllocateDockingPane(1858286)], widths[LineTableEditorAttribute.AllocateDockingPane(1858290)], rowLength);
        DeleteIcon(output, set, heights[LineTableEditorAttribute.AllocateDockingPane(1858294)], widths[LineTableEditorAttribute.AllocateDockingPane(1858298)], rowLength);
        OpenDockingPane(output, set, heights[LineTableEditorAttribute.AllocateDockingPane(1858302)], widths[LineTableEditorAttribute.AllocateDockingPane(1858306)], rowLength);
        CopyIcon(output, set, heights[LineTableEditorAttribute.AllocateDockingPane(1858310)], widths[LineTableEditorAttribute.AllocateDockingPane(1858314)], rowLength);
        InsertActivator(output, set, heights[LineTableEditorAttribute.AllocateDockingPane(1858318)], widths[LineTableEditorAttribute.AllocateDockingPane(1858322)], rowLength);
        ShowContext(output, set, heights[LineTableEditorAttribute.AllocateDockingPane(1858326)], widths[LineTableEditorAttribute.AllocateDockingPane(1858330)], rowLength);
      }
      else if (bitDepth == LineTableEditorAttribute.AllocateDockingPane(1858266))
      {
        // Whole-pixel depth: output holds width × height pixels of bytesPerPixel bytes each.
        output.SetLength((long)(width * height * bytesPerPixel));
        byte[] buffer = new byte[bytesPerPixel];
        int x = LineTableEditorAttribute.AllocateDockingPane(1858334);
        int y = LineTableEditorAttribute.AllocateDockingPane(1858338);
        for (int pass = LineTableEditorAttribute.AllocateDockingPane(1858342); pass < LineTableEditorAttribute.AllocateDockingPane(1858450); pass += LineTableEditorAttribute.AllocateDockingPane(1858446))
        {
          for (int row = LineTableEditorAttribute.AllocateDockingPane(1858346); row < heights[pass]; row += LineTableEditorAttribute.AllocateDockingPane(1858442))
          {
            for (int column = LineTableEditorAttribute.AllocateDockingPane(1858350); column < widths[pass]; column += LineTableEditorAttribute.AllocateDockingPane(1858438))
            {
              set.Read(buffer, LineTableEditorAttribute.AllocateDockingPane(1858354), buffer.Length);
              // Each pass maps its column and row to image coordinates with its own step and
              // offset; case 6 steps rows but uses column directly as x.
              switch (pass)
              {
                case 0:
                  x = LineTableEditorAttribute.AllocateDockingPane(1858358) * column;
                  y = LineTableEditorAttribute.AllocateDockingPane(1858362) * row;
                  break;
                case 1:
                  x = LineTableEditorAttribute.AllocateDockingPane(1858366) * column + LineTableEditorAttribute.AllocateDockingPane(1858370);
                  y = LineTableEditorAttribute.AllocateDockingPane(1858374) * row;
                  break;
                case 2:
                  x = LineTableEditorAttribute.AllocateDockingPane(1858378) * column;
                  y = LineTableEditorAttribute.AllocateDockingPane(1858382) * row + LineTableEditorAttribute.AllocateDockingPane(1858386);
                  break;
                case 3:
                  x = LineTableEditorAttribute.AllocateDockingPane(1858390) * column + LineTableEditorAttribute.AllocateDockingPane(1858394);
                  y = LineTableEditorAttribute.AllocateDockingPane(1858398) * row;
                  break;
                case 4:
                  x = LineTableEditorAttribute.AllocateDockingPane(1858402) * column;
                  y = LineTableEditorAttribute.AllocateDockingPane(1858406) * row + LineTableEditorAttribute.AllocateDockingPane(1858410);
                  break;
                case 5:
                  x = LineTableEditorAttribute.AllocateDockingPane(1858414) * column + LineTableEditorAttribute.AllocateDockingPane(1858418);
                  y = LineTableEditorAttribute.AllocateDockingPane(1858422) * row;
                  break;
                case 6:
                  x = column;
                  y = LineTableEditorAttribute.AllocateDockingPane(1858426) * row + LineTableEditorAttribute.AllocateDockingPane(1858430);
                  break;
              }
              // Example: width 8, bytesPerPixel 3, x 2 and y 1 give byte offset (1 × 8 + 2) × 3 =
              // 30.
              output.Position = (long)((y * width + x) * bytesPerPixel);
              output.Write(buffer, LineTableEditorAttribute.AllocateDockingPane(1858434), buffer.Length);
            }
          }
        }
      }
      return output;
    }
    /// <summary>
    /// Picks whichever of left, above and upperLeft lies closest to the estimate left + above −
    /// upperLeft.
    /// </summary>
    private static int DisablePage(int left, int above, int upperLeft)
    {
      // Each delta is the gap between the estimate and one candidate: above − upperLeft is
      // estimate − left, left − upperLeft is estimate − above, and their sum is estimate −
      // upperLeft.
      int aboveDelta = above - upperLeft;
      int leftDelta = left - upperLeft;
      int total = aboveDelta + leftDelta;
      // The comparison folds each delta's sign so the three distances can be compared.
      int distanceLeft = ((aboveDelta < LineTableEditorAttribute.AllocateDockingPane(1858454)) ? (-aboveDelta) : aboveDelta);
      int distanceAbove = ((leftDelta < LineTableEditorAttribute.AllocateDockingPane(1858458)) ? (-leftDelta) : leftDelta);
      int distanceCorner = ((total < LineTableEditorAttribute.AllocateDockingPane(1858462)) ? (-total) : total);
      // Ties go to left first, then above. Example: distances 5, 5 and 0 fail both left tests (5 ≤
      // 0 is false) and the above test, so upperLeft is returned.
      return ((distanceLeft <= distanceAbove && distanceLeft <= distanceCorner) ? left : ((distanceAbove <= distanceCorner) ? above : upperLeft));
    }
    /// <summary>
    /// Places its pass's pixels. Each input byte covers several pass columns, and each pixel's bits
    /// are masked from the top of the byte and OR-ed into the output byte at its spaced-out column.
    /// </summary>
    private static void Reduce(ActivityResolver output, ActivityResolver input, int height, int width, int rowLength)
    {
      for (int row = LineTableEditorAttribute.AllocateDockingPane(1858466); row < height; row += LineTableEditorAttribute.AllocateDockingPane(1858506))
      {
        for (int column = LineTableEditorAttribute.AllocateDockingPane(1858470); column < width; column += LineTableEditorAttribute.AllocateDockingPane(1858502))
        {
          int bits = input.ReadByte();
          // remaining is how many pass columns this byte still holds, clipped at the pass width so
          // padding bits at a row's end are not placed.
          int remaining = Math.Min(LineTableEditorAttribute.AllocateDockingPane(1858474), width - column);
          int offset = column;
          int line = LineTableEditorAttribute.AllocateDockingPane(1858478) * row;
          while (remaining > LineTableEditorAttribute.AllocateDockingPane(1858498))
          {
            int bit = bits & LineTableEditorAttribute.AllocateDockingPane(1858482);
            // Output bytes are addressed as line × rowLength + offset, where line is the image row
            // this pass row lands on.
            output.Position = (long)(line * rowLength + offset);
            // The existing byte is read first so bits already placed by other passes survive the
            // OR.
            int value = output.Peek();
            value |= bit;
            output.WriteByte((byte)value);
            offset += LineTableEditorAttribute.AllocateDockingPane(1858486);
            // Shifting left brings the next pixel's bits into the masked position.
            bits <<= LineTableEditorAttribute.AllocateDockingPane(1858490);
            remaining -= LineTableEditorAttribute.AllocateDockingPane(1858494);
          }
        }
      }
    }
    /// <summary>
    /// Same walk as Reduce for its pass, except that each masked group is shifted down before the
    /// OR, so it lands lower in the output byte.
    /// </summary>
    private static void EnablePage(ActivityResolver output, ActivityResolver input, int height, int width, int rowLength)
    {
      for (int row = LineTableEditorAttribute.AllocateDockingPane(1858510); row < height; row += LineTableEditorAttribute.AllocateDockingPane(1858554))
      {
        for (int column = LineTableEditorAttribute.AllocateDockingPane(1858514); column < width; column += LineTableEditorAttribute.AllocateDockingPane(1858550))
        {
          int bits = input.ReadByte();
          int remaining = Math.Min(LineTableEditorAttribute.AllocateDockingPane(1858518), width - column);
          int offset = column;
          int line = LineTableEditorAttribute.AllocateDockingPane(1858522) * row;
          while (remaining > LineTableEditorAttribute.AllocateDockingPane(1858546))
          {
            int bit = (bits & LineTableEditorAttribute.AllocateDockingPane(1858526)) >> LineTableEditorAttribute.AllocateDockingPane(1858530);
            output.Position = (long)(line * rowLength + offset);
            int value = output.Peek();
            value |= bit;
            output.WriteByte((byte)value);
            offset += LineTableEditorAttribute.AllocateDockingPane(1858534);
            bits <<= LineTableEditorAttribute.AllocateDockingPane(1858538);
            remaining -= LineTableEditorAttribute.AllocateDockingPane(1858542);
          }
        }
      }
    }
    /// <summary>
    /// For its pass, merges two pixels from each input byte into one output byte: the first keeps
    /// its position and the second is shifted down. A pixel left over at the end of the byte is
    /// OR-ed on its own. line starts at an offset, so this pass fills image rows that lie between
    /// those of other passes.
    /// </summary>
    private static void DeleteIcon(ActivityResolver output, ActivityResolver input, int height, int width, int rowLength)
    {
      for (int row = LineTableEditorAttribute.AllocateDockingPane(1858558); row < height; row += LineTableEditorAttribute.AllocateDockingPane(1858634))
      {
        int offset = LineTableEditorAttribute.AllocateDockingPane(1858562);
        int line = LineTableEditorAttribute.AllocateDockingPane(1858566) + LineTableEditorAttribute.AllocateDockingPane(1858570) * row;
        for (int column = LineTableEditorAttribute.AllocateDockingPane(1858574); column < width; column += LineTableEditorAttribute.AllocateDockingPane(1858630))
        {
          int bits = input.ReadByte();
          int remaining = Math.Min(LineTableEditorAttribute.AllocateDockingPane(1858578), width - column);
          // groups is how many output bytes receive a pair of pixels from this input byte.
          int groups = remaining / LineTableEditorAttribute.AllocateDockingPane(1858582);
          for (int i = LineTableEditorAttribute.AllocateDockingPane(1858586); i < groups; i += LineTableEditorAttribute.AllocateDockingPane(1858614))
          {
            output.Position = (long)(line * rowLength + offset);
            int value = output.Peek();
            int bit = bits & LineTableEditorAttribute.AllocateDockingPane(1858590);
            value |= bit;
            bits <<= LineTableEditorAttribute.AllocateDockingPane(1858594);
            bit = (bits & LineTableEditorAttribute.AllocateDockingPane(1858598)) >> LineTableEditorAttribute.AllocateDockingPane(1858602);
            value |= bit;
            bits <<= LineTableEditorAttribute.AllocateDockingPane(1858606);
            output.WriteByte((byte)value);
            offset += LineTableEditorAttribute.AllocateDockingPane(1858610);
          }
          // What the pairs did not use is placed below, into the next output byte of the row.
          remaining -= groups * LineTableEditorAttribute.AllocateDockingPane(1858618);
          if (remaining > LineTableEditorAttribute.AllocateDockingPane(1858622))
          {
            int bit = bits & LineTableEditorAttribute.AllocateDockingPane(1858626);
            output.Position = (long)(line * rowLength + offset);
            int value = output.Peek();
            value |= bit;
            output.WriteByte((byte)value);
          }
        }
      }
    }
    private static void OpenDockingPane(ActivityResolver output, ActivityResolver input, int height, int width, int rowLength)
    {
      for (int row = LineTableEditorAttribute.AllocateDockingPane(1858638); row < height; row += LineTableEditorAttribute.AllocateDockingPane(1858718))
      {
        int offset = LineTableEditorAttribute.AllocateDockingPane(1858642);
        int line = LineTableEditorAttribute.AllocateDockingPane(1858646) * row;
        for (int column = LineTableEditorAttribute.AllocateDockingPane(1858650); column < width; column += LineTableEditorAttribute.AllocateDockingPane(1858714))
        {
          int bits = input.ReadByte();
          int remaining = Math.Min(LineTableEditorAttribute.AllocateDockingPane(1858654), width - column);
          int groups = remaining / LineTableEditorAttribute.AllocateDockingPane(1858658);
          for (int i = LineTableEditorAttribute.AllocateDockingPane(1858662); i < groups; i += LineTableEditorAttribute.AllocateDockingPane(1858694))
          {
            output.Position = (long)(line * rowLength + offset);
            int value = output.Peek();
            int bit = (bits & LineTableEditorAttribute.AllocateDockingPane(1858666)) >> LineTableEditorAttribute.AllocateDockingPane(1858670);
            value |= bit;
            bits <<= LineTableEditorAttribute.AllocateDockingPane(1858674);
            bit = (bits & LineTableEditorAttribute.AllocateDockingPane(1858678)) >> LineTableEditorAttribute.AllocateDockingPane(1858682);
            value |= bit;
            bits <<= LineTableEditorAttribute.AllocateDockingPane(1858686);
            output.WriteByte((byte)value);
            offset += LineTableEditorAttribute.AllocateDockingPane(1858690);
          }
          remaining -= groups * LineTableEditorAttribute.AllocateDockingPane(1858698);
          if (remaining > LineTableEditorAttribute.AllocateDockingPane(1858702))
          {
            int bit = (bits & LineTableEditorAttribute.AllocateDockingPane(1858706)) >> LineTableEditorAttribute.AllocateDockingPane(1858710);
            output.Position = (long)(line * rowLength + offset);
            int value = output.Peek();
            value |= bit;
            output.WriteByte((byte)value);
          }
        }
      }
    }
    /// <summary>
    /// Packs four pixels into each output byte. Each pixel is taken from the top of the shifting
    /// input byte and moved down to its own bit position. Leftover pixels at the end of a byte take
    /// their shift from the shifts table, one entry per leftover.
    /// </summary>
    private static void CopyIcon(ActivityResolver output, ActivityResolver input, int height, int width, int rowLength)
    {
      int[] shifts = new int[LineTableEditorAttribute.AllocateDockingPane(1858722)];
      shifts[LineTableEditorAttribute.AllocateDockingPane(1858726)] = LineTableEditorAttribute.AllocateDockingPane(1858730);
      shifts[LineTableEditorAttribute.AllocateDockingPane(1858734)] = LineTableEditorAttribute.AllocateDockingPane(1858738);
      for (int row = LineTableEditorAttribute.AllocateDockingPane(1858742); row < height; row += LineTableEditorAttribute.AllocateDockingPane(1858854))
      {
        int offset = LineTableEditorAttribute.AllocateDockingPane(1858746);
        int line = LineTableEditorAttribute.AllocateDockingPane(1858750) + LineTableEditorAttribute.AllocateDockingPane(1858754) * row;
        // shiftIndex resets per row and advances once per leftover pixel, picking the shift for
        // each successive leftover.
        int shiftIndex = LineTableEditorAttribute.AllocateDockingPane(1858758);
        for (int column = LineTableEditorAttribute.AllocateDockingPane(1858762); column < width; column += LineTableEditorAttribute.AllocateDockingPane(1858850))
        {
          int bits = input.ReadByte();
          int remaining = Math.Min(LineTableEditorAttribute.AllocateDockingPane(1858766), width - column);
          int groups = remaining / LineTableEditorAttribute.AllocateDockingPane(1858770);
          for (int i = LineTableEditorAttribute.AllocateDockingPane(1858774); i < groups; i += LineTableEditorAttribute.AllocateDockingPane(1858826))
          {
            output.Position = (long)(line * rowLength + offset);
            int value = output.Peek();
            int bit = bits & LineTableEditorAttribute.AllocateDockingPane(1858778);
            value |= bit;
            bits <<= LineTableEditorAttribute.AllocateDockingPane(1858782);
            bit = (bits & LineTableEditorAttribute.AllocateDockingPane(1858786)) >> LineTableEditorAttribute.AllocateDockingPane(1858790);
            value |= bit;
            bits <<= LineTableEditorAttribute.AllocateDockingPane(1858794);
            bit = (bits & LineTableEditorAttribute.AllocateDockingPane(1858798)) >> LineTableEditorAttribute.AllocateDockingPane(1858802);
            value |= bit;
            bits <<= LineTableEditorAttribute.AllocateDockingPane(1858806);
            bit = (bits & LineTableEditorAttribute.AllocateDockingPane(1858810)) >> LineTableEditorAttribute.AllocateDockingPane(1858814);
            value |= bit;
            bits <<= LineTableEditorAttribute.AllocateDockingPane(1858818);
            output.WriteByte((byte)value);
            offset += LineTableEditorAttribute.AllocateDockingPane(1858822);
          }
          remaining -= groups * LineTableEditorAttribute.AllocateDockingPane(1858830);
          // Leftover pixels are OR-ed into one byte that is read once and written once.
          output.Position = (long)(line * rowLength + offset);
          int last = output.Peek();
          while (remaining > LineTableEditorAttribute.AllocateDockingPane(1858846))
          {
            int bit = (bits & LineTableEditorAttribute.AllocateDockingPane(1858834)) >> (shifts[shiftIndex] & LineTableEditorAttribute.AllocateDockingPane(1858838));
            last |= bit;
            bits <<= LineTableEditorAttribute.AllocateDockingPane(1858842);
            shiftIndex++;
            remaining--;
          }
          output.WriteByte((byte)last);
        }
      }
    }
    private static void InsertActivator(ActivityResolver output, ActivityResolver input, int height, int width, int rowLength)
    {
      int[] shifts = new int[LineTableEditorAttribute.AllocateDockingPane(1858858)];
      LineTableEditorAttribute.AllocateSymbol(shifts, 1858862);
      for (int row = LineTableEditorAttribute.AllocateDockingPane(1858875); row < height; row += LineTableEditorAttribute.AllocateDockingPane(1858987))
      {
        int offset = LineTableEditorAttribute.AllocateDockingPane(1858879);
        int line = LineTableEditorAttribute.AllocateDockingPane(1858883) * row;
        int shiftIndex = LineTableEditorAttribute.AllocateDockingPane(1858887);
        for (int column = LineTableEditorAttribute.AllocateDockingPane(1858891); column < width; column += LineTableEditorAttribute.AllocateDockingPane(1858983))
        {
          int bits = input.ReadByte();
          int remaining = Math.Min(LineTableEditorAttribute.AllocateDockingPane(1858895), width - column);
          int groups = remaining / LineTableEditorAttribute.AllocateDockingPane(1858899);
          for (int i = LineTableEditorAttribute.AllocateDockingPane(1858903); i < groups; i += LineTableEditorAttribute.AllocateDockingPane(1858959))
          {
            output.Position = (long)(line * rowLength + offset);
            int value = output.Peek();
            int bit = (bits & LineTableEditorAttribute.AllocateDockingPane(1858907)) >> LineTableEditorAttribute.AllocateDockingPane(1858911);
            value |= bit;
            bits <<= LineTableEditorAttribute.AllocateDockingPane(1858915);
            bit = (bits & LineTableEditorAttribute.AllocateDockingPane(1858919)) >> LineTableEditorAttribute.AllocateDockingPane(1858923);
            value |= bit;
            bits <<= LineTableEditorAttribute.AllocateDockingPane(1858927);
            bit = (bits & LineTableEditorAttribute.AllocateDockingPane(1858931)) >> LineTableEditorAttribute.AllocateDockingPane(1858935);
            value |= bit;
            bits <<= LineTableEditorAttribute.AllocateDockingPane(1858939);
            bit = (bits & LineTableEditorAttribute.AllocateDockingPane(1858943)) >> LineTableEditorAttribute.AllocateDockingPane(1858947);
            value |= bit;
            bits <<= LineTableEditorAttribute.AllocateDockingPane(1858951);
            output.WriteByte((byte)value);
            offset += LineTableEditorAttribute.AllocateDockingPane(1858955);
          }
          remaining -= groups * LineTableEditorAttribute.AllocateDockingPane(1858963);
          output.Position = (long)(line * rowLength + offset);
          int last = output.Peek();
          while (remaining > LineTableEditorAttribute.AllocateDockingPane(1858979))
          {
            int bit = (bits & LineTableEditorAttribute.AllocateDockingPane(1858967)) >> (shifts[shiftIndex] & LineTableEditorAttribute.AllocateDockingPane(1858971));
            last |= bit;
            bits <<= LineTableEditorAttribute.AllocateDockingPane(1858975);
            shiftIndex++;
            remaining--;
          }
          output.WriteByte((byte)last);
        }
      }
    }
    /// <summary>
    /// This pass's rows already hold their bytes in final order, so each row is copied whole into
    /// the image row it belongs to (line = step × row + offset).
    /// </summary>
    private static void ShowContext(ActivityResolver output, ActivityResolver input, int height, int width, int rowLength)
    {
      byte[] buffer = new byte[rowLength];
      for (int row = LineTableEditorAttribute.AllocateDockingPane(1858991); row < height; row += LineTableEditorAttribute.AllocateDockingPane(1859011))
      {
        int line = LineTableEditorAttribute.AllocateDockingPane(1858995) * row + LineTableEditorAttribute.AllocateDockingPane(1858999);
        input.Read(buffer, LineTableEditorAttribute.AllocateDockingPane(1859003), rowLength);
        output.Position = (long)(line * rowLength);
        output.Write(buffer, LineTableEditorAttribute.AllocateDockingPane(1859007), rowLength);
      }
    }

    /// <summary>
    /// Gathers the filter names and their decode parameters from the image dictionary into the
    /// two collections, in filter order. A single name or parameter dictionary becomes a
    /// one-item collection.
    /// </summary>
    internal static void ConnectPage(PcitureLayout dictionary, ProjectCollection filters, ProjectCollection decodeParameters)
    {
      // Each key's value may be a single item or a list; AddItems handles both forms.
      AddItems(dictionary[DomainList.parentKeywords], filters);
      AddItems(dictionary[DomainList.lastOutput], decodeParameters);
    }
    /// <summary>
    /// A null item adds nothing, and null entries inside a list are skipped.
    /// </summary>
    private static void AddItems(IconType item, ProjectCollection target)
    {
      ProjectCollection list = item as ProjectCollection;
      if (list == null)
      {
        if (item != null)
        {
          target.ConnectFunction(item);
        }
        return;
      }
      for (int i = 0; i < list.LoadDirectory; i++)
      {
        if (list[i] != null)
        {
          target.ConnectFunction(list[i]);
        }
      }
    }

    /// <summary>
    /// Runs the data through the filters in order and returns the decoded data. The chain stops
    /// before an image codec (DCT, JPX, JBIG2), whose data is handed back as it stands. For an
    /// inline image the source position is left just after the data.
    /// </summary>
    internal static ActivityResolver ListImage(ActivityResolver source, ProjectCollection filters, ProjectCollection decodeParameters, bool inlineImage)
    {
      // Always applies decode parameters and discards the index of a stopping filter.
      int index;
      return DecodeChain(source, filters, decodeParameters, inlineImage, true, out index);
    }

    /// <summary>
    /// Decodes the image data into a sample buffer of bytesPerRow bytes per row and
    /// rowCount rows. With sessionToken false the decode parameters (predictors) are not
    /// applied. With userDataSet set, data left under an image codec makes the call return null,
    /// so the caller decodes it another way. rowCount comes back as the count of whole rows
    /// the data held, byteCount as the count of decoded bytes.
    /// </summary>
    internal static MenuItemLayout AllocateDockingPane(ActivityResolver source, ProjectCollection filters, ProjectCollection sessionToken, bool outputAvailable, bool userDataSet, bool urlAvailable, int bytesPerRow, ref int rowCount, ref int byteCount)
    {
      int stopped;
      // Here outputAvailable switches decode parameters on, and userDataSet is passed on as the
      // inline-image flag.
      ActivityResolver data = DecodeChain(source, filters, sessionToken, userDataSet, outputAvailable, out stopped);
      // Only urlAvailable, combined with a filter left undecoded, returns null. Otherwise
      // undecoded codec data is copied into the buffer like any other data.
      if (stopped >= 0 && urlAvailable)
      {
        return null;
      }
      // Zero or negative sizes become 1, so the buffer is never empty and the division below never
      // divides by zero.
      int rowLength = Math.Max(bytesPerRow, 1);
      int rows = Math.Max(rowCount, 1);
      MenuItemLayout pixels = new MenuItemLayout(rowLength, rows);
      byte[] buffer = new byte[4096];
      long total = 0;
      int read = data.Read(buffer, 0, buffer.Length);
      // Reading stops once the capacity rowLength × rows is reached or the data ends; the last
      // chunk is written whole.
      while (read > 0 && total < (long)rowLength * rows)
      {
        pixels.Write(buffer, 0, read);
        total += read;
        read = data.Read(buffer, 0, buffer.Length);
      }
      pixels.Position = 0;
      // Example: bytesPerRow 10 and rowCount 5 give capacity 50. Data of 37 bytes yields rowCount
      // 3 and byteCount 37, while data of 4096 bytes is clamped to rowCount 5 and byteCount 50.
      total = Math.Min(total, (long)rowLength * rows);
      rowCount = (int)(total / rowLength);
      byteCount = (int)total;
      return pixels;
    }

    // Decodes filter by filter; firstUndecoded reports the index of the first filter left
    // undecoded, or -1.
    private static ActivityResolver DecodeChain(ActivityResolver source, ProjectCollection filters, ProjectCollection decodeParameters, bool inlineImage, bool applyParameters, out int firstUndecoded)
    {
      // data starts as the source and is replaced by each decoder's output in turn.
      ActivityResolver data = source;
      firstUndecoded = -1;
      for (int i = 0; i < filters.LoadDirectory; i++)
      {
        StubToken filter = filters[i] as StubToken;
        // Parameters are matched to filters by position. A missing entry, one that is not a
        // PaneScope, or applyParameters false leaves parameters null, so no predictor runs.
        PaneScope parameters = (applyParameters && i < decodeParameters.LoadDirectory) ? decodeParameters[i] as PaneScope : null;
        // An entry that is not a StubToken gets no name and ends the chain through the default
        // case; names are matched with any leading slash removed.
        string name = filter == null ? "" : filter.ExitPciture.TrimStart('/');
        // Only the first filter reads straight from an inline image's source stream, so only it
        // must stop exactly at the end of the data.
        bool shared = inlineImage && i == 0;
        switch (name)
        {
          case "FlateDecode":
          case "Fl":
            // Inline data goes through ShowToolbox so the source stream ends just past the
            // compressed bytes; other data uses the plain converter.
            data = shared ? ShowToolbox(data) : PublishTreeNode(data);
            break;
          case "LZWDecode":
          case "LZW":
            {
              // The LZW decoder takes the parameter dictionary itself; FormatTreeNode prepares it
              // before OrderStream decodes data into a fresh set.
              MenuContext decoder = new MenuContext(parameters);
              decoder.FormatTreeNode();
              OptionsSet decoded = new OptionsSet();
              decoder.OrderStream(data, decoded);
              decoded.Position = 0;
              data = decoded;
              break;
            }
          case "ASCIIHexDecode":
          case "AHx":
            data = FormatNetwork(data);
            break;
          case "ASCII85Decode":
          case "A85":
            data = BuildAssembly(data);
            break;
          case "RunLengthDecode":
          case "RL":
            data = DisconnectFile(data);
            break;
          case "CCITTFaxDecode":
          case "CCF":
            {
              // The fax decoder uses the parameters itself, so parameters is cleared to keep
              // CloseReference from running on its output.
              OptionsSet decoded = new FunctionLayout(parameters).TogglePackage(data);
              decoded.Position = 0;
              data = decoded;
              parameters = null;
              break;
            }
          default:
            // Image codecs and unknown filters end the chain; their data stays as it is.
            firstUndecoded = i;
            return data;
        }
        // A predictor runs on each filter's output that has parameters, before the next filter
        // reads it.
        if (parameters != null)
        {
          data = CloseReference(data, parameters);
        }
      }
      // Reached only when every filter was decoded, so firstUndecoded stays -1.
      return data;
    }
  }
}
