/*
 * Carries the state of one walk over an ActivityList: a mask in messageID, a filter in
 * activeFilter, several flags and two SelectionLists that are handed this object again whenever a
 * setter runs with refresh or the filter changes. ExitNetwork runs a nested Deployment step under
 * two limits, its own depth budget and a counter on the list. Deployment.ListImage swaps in a new
 * filter and generatorMap value for that step and puts the old ones back afterwards. SortFile
 * composes the OpenDockingPane flag bits of a point taken from the list, and EditIcon and
 * SelectServer test such bits against a mask.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
  internal class StreamType
  {
    private ActivityList activeUri;
    private DomainProvider firstNames;
    private ConditionTree sessionToken;
    private LineHelper outputAvailable;
    private bool categoryAvailable;
    private SelectionList lastSyncObject;
    private SelectionList userDataSet;
    private int parentColor;
    private int urlAvailable;
    private bool childContainer;
    private int addressHandle;
    private StreamType.Deployment namesAvailable;
    private int depthBudget;
    private int messageID;
    private int generatorMap;
    private int activeFilter;
    private bool nodeToken;
    private bool valuesEnabled;
    private bool namesID;
    private int containerCollection;

    public StreamType(int activeUri, DomainProvider firstNames, ActivityList sessionToken, ToolboxInvoker outputAvailable)
    {
      // depthBudget is a depth budget: ExitNetwork refuses to go further once it hits zero.
      this.depthBudget = LineTableEditorAttribute.AllocateDockingPane(1520727);
      this.nodeToken = false;
      this.valuesEnabled = false;
      this.namesID = false;
      this.containerCollection = activeUri;
      this.firstNames = firstNames;
      this.activeUri = sessionToken;
      this.sessionToken = firstNames.FreeSolution;
      this.outputAvailable = sessionToken.ReduceVector.firstNames;
      // sessionToken is the DomainProvider's FreeSolution, captured once here; SortFile reads its
      // ToggleQueue live, while categoryAvailable keeps the value seen at construction.
      this.categoryAvailable = this.sessionToken.ToggleQueue;
      this.lastSyncObject = new SelectionList();
      this.userDataSet = new SelectionList();
      this.activeFilter = 0;
      this.nodeToken = false;
      this.valuesEnabled = false;
      this.namesID = false;
      this.messageID = 0;
      this.generatorMap = 0;
      this.addressHandle = 0;
      this.parentColor = 0;
      this.urlAvailable = 0;
      // ReduceVector runs last, so both selection lists are set up only after every field has its
      // starting value.
      this.ReduceVector();
    }

    internal ActivityList InsertActivator
    {
      get
      {
        return this.activeUri;
      }
    }

    internal DomainProvider ShowContext
    {
      get
      {
        return this.firstNames;
      }
    }

    internal LineHelper EnableVector
    {
      get
      {
        return this.outputAvailable;
      }
    }

    internal SelectionList EnableNetwork
    {
      get
      {
        return this.lastSyncObject;
      }
    }

    internal SelectionList SplitDrive
    {
      get
      {
        return this.userDataSet;
      }
    }

    internal int DeleteConfig
    {
      get
      {
        return this.parentColor;
      }
      set
      {
        this.parentColor = value;
      }
    }

    internal int ExitMemory
    {
      get
      {
        return this.urlAvailable;
      }
      set
      {
        this.urlAvailable = value;
      }
    }

    internal int FreeOutline
    {
      get
      {
        return this.messageID;
      }
    }

    internal int RebuildBuilder
    {
      get
      {
        return this.activeFilter;
      }
    }

    internal bool ResolveSelection
    {
      get
      {
        return this.nodeToken;
      }
      set
      {
        this.nodeToken = value;
      }
    }

    internal bool ExtractActivator
    {
      get
      {
        return this.valuesEnabled;
      }
      set
      {
        this.valuesEnabled = value;
      }
    }

    internal bool CloseXmlFile
    {
      get
      {
        return this.namesID;
      }
    }

    internal int FreeSolution
    {
      get
      {
        return this.containerCollection;
      }
    }

    internal bool TestRegistry
    {
      get
      {
        return this.childContainer;
      }
      set
      {
        this.childContainer = value;
      }
    }

    /// <summary>
    /// Hands this object to both selection lists again; the setters below call it when refresh is
    /// true, and DisableFunction always does.
    /// </summary>
    private void ReduceVector()
    {
      this.lastSyncObject.AllocateSymbol(this, false);
      this.userDataSet.AllocateSymbol(this, false);
    }

    /// <summary>
    /// A new mask also zeroes DeleteConfig and ExitMemory, even when refresh is false.
    /// </summary>
    internal void OrderEditor(int value, bool refresh)
    {
      this.messageID = value;
      this.parentColor = 0;
      this.urlAvailable = 0;
      if (!refresh)
        return;
      this.ReduceVector();
    }

    internal void EnableActivity(bool value, bool refresh)
    {
      this.valuesEnabled = value;
      if (!refresh)
        return;
      this.ReduceVector();
    }

    internal void ReduceMenuItem(bool value, bool refresh)
    {
      this.nodeToken = value;
      if (!refresh)
        return;
      this.ReduceVector();
    }

    internal void ReplaceOptions(bool value, bool refresh)
    {
      this.namesID = value;
      if (!refresh)
        return;
      this.ReduceVector();
    }

    /// <summary>
    /// SearchToolbox and SaveBuilder only store their value; neither re-initializes the selection
    /// lists.
    /// </summary>
    internal void SearchToolbox(StreamType.Deployment deployment)
    {
      this.namesAvailable = deployment;
    }

    internal void SaveBuilder(int value)
    {
      this.generatorMap = value;
    }

    /// <summary>
    /// Unlike the setters above, this has no refresh flag and re-initializes the lists every time.
    /// </summary>
    internal void DisableFunction(int value)
    {
      this.activeFilter = value;
      this.ReduceVector();
    }

    internal bool ExitNetwork(int activeUri)
    {
      bool exhausted;
      // The list's counter is decremented only when both the budget and a Deployment are present,
      // and it is tested before the decrement: a counter of 1 allows this call and leaves 0, and
      // the next call drops it to -1 and fails.
      if (this.depthBudget != 0 && this.namesAvailable != null)
      {
        ActivityList list = this.activeUri;
        int remaining = list.firstNames;
        list.firstNames = remaining - 1;
        exhausted = remaining <= 0;
      }
      else
        exhausted = true;
      if (exhausted)
      {
        // On failure the list's ExitMemory is set and false is returned without running the
        // Deployment.
        this.activeUri.ExitMemory = LineTableEditorAttribute.AllocateDockingPane(1520591) != 0;
        return false;
      }
      // The budget is lowered only around the nested call and raised again after it returns, so it
      // limits nesting depth rather than the total number of calls.
      --this.depthBudget;
      bool result = this.namesAvailable.ListImage(this, activeUri);
      ++this.depthBudget;
      return result;
    }

    internal bool EditIcon(DeploymentInvoker point, int mask)
    {
      // Bit 16 set in both the point's flags and the mask accepts at once; otherwise any of bits
      // 32, 64, 128 or 256 (480) in the flags hands the decision to SelectServer, and a point with
      // none of them is accepted.
      int flags = (int) point.OpenDockingPane;
      if ((flags & mask & 16) > 0)
        return true;
      if ((flags & 480) > 0)
        return this.SelectServer(point.DisablePage, flags, mask);
      return true;
    }

    internal bool SelectServer(int activeUri, int flags, int mask)
    {
      // Mask bits 6-10 (1984) pick an entry of PrintControl by index mask >> 6; for
      // example 128 selects index 2.
      if ((mask & 1984) > 0)
        return this.sessionToken.QuoteAspect.PrintControl[mask >> 6].SortMenu(activeUri);
      // Without those mask bits, mask bit 32 requires bit 16 to agree between mask and flags; with
      // neither, the point is accepted.
      if ((mask & 32) > 0)
        return (mask & 16) == (flags & 16);
      return true;
    }

    /// <summary>
    /// Flags 312 are bits 8, 16, 32 and 256; after SortFile composes them, the list's EditStub
    /// receives the same index.
    /// </summary>
    internal void DisposeProject(int activeUri)
    {
      this.SortFile(activeUri, 312, 5 != 0, 2 != 0);
      bool stored = this.activeUri.EditStub(activeUri);
    }

    internal void ListPciture(int activeUri, int firstNames)
    {
      this.SortFile(activeUri, firstNames, 1 != 0, 2 != 0);
      bool stored = this.activeUri.EditStub(activeUri);
    }

    /// <summary>
    /// Configures the point returned by UncheckTextFile: bit 4 is always set, sessionToken sets 512
    /// and clears 16, outputAvailable sets 8, and then either ToggleQueue clears 8 and adds
    /// RebuildComponent's bits, or a nonzero firstNames replaces bits 16 to 256 (496, hence &amp;
    /// -497) with its own.
    /// </summary>
    private void SortFile(int activeUri, int firstNames, bool sessionToken, bool outputAvailable)
    {
      DeploymentInvoker deploymentInvoker = this.activeUri.UncheckTextFile();
      // A zero addressHandle leaves InsertActivator untouched; otherwise the value is cast to byte
      // and stored.
      if (this.addressHandle != 0)
      {
        deploymentInvoker.InsertActivator = (byte) this.addressHandle;
      }
      short flags = deploymentInvoker.OpenDockingPane;
      flags = (short) ((int) flags | 4);
      if (sessionToken)
      {
        flags = (short) ((int) flags | 512);
        flags = (short) ((int) flags & -17);
      }
      if (outputAvailable)
      {
        flags = (short) ((int) flags | 8);
      }
      if (this.sessionToken.ToggleQueue)
      {
        flags = (short) ((int) flags & -9);
        deploymentInvoker.OpenDockingPane = (short) ((int) flags | (int) this.sessionToken.RebuildComponent(activeUri));
      }
      else if (firstNames != 0)
      {
        // Example from DisposeProject with starting flags 0 and ToggleQueue false: 0 becomes 4,
        // then 516, then 524; clearing with -497 leaves 524 unchanged, and OR with 312 gives 828,
        // which is bits 4, 8, 16, 32, 256 and 512.
        flags = (short) ((int) flags & -497);
        deploymentInvoker.OpenDockingPane = (short) ((int) flags | firstNames);
      }
      else
        deploymentInvoker.OpenDockingPane = flags;
    }

    /// <summary>
    /// Same flag composition as ListPciture, but the point is passed to LoadDirectory instead of
    /// EditStub.
    /// </summary>
    internal void RegisterToolbar(int activeUri, int firstNames)
    {
      this.SortFile(activeUri, firstNames, 3 != 0, 1 != 0);
      bool loaded = this.activeUri.LoadDirectory(activeUri);
    }

    /// <summary>
    /// Runs one nested step for ExitNetwork: it fetches an ActivityTable by index from its
    /// ToolboxInvoker and lets that table work on the StreamType.
    /// </summary>
    internal class Deployment
    {
      private ToolboxInvoker activeUri;

      internal Deployment(ToolboxInvoker activeUri)
      {
        this.activeUri = activeUri;
      }

      internal virtual bool ListImage(StreamType state, int firstNames)
      {
        ActivityTable activityTable = this.activeUri.FormatNetwork(firstNames);
        int activeFilter = state.activeFilter;
        int generatorMap = state.generatorMap;
        // During the call the index becomes generatorMap and the table's LoadPciture result
        // becomes the filter; both old values go back afterwards, and each DisableFunction call
        // re-initializes the selection lists.
        state.SaveBuilder(firstNames);
        state.DisableFunction(activityTable.BuildAssembly.LoadPciture());
        bool result = activityTable.AllocateDockingPane(state);
        state.SaveBuilder(generatorMap);
        state.DisableFunction(activeFilter);
        return result;
      }
    }
  }
}
