/*
 * Reads the first entry of an IconScope's ListEditor and, when its BuildToolbox is 3, dispatches
 * it by type. Types 0 and 4 run a PackageList walk over the points held here, with the
 * DriveLayout's ReduceVector as the mask and the DomainProvider for scaling.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
  internal partial class VectorSerializer
  {
    private DriveLayout activeUri;
    private DomainProvider firstNames;
    private ActivityList sessionToken;
    private int outputAvailable;

    public VectorSerializer(DriveLayout activeUri, DomainProvider firstNames, ActivityList sessionToken)
    {
      this.activeUri = activeUri;
      this.firstNames = firstNames;
      this.sessionToken = sessionToken;
      this.outputAvailable = 1;
    }

    internal void FormatNetwork(IconScope activeUri)
    {
      // An empty ListEditor is ignored, and only the first entry is examined.
      if (activeUri.ListEditor.Length <= 0)
        return;
      if (activeUri.ListEditor[0].BuildToolbox == (byte) 3)
      {
        bool handled = this.BuildAssembly(activeUri.ListEditor[0]);
      }
    }

    private bool BuildAssembly(PaneHelper entry)
    {
      switch (entry.BuildToolbox)
      {
        case 0:
          return this.AllocateSymbol(entry);
        case 4:
          return this.ShowToolbox(entry);
        default:
          return true;
      }
    }

    private bool AllocateSymbol(PaneHelper entry)
    {
      // The DriveLayout's EnableActivity, as 0 or 1, is compared with a value from
      // LineTableEditorAttribute; a match stops the entry with false.
      if ((this.activeUri.EnableActivity ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1520419))
      {
        return false;
      }
      // An entry with ExitOptions set is accepted without walking the points.
      if (entry.ExitOptions)
      {
        return true;
      }
      // The entry's LoadPane becomes PackageList's choice between setting the amount on the end
      // point and splitting it; outputAvailable, set to 1 in the constructor, turns on scaling.
      new PackageList(entry, entry.LoadPane).AllocateDockingPane(this.firstNames, this.sessionToken, this.activeUri.ReduceVector, this.outputAvailable != 0);
      return true;
    }

    /// <summary>
    /// A type 4 entry carries no data beyond the kerning pairs PaneHelper reads for every entry,
    /// so it goes through the same pair walk, with the same checks, as type 0.
    /// </summary>
    private bool ShowToolbox(PaneHelper entry)
    {
      return this.AllocateSymbol(entry);
    }
  }
}
