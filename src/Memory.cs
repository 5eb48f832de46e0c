/*
 * Drives content built through ActivatorScope and PcitureLayout objects kept in the form's state.
 * ConnectFunction resets the stack and stores a new ProjectCollection under
 * DomainList.sessionInitialized with a first PcitureLayout. ShowToolbox and RebuildCondition read
 * that collection back through an as-cast and use it at once, so it has to be stored first.
 * RebuildCondition closes the current layout, stores it and inserts a fresh one after it.
 * ToggleReference and RebuildPlugin hand the current layout's command to ClientEventArgs. The
 * userDataSet flag is set by the constructor, PublishTreeNode and ConnectFunction.
 */
using System;
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
  public class Memory : ConditionDictionary
  {
    private bool userDataSet;

    // 构造函数。
    internal Memory(PackageResolver form, bool firstNames, bool sessionToken)
      : base(form)
    {
      // Replaces _sm's command with a new ActivatorScope built from a fetched flag and the two
      // constructor arguments.
      this._sm.ReplaceCommand = new ActivatorScope(LineTableEditorAttribute.AllocateDockingPane(1454879) != 0, firstNames, sessionToken);
      this.userDataSet = (LineTableEditorAttribute.AllocateDockingPane(1454883) != 0);
    }

    internal bool EnableConnection
    {
      get { return this.userDataSet; }
    }

    internal void LoadDirectory(FileEditor rectangle)
    {
      // Only an ActivatorScope command is handled; any other command object makes the method do
      // nothing.
      ActivatorScope handbook = this._sm.ReplaceCommand as ActivatorScope;
      if (handbook != null)
      {
        // theForm is used as a PackageResolver here, since the as-cast is read directly; its
        // EditIcon is passed along with the four coordinates.
        int maxCanvases = (theForm as PackageResolver).EditIcon;
        // GetBuffer returns the whole underlying buffer, which can be longer than the data
        // written, so the length passed on is mStream.Length.
        var mStream = new System.IO.MemoryStream(LineTableEditorAttribute.AllocateDockingPane(1454763));
        ClientEventArgs.DisablePage(mStream, rectangle.AllocateDockingPane, rectangle.DisconnectFile, rectangle.BuildAssembly, rectangle.AllocateSymbol, maxCanvases);
        handbook.SortFile(mStream.GetBuffer(), LineTableEditorAttribute.AllocateDockingPane(1454767), (int)mStream.Length);
      }
    }

    /// <summary>
    /// Resets three form settings, calls DisableEmulator on the stored ProjectCollection and
    /// registers a newly built PcitureLayout as the current one.
    /// </summary>
    internal override void ShowToolbox()
    {
      (theForm as PackageResolver).PrintServer = (LineTableEditorAttribute.AllocateDockingPane(1454771) != 0);
      (theForm as PackageResolver).RegisterDisk((StoreQueue)LineTableEditorAttribute.AllocateDockingPane(1454775));
      (theForm as PackageResolver).HideQueue = null;

      ProjectCollection context = theForm.SelectServer[DomainList.sessionInitialized] as ProjectCollection;
      context.DisableEmulator();

      this.BuildSymbol = new PcitureLayout();
      this.BuildSymbol.ReplaceCommand = new ActivatorScope(LineTableEditorAttribute.AllocateDockingPane(1454779) != 0, LineTableEditorAttribute.AllocateDockingPane(1454783) != 0, LineTableEditorAttribute.AllocateDockingPane(1454787) != 0);
      this.BuildSymbol.GenerateEmulator = (LineTableEditorAttribute.AllocateDockingPane(1454791) != 0);
      context.ConnectFunction(this.BuildSymbol);
    }

    public void RebuildCondition()
    {
      // The current layout's command is used as an ActivatorScope; RegisterToolbar is called on it
      // directly.
      ActivatorScope handbook = this.BuildSymbol.ReplaceCommand as ActivatorScope;
      handbook.RegisterToolbar();

      this.BuildSymbol[DomainList.parentKeywords] = (IconType)DomainList.nextWrapper;
      // The layout is tagged with DomainList.nextWrapper under parentKeywords, and its command is
      // then replaced by whatever OpenConnection returns.
      this.BuildSymbol.ReplaceCommand = handbook.OpenConnection();

      ProjectCollection context = theForm.SelectServer[DomainList.sessionInitialized] as ProjectCollection;
      // PrintServer's return value is used as the position of the finished layout; the new layout
      // is inserted at that index plus a fetched offset.
      int index = context.PrintServer(this.BuildSymbol);

      this.BuildSymbol = new PcitureLayout();
      // The new ActivatorScope carries handbook.ListPciture over from the finished one, so that
      // setting persists from layout to layout.
      this.BuildSymbol.ReplaceCommand = new ActivatorScope(LineTableEditorAttribute.AllocateDockingPane(1454795) != 0, handbook.ListPciture, LineTableEditorAttribute.AllocateDockingPane(1454799) != 0);
      this.BuildSymbol.GenerateEmulator = (LineTableEditorAttribute.AllocateDockingPane(1454803) != 0);

      context.RebuildPlugin(index + LineTableEditorAttribute.AllocateDockingPane(1454807), this.BuildSymbol);
    }

    public override void PublishTreeNode()
    {
      // A command that is not an ActivatorScope is skipped; the command is read from BuildSymbol,
      // but the tag and new command are written to _sm.
      ActivatorScope handbook = this.BuildSymbol.ReplaceCommand as ActivatorScope;
      if (handbook != null)
      {
        this._sm[DomainList.parentKeywords] = (IconType)DomainList.nextWrapper;
        this._sm.ReplaceCommand = handbook.OpenConnection();
      }
      this.userDataSet = (LineTableEditorAttribute.AllocateDockingPane(1454811) != 0);
    }

    // 初始化的方法。
    public void ConnectFunction()
    {
      // stacktbd is cleared before one new ConfigService is pushed, so repeated calls start again
      // from a single entry.
      this.stacktbd.Clear();

      ConfigService iterContext = new ConfigService();
      iterContext.EditComponent = LineTableEditorAttribute.BuildAssembly(1454815);
      iterContext.CopyCondition = new double[LineTableEditorAttribute.AllocateDockingPane(1454823)];
      iterContext.ExitPciture = (MemoryEditor)LineTableEditorAttribute.AllocateDockingPane(1454827);
      iterContext.ViewTreeNode = (PaneStack)LineTableEditorAttribute.AllocateDockingPane(1454831);
      // crc is reset to a fetched value together with the stack.
      this.crc = LineTableEditorAttribute.AllocateDockingPane(1454835);
      this.stacktbd.Push(iterContext);

      this.BuildSymbol = new PcitureLayout();
      BuildSymbol.ReplaceCommand = new ActivatorScope(LineTableEditorAttribute.AllocateDockingPane(1454839) != 0, LineTableEditorAttribute.AllocateDockingPane(1454843) != 0, LineTableEditorAttribute.AllocateDockingPane(1454847) != 0);
      BuildSymbol.GenerateEmulator = (LineTableEditorAttribute.AllocateDockingPane(1454851) != 0);

      ProjectCollection context = new ProjectCollection();
      // The new ProjectCollection replaces whatever was stored under sessionInitialized;
      // ShowToolbox and RebuildCondition read it from there.
      theForm.SelectServer[DomainList.sessionInitialized] = (IconType)context;

      context.ConnectFunction(this.BuildSymbol);
      theForm.SelectServer[DomainList.parentSyncObject] = (IconType)new PaneScope();
      this.userDataSet = (LineTableEditorAttribute.AllocateDockingPane(1454855) != 0);
    }

    public void ToggleReference(IconCollection entry)
    {
      PackageResolver tmpColcook = theForm as PackageResolver;
      // Without CopyCondition, InvalidOperationException is thrown before this method changes
      // anything.
      if (tmpColcook.CopyCondition == null)
      {
        throw new InvalidOperationException(ToolboxStream.ListImage(438348));
      }
      // SaveDevice runs before the type checks; the string it returns is the one later passed to
      // ClientEventArgs.Resolve.
      string tmpString = theForm.SaveDevice(entry);
      SelectionSerializer item = entry as SelectionSerializer;
      if (item != null)
      {
        tmpColcook.CopyCondition.DisableEmulator.ShowToolbox.Add(item);
      }
      else
      {
        // Otherwise the entry is used as a StubTree, and each item of its FormatNetwork is added
        // after an as-cast to SelectionSerializer; the loop's start and step are fetched.
        StubTree pane = entry as StubTree;
        int i = LineTableEditorAttribute.AllocateDockingPane(1454859);
        while (i < pane.FormatNetwork.Count)
        {
          tmpColcook.CopyCondition.DisableEmulator.ShowToolbox.Add(pane.FormatNetwork[i] as SelectionSerializer);
          i += LineTableEditorAttribute.AllocateDockingPane(1454863);
        }
      }

      // Adds entry only when IndexOf returns the not-found value, so it is never listed twice.
      // The flag is set around the Add and reset after it.
      if (tmpColcook.ToggleSymbol.IndexOf(entry) == LineTableEditorAttribute.AllocateDockingPane(1454867))
      {
        tmpColcook.ToggleSymbol.DisconnectFile = LineTableEditorAttribute.AllocateDockingPane(1454871) != 0;
        tmpColcook.ToggleSymbol.Add(entry);
        tmpColcook.ToggleSymbol.DisconnectFile = LineTableEditorAttribute.AllocateDockingPane(1454875) != 0;
      }

      // Resolve receives the current layout's command and the string saved earlier.
      ClientEventArgs.Resolve(this.BuildSymbol.ReplaceCommand, tmpString);
    }

    public void RebuildPlugin()
    {
      // Passes the current layout's command to ClientEventArgs.EnableTemplate.
      ClientEventArgs.EnableTemplate(this.BuildSymbol.ReplaceCommand);
    }
  }
}
