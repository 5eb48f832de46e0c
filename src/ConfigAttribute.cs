/*
 * Adjusts fields of a WindowTable by reading the bit flags in a SolutionStream's BuildToolbox and
 * passing each selected value through the DomainProvider of the given StreamType.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
  internal class ConfigAttribute
  {
    internal static bool ConnectPage(StreamType activeUri, SolutionStream firstNames, WindowTable sessionToken)
    {
      bool changed = false;
      short buildToolbox = firstNames.BuildToolbox;
      DomainProvider showContext = activeUri.ShowContext;
      // primaryMode decides which of the two mode-bound bits can act: bit 4 only when it is
      // nonzero, bit 8 only when it is zero; for example flags 13 with primaryMode 1 apply bits 1
      // and 4 and skip bit 8.
      int primaryMode = ReferenceOptions.CloseReference(activeUri.InsertActivator.ReduceVector.firstNames) ? 1 : 0;
      if (((int) buildToolbox & 1) == 1)
        sessionToken.CloseReference += showContext.DisableEmulator(firstNames.RebuildConfig);
      if (((int) buildToolbox & 2) == 2)
        sessionToken.FormatTreeNode += showContext.SplitDomain(firstNames.FreeContext);
      if (((int) buildToolbox & 4) == 4 && primaryMode != 0)
        sessionToken.PublishTreeNode += showContext.DisableEmulator(firstNames.SortEmulator);
      if (((int) buildToolbox & 8) == 8 && primaryMode == 0)
        sessionToken.AttachToolbar -= showContext.SplitDomain(firstNames.SortVector);
      return changed;
    }
  }
}
