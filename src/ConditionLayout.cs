namespace IXVAVIK.Applications.PDFXplorer
{
  internal class ConditionLayout
  {
    private DomainProvider activeUri;
    private int[] firstNames;
    private int sessionToken;
    private int outputAvailable;
    private bool categoryAvailable;

    internal ConditionLayout(DomainProvider activeUri, int[] firstNames, int sessionToken, int outputAvailable, bool categoryAvailable)
    {
      this.activeUri = activeUri;
      this.firstNames = firstNames;
      this.sessionToken = sessionToken;
      this.outputAvailable = outputAvailable;
      this.categoryAvailable = categoryAvailable;
    }

    /// <summary>
    /// Read-only wrapper: all values are fixed in the constructor and can only be read afterwards.
    /// </summary>
    internal DomainProvider BuildAssembly
    {
      get
      {
        return this.activeUri;
      }
    }

    internal int[] AllocateSymbol
    {
      get
      {
        return this.firstNames;
      }
    }

    internal int ShowToolbox
    {
      get
      {
        return this.sessionToken;
      }
    }

    internal int PublishTreeNode
    {
      get
      {
        return this.outputAvailable;
      }
    }

    internal bool AttachToolbar
    {
      get
      {
        return this.categoryAvailable;
      }
    }
  }
}
