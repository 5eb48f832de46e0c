/*
 * Builds a lookup table that maps characters to element patterns and lays those patterns out along
 * a line, with one width multiplier that lets some elements come out larger than others.
 * GenerateLine fills lastCaption with twelve ControlList entries, each holding a char, an int and
 * a byte pattern from CreatePattern, and sets the default multiplier. ShowServer walks one entry's
 * pattern, hands some elements to activeKeywords.DisconnectFile and returns how far the position
 * moved. QuoteConnection derives an extra character from a weighted sum over timerCount when
 * captionToken is set. ReplacePlugin works out an entry's width from the multiplier.
 */
using System;

namespace IXVAVIK.Applications.PDFXplorer
{

  public class ProcessQueue : DeploymentInfo
  {

    /// <summary>
    /// Multiplier used by ShowServer for pattern elements above the threshold and passed to
    /// ControlList.DisconnectFile by ReplacePlugin; GenerateLine gives it its default.
    /// </summary>
    protected double firstOutput;

    /// <summary> Ratio between the wide and the narrow elements of the bar pattern.
    /// The backing field is firstOutput.  </summary>
    public double FreeConfig
    {

      get
      {
        return firstOutput;
      }

      set
      {
        firstOutput = value;
      }

    }

    public ProcessQueue()
    {
    }

    /// <summary>
    /// Passes the text straight to the DeploymentInfo constructor and adds no setup of its own.
    /// </summary>
    public ProcessQueue(System.String text) : base(text)
    {
    }

    /// <summary>
    /// Sizes the byte array from lengthKey, then lets AllocateSymbol fill it from dataKey, so every
    /// entry gets a fresh array of its own.
    /// </summary>
    private static byte[] CreatePattern(int lengthKey, int dataKey)
    {
      byte[] pattern = new byte[LineTableEditorAttribute.AllocateDockingPane(lengthKey)];
      LineTableEditorAttribute.AllocateSymbol(pattern, dataKey);
      return pattern;
    }

    /// <summary>
    /// Overrides the base setup step: it sets the two char fields, captionAvailable and the
    /// multiplier, then stores one entry per line below in lastCaption.
    /// </summary>
    protected override void GenerateLine()
    {
      uriID = (char)LineTableEditorAttribute.AllocateDockingPane(1330558);
      urlList = (char)LineTableEditorAttribute.AllocateDockingPane(1330562);
      captionAvailable = ToolboxStream.ListImage(393994);
      firstOutput = LineTableEditorAttribute.BuildAssembly(1330566);
      // Each entry is keyed by a char, and its constructor gets a char, an int and its own pattern
      // array from CreatePattern.
      lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1330574)] = new ControlList((char)LineTableEditorAttribute.AllocateDockingPane(1330578), LineTableEditorAttribute.AllocateDockingPane(1330582), CreatePattern(1330586, 1330590));
      lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1330600)] = new ControlList((char)LineTableEditorAttribute.AllocateDockingPane(1330604), LineTableEditorAttribute.AllocateDockingPane(1330608), CreatePattern(1330612, 1330616));
      lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1330626)] = new ControlList((char)LineTableEditorAttribute.AllocateDockingPane(1330630), LineTableEditorAttribute.AllocateDockingPane(1330634), CreatePattern(1330638, 1330642));
      lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1330652)] = new ControlList((char)LineTableEditorAttribute.AllocateDockingPane(1330656), LineTableEditorAttribute.AllocateDockingPane(1330660), CreatePattern(1330664, 1330668));
      lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1330678)] = new ControlList((char)LineTableEditorAttribute.AllocateDockingPane(1330682), LineTableEditorAttribute.AllocateDockingPane(1330686), CreatePattern(1330690, 1330694));
      lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1330704)] = new ControlList((char)LineTableEditorAttribute.AllocateDockingPane(1330708), LineTableEditorAttribute.AllocateDockingPane(1330712), CreatePattern(1330716, 1330720));
      lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1330730)] = new ControlList((char)LineTableEditorAttribute.AllocateDockingPane(1330734), LineTableEditorAttribute.AllocateDockingPane(1330738), CreatePattern(1330742, 1330746));
      lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1330756)] = new ControlList((char)LineTableEditorAttribute.AllocateDockingPane(1330760), LineTableEditorAttribute.AllocateDockingPane(1330764), CreatePattern(1330768, 1330772));
      lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1330782)] = new ControlList((char)LineTableEditorAttribute.AllocateDockingPane(1330786), LineTableEditorAttribute.AllocateDockingPane(1330790), CreatePattern(1330794, 1330798));
      lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1330808)] = new ControlList((char)LineTableEditorAttribute.AllocateDockingPane(1330812), LineTableEditorAttribute.AllocateDockingPane(1330816), CreatePattern(1330820, 1330824));
      lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1330834)] = new ControlList((char)LineTableEditorAttribute.AllocateDockingPane(1330838), LineTableEditorAttribute.AllocateDockingPane(1330842), CreatePattern(1330846, 1330850));
      lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1330856)] = new ControlList((char)LineTableEditorAttribute.AllocateDockingPane(1330860), LineTableEditorAttribute.AllocateDockingPane(1330864), CreatePattern(1330868, 1330872));
    }

    /// <summary>
    /// Returns null when captionToken is false; otherwise it returns a new array with one computed
    /// character written at a fixed index.
    /// </summary>
    protected internal override char[] QuoteConnection()
    {
      if (captionToken)
      {
        char[] c = new char[LineTableEditorAttribute.AllocateDockingPane(1330878)];
        int sum = LineTableEditorAttribute.AllocateDockingPane(1330882);
        bool toggle = LineTableEditorAttribute.AllocateDockingPane(1330886) != 0;
        // Walks timerCount from an offset before its end back toward its start. The loop runs
        // while the comparison result, as 0 or 1, equals a fixed value.
        for (int i = timerCount.Length - LineTableEditorAttribute.AllocateDockingPane(1330890); (i < LineTableEditorAttribute.AllocateDockingPane(1330914) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1330918); i -= LineTableEditorAttribute.AllocateDockingPane(1330910))
        {
          // toggle picks one of two weights for each character, and it is recomputed from its own
          // previous value at the end of every pass.
          int multiplier = toggle ? LineTableEditorAttribute.AllocateDockingPane(1330898) : LineTableEditorAttribute.AllocateDockingPane(1330894);
          // Turns the character into a number by subtracting a fixed offset, then adds it times
          // the chosen weight to the running sum.
          int product = timerCount[i] - LineTableEditorAttribute.AllocateDockingPane(1330902);
          sum += product * multiplier;
          toggle = (toggle ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1330906);
        }

        // The remainder of the sum picks the result: one value gives a fixed character, any other
        // value gives a character offset by the difference.
        if (sum % LineTableEditorAttribute.AllocateDockingPane(1330922) == LineTableEditorAttribute.AllocateDockingPane(1330926))
        {
          c[LineTableEditorAttribute.AllocateDockingPane(1330930)] = (char)LineTableEditorAttribute.AllocateDockingPane(1330934);
        }
        else
        {
          c[LineTableEditorAttribute.AllocateDockingPane(1330938)] = (char)(LineTableEditorAttribute.AllocateDockingPane(1330942) + (LineTableEditorAttribute.AllocateDockingPane(1330946) - sum % LineTableEditorAttribute.AllocateDockingPane(1330950)));
        }

        return c;
      }
      else
        return null;
    }

    /// <summary>
    /// Looks up the entry for activeUri and returns its width from ControlList.DisconnectFile with
    /// the current multiplier; for a missing entry it returns a fixed fallback value.
    /// </summary>
    internal override double ReplacePlugin(char activeUri)
    {
      ControlList part = lastCaption[activeUri];
      return part != null ? part.DisconnectFile(firstOutput) : LineTableEditorAttribute.BuildAssembly(1330954);
    }

    /// <summary>
    /// Lays out the pattern for activeUri from position firstNames and returns only the distance
    /// advanced, so callers can chain several characters.
    /// </summary>
    internal override double ShowServer(char activeUri, double firstNames, double sessionToken, double outputAvailable, double categoryAvailable)
    {
      ControlList part = lastCaption[activeUri];
      double startingFirstNames = firstNames;
      // Adds the nodeLength offset to the working position; the return statement removes it again.
      firstNames = nodeLength + firstNames;
      if (part != null)
      {
        for (int i = LineTableEditorAttribute.AllocateDockingPane(1330962); i < part.AllocateSymbol.Length; i += LineTableEditorAttribute.AllocateDockingPane(1330998))
        {
          // A modulo test on the index decides which elements are passed to
          // activeKeywords.DisconnectFile; the other elements only move the position.
          if (i % LineTableEditorAttribute.AllocateDockingPane(1330966) == LineTableEditorAttribute.AllocateDockingPane(1330970))
          {
            if (part.AllocateSymbol[i] > LineTableEditorAttribute.AllocateDockingPane(1330974))
            {
              // The drawn width is the element width less parentSession, and the start is moved
              // right by a fraction of parentSession.
              activeKeywords.DisconnectFile(firstNames + parentSession / LineTableEditorAttribute.BuildAssembly(1330978), sessionToken, categoryAvailable * firstOutput - parentSession, outputAvailable, nextNames);
              firstNames += categoryAvailable * firstOutput;
            }
            else
            {
              activeKeywords.DisconnectFile(firstNames + parentSession / LineTableEditorAttribute.BuildAssembly(1330986), sessionToken, categoryAvailable - parentSession, outputAvailable, nextNames);
              firstNames += categoryAvailable;
            }
          }
          else
          {
            // Skipped elements advance by the same plain or scaled width as drawn ones, so the
            // layout stays the same either way.
            if (part.AllocateSymbol[i] > LineTableEditorAttribute.AllocateDockingPane(1330994))
            {
              firstNames += categoryAvailable * firstOutput;
            }
            else
            {
              firstNames += categoryAvailable;
            }
          }
        }
      }

      // Removes both the offset and the start. With a missing entry the result is 0. With
      // categoryAvailable 2, multiplier 3, one large and one small element, the result is 6 + 2 =
      // 8.
      return firstNames - nodeLength - startingFirstNames;
    }
  }
}
