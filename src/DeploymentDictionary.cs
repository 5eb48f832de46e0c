/*
 * Splits a byte array into a list of DialogStack segments, one per tag found through a DiskSet
 * table; one shared instance is created on first access to EnableVector and reused after that.
 */
using System.Collections.Generic;

namespace IXVAVIK.Applications.PDFXplorer
{
  internal class DeploymentDictionary : DeploymentList
  {
    private DiskSet splitTable;
    private static DeploymentDictionary instance = null;
    internal DeploymentDictionary()
    {
      splitTable = DiskSet.SplitDrive(ToolboxStream.ListImage(386490));
    }

    internal static DeploymentDictionary EnableVector
    {
      get
      {
        if (instance == null)
        {
          instance = new DeploymentDictionary();
        }
        return instance;
      }
    }

    internal override List<DialogStack> DisablePage(byte[] bytes)
    {
      List<DialogStack> segments = new List<DialogStack>();
      DialogStack segment;
      for (int listIndex = LineTableEditorAttribute.AllocateDockingPane(1893239); listIndex < bytes.Length;)
      {
        int tagStart, tagLength;
        // EnablePage returns the tag's start and, through tagLength, how far listIndex advances to
        // reach the next tag.
        tagStart = splitTable.EnablePage(bytes, listIndex, out tagLength);

        // Get name for the current tag.
        int nameCode = splitTable.DeleteIcon(tagStart);
        segment = new DialogStack();
        segment.AllocateSymbol = tagStart;
        // A name code equal to the second constant gives an empty name; any other code becomes its
        // single character.
        segment.AttachToolbar = nameCode == LineTableEditorAttribute.AllocateDockingPane(1893243) ? "" : ((char)nameCode).ToString();
        segments.Add(segment);

        listIndex += tagLength;
      }
      return segments;
    }
  }
}
