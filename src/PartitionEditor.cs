/*
 * Reads one fixed-layout record of signed, unsigned and byte values from a stream, most of them
 * exposed through same-typed properties with no extra logic. GenerateNetwork fills the fields in
 * declaration order and passes the inherited timerInitialized flag by reference to every reader.
 * It then derives QuoteSelection from three values already read instead of reading it. The
 * trailing fields depend on nextNames. Above one threshold, two uint values are read, and
 * otherwise defaults apply. Above another, two shorts are read, and otherwise ProcessActivity is
 * computed from sessionToken.
 */
namespace IXVAVIK.Applications.PDFXplorer {
  using System.IO;
  using System.ComponentModel;
  using System.CodeDom.Compiler;
  [EditorBrowsable(EditorBrowsableState.Never)]
  public class PartitionEditor : ToolboxScope {
    #region private fileds  

    /// <summary>
    /// nextNames is read first and later decides which optional trailing values are read, so it
    /// must be filled before the tail.
    /// </summary>
    private ushort nextNames;
    private short userDataEnabled;
    private ushort keywordsMap;
    private ushort filterLength;
    private ushort pathLength;
    private short reasonLength;
    private short rootHandler;
    private short filterDisposed;
    private short generatorCount;
    private short versionCount;
    private short parentLog;
    private short cancelHeader;
    private short namesDisposed;
    private short managerSet;
    private short childUserData;
    private short parentCaption;
    /// <summary>
    /// Its size comes from AllocateDockingPane in GenerateNetwork, and ConnectToolbar fills it from
    /// the stream.
    /// </summary>
    private byte[] firstCategory;
    private uint messageMap;
    private uint pathHandle;
    private uint currentCancel;
    private uint containerPosition;
    private uint variableInitialized;
    private ushort queryHandle;
    private ushort parentManager;
    private ushort dataHandle;
    private short generatorDisposed;
    private short addressMap;
    private short parentAddress;
    /// <summary>
    /// Not read from the stream: GenerateNetwork computes it from generatorDisposed, addressMap and
    /// parentAddress.
    /// </summary>
    private short dataToken;
    private ushort timerList;
    private ushort addressInstance;
    /// <summary>
    /// queryHeader and activeTimer hold either two values read from the stream or defaults,
    /// depending on nextNames.
    /// </summary>
    private int queryHeader;
    private int activeTimer;
    /// <summary>
    /// managerCache stays 0 when the two trailing shorts are not read, and categoryInitialized is
    /// then computed from sessionToken instead.
    /// </summary>
    private short managerCache;
    private short categoryInitialized;

    /// <summary>
    /// Internal Consturctor
    /// </summary>
    internal PartitionEditor() {
      this.categoryEnabled = LineTableEditorAttribute.AllocateDockingPane(1683211);
    }
    #endregion

    #region Internal Properties

    /// <summary>
    /// Exposes nextNames; setting it after parsing does not re-read or reset the optional trailing
    /// fields.
    /// </summary>
    internal ushort ConnectActivator{
      get {
        return this.nextNames;
      }
      set {
        this.nextNames  = value;
      }
    }
    internal short RebuildDirectory{
      get {
        return this.userDataEnabled;
      }
      set {
        this.userDataEnabled  = value;
      }
    }
    internal ushort PublishFile{
      get {
        return this.keywordsMap;
      }
      set {
        this.keywordsMap  = value;
      }
    }
    internal ushort LoadStore{
      get {
        return this.filterLength;
      }
      set {
        this.filterLength  = value;
      }
    }
    internal ushort TogglePartition{
      get {
        return this.pathLength;
      }
      set {
        this.pathLength  = value;
      }
    }
    internal short DisposeDomain{
      get {
        return this.reasonLength;
      }
      set {
        this.reasonLength  = value;
      }
    }
    internal short ReplaceSymbol{
      get {
        return this.rootHandler;
      }
      set {
        this.rootHandler  = value;
      }
    }
    internal short PrintOptions{
      get {
        return this.filterDisposed;
      }
      set {
        this.filterDisposed  = value;
      }
    }
    internal short ViewPackage{
      get {
        return this.generatorCount;
      }
      set {
        this.generatorCount  = value;
      }
    }
    internal short ExitToolbox{
      get {
        return this.versionCount;
      }
      set {
        this.versionCount  = value;
      }
    }
    internal short IncreaseFunction{
      get {
        return this.parentLog;
      }
      set {
        this.parentLog  = value;
      }
    }
    internal short RemoveStore{
      get {
        return this.cancelHeader;
      }
      set {
        this.cancelHeader  = value;
      }
    }
    internal short ReplaceOutline{
      get {
        return this.namesDisposed;
      }
      set {
        this.namesDisposed  = value;
      }
    }
    internal short FreeIcon{
      get {
        return this.managerSet;
      }
      set {
        this.managerSet  = value;
      }
    }
    internal short QuotePartition{
      get {
        return this.childUserData;
      }
      set {
        this.childUserData  = value;
      }
    }
    internal short ChangeLine{
      get {
        return this.parentCaption;
      }
      set {
        this.parentCaption  = value;
      }
    }
    internal byte[] CheckAspect{
      get {
        // Returns the array itself, so a caller that changes its elements changes this instance's
        // data.
        return this.firstCategory;
      }
      set {
        this.firstCategory  = value;
      }
    }
    internal uint ReduceCondition{
      get {
        return this.messageMap;
      }
      set {
        this.messageMap  = value;
      }
    }
    internal uint HideEditor{
      get {
        return this.pathHandle;
      }
      set {
        this.pathHandle  = value;
      }
    }
    internal uint IncreaseProject{
      get {
        return this.currentCancel;
      }
      set {
        this.currentCancel  = value;
      }
    }
    internal uint OrderActivator{
      get {
        return this.containerPosition;
      }
      set {
        this.containerPosition  = value;
      }
    }
    internal uint ToggleProject{
      get {
        return this.variableInitialized;
      }
      set {
        this.variableInitialized  = value;
      }
    }
    internal ushort CheckConfig{
      get {
        return this.queryHandle;
      }
      set {
        this.queryHandle  = value;
      }
    }
    internal ushort FormatDrive{
      get {
        return this.parentManager;
      }
      set {
        this.parentManager  = value;
      }
    }
    internal ushort FindToolbar{
      get {
        return this.dataHandle;
      }
      set {
        this.dataHandle  = value;
      }
    }
    #endregion
    #region Public Properties

    /// <summary>
    /// Format Condition
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public short FormatCondition{
      get {
        return this.generatorDisposed;
      }
      set {
        this.generatorDisposed  = value;
      }
    }

    /// <summary>
    /// Split Resource
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public short SplitResource{
      get {
        return this.addressMap;
      }
      set {
        this.addressMap  = value;
      }
    }

    /// <summary>
    /// Deploy File
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public short DeployFile{
      get {
        return this.parentAddress;
      }
      set {
        this.parentAddress  = value;
      }
    }

    /// <summary>
    /// Quote Selection
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public short QuoteSelection{
      get {
        // Setting this does not update FormatCondition, SplitResource or DeployFile, and changing
        // those afterward does not recompute it.
        return this.dataToken;
      }
      set {
        this.dataToken  = value;
      }
    }

    /// <summary>
    /// Exit Store
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public ushort ExitStore{
      get {
        return this.timerList;
      }
      set {
        this.timerList  = value;
      }
    }

    /// <summary>
    /// Publish Package
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public ushort PublishPackage{
      get {
        return this.addressInstance;
      }
      set {
        this.addressInstance  = value;
      }
    }

    /// <summary>
    /// Format Addin
    /// </summary>
    internal int FormatAddin{
      get {
        return this.queryHeader;
      }
      set {
        this.queryHeader  = value;
      }
    }

    /// <summary>
    /// Navigate Directory
    /// </summary>
    internal int NavigateDirectory{
      get {
        return this.activeTimer;
      }
      set {
        this.activeTimer  = value;
      }
    }

    /// <summary>
    /// Toggle Config
    /// </summary>
    internal short ToggleConfig{
      get {
        return this.managerCache;
      }
      set {
        this.managerCache  = value;
      }
    }

    /// <summary>
    /// Process Activity
    /// </summary>
    internal short ProcessActivity{
      get {
        // Holds either a stored short or the value derived from sessionToken, so its source
        // differs by record.
        return this.categoryInitialized;
      }
      set {
        this.categoryInitialized  = value;
      }
    }

    #endregion

    #region Internal Methods

    /// <summary>
    /// sessionToken is used only when nextNames is not above the second threshold, to compute
    /// categoryInitialized.
    /// </summary>
    internal static PartitionEditor GenerateNetwork(System.IO.Stream stream, uint length, int sessionToken)
    {
      long start  = stream.Position;
      PartitionEditor result = new PartitionEditor();
      if (length > LineTableEditorAttribute.AllocateDockingPane(1683175))
      {
        // Assigned only when length exceeds a threshold. The left side records whether start +
        // length runs past stream.Length; example: start 0, length 96 and a 90-byte stream give 1.
        result.EditMemory =  (start + length > stream.Length ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1683179);
      }
      // The order of the reads below fixes the field layout; moving one call would shift every
      // later value into the wrong field.
      result.nextNames  = ToolboxScope.DisableDevice(stream, ref result.timerInitialized);
      // AllocatePath supplies the short fields, DisableDevice the ushort ones and CloseDeployment
      // the uint ones, each matching its field's type.
      result.userDataEnabled  = ToolboxScope.AllocatePath(stream, ref result.timerInitialized);
      result.keywordsMap  = ToolboxScope.DisableDevice(stream, ref result.timerInitialized);
      result.filterLength  = ToolboxScope.DisableDevice(stream, ref result.timerInitialized);
      result.pathLength  = ToolboxScope.DisableDevice(stream, ref result.timerInitialized);
      result.reasonLength  = ToolboxScope.AllocatePath(stream, ref result.timerInitialized);
      result.rootHandler  = ToolboxScope.AllocatePath(stream, ref result.timerInitialized);
      result.filterDisposed  = ToolboxScope.AllocatePath(stream, ref result.timerInitialized);
      result.generatorCount  = ToolboxScope.AllocatePath(stream, ref result.timerInitialized);
      result.versionCount  = ToolboxScope.AllocatePath(stream, ref result.timerInitialized);
      result.parentLog  = ToolboxScope.AllocatePath(stream, ref result.timerInitialized);
      result.cancelHeader  = ToolboxScope.AllocatePath(stream, ref result.timerInitialized);
      result.namesDisposed  = ToolboxScope.AllocatePath(stream, ref result.timerInitialized);
      result.managerSet  = ToolboxScope.AllocatePath(stream, ref result.timerInitialized);
      result.childUserData  = ToolboxScope.AllocatePath(stream, ref result.timerInitialized);
      result.parentCaption  = ToolboxScope.AllocatePath(stream, ref result.timerInitialized);
      // The byte block is read between parentCaption and the five uint values.
      result.firstCategory  = new byte[LineTableEditorAttribute.AllocateDockingPane(1683183)];
      ToolboxScope.ConnectToolbar(stream, result.firstCategory, ref result.timerInitialized);
      result.messageMap  = ToolboxScope.CloseDeployment(stream, ref result.timerInitialized);
      result.pathHandle  = ToolboxScope.CloseDeployment(stream, ref result.timerInitialized);
      result.currentCancel  = ToolboxScope.CloseDeployment(stream, ref result.timerInitialized);
      result.containerPosition  = ToolboxScope.CloseDeployment(stream, ref result.timerInitialized);
      result.variableInitialized  = ToolboxScope.CloseDeployment(stream, ref result.timerInitialized);
      result.queryHandle  = ToolboxScope.DisableDevice(stream, ref result.timerInitialized);
      result.parentManager  = ToolboxScope.DisableDevice(stream, ref result.timerInitialized);
      result.dataHandle  = ToolboxScope.DisableDevice(stream, ref result.timerInitialized);
      result.generatorDisposed  = ToolboxScope.AllocatePath(stream, ref result.timerInitialized);
      result.addressMap  = ToolboxScope.AllocatePath(stream, ref result.timerInitialized);
      result.parentAddress  = ToolboxScope.AllocatePath(stream, ref result.timerInitialized);
      // The sum is computed in int and cast to short, so it can wrap. Example: 1000 - 200 + 50
      // gives 850; 30000 - (-10000) + 0 gives 40000, which becomes -25536.
      result.dataToken  = (short) (result.FormatCondition - result.SplitResource + result.DeployFile);
      result.timerList  = ToolboxScope.DisableDevice(stream, ref result.timerInitialized);
      result.addressInstance  = ToolboxScope.DisableDevice(stream, ref result.timerInitialized);
      // The defaults are assigned first so they remain when nextNames does not exceed the
      // threshold below and no extra values are read.
      result.queryHeader  = LineTableEditorAttribute.AllocateDockingPane(1683187);
      result.activeTimer  = LineTableEditorAttribute.AllocateDockingPane(1683191);
      if (result.nextNames > LineTableEditorAttribute.AllocateDockingPane(1683195)){
        // The uint values are cast to int, so in the default unchecked context a stored value
        // above int.MaxValue becomes negative.
        result.queryHeader  = (int) ToolboxScope.CloseDeployment(stream, ref result.timerInitialized);
        result.activeTimer  = (int) ToolboxScope.CloseDeployment(stream, ref result.timerInitialized);
      }
      // A second, separate threshold on nextNames controls the last two shorts.
      if (result.nextNames > LineTableEditorAttribute.AllocateDockingPane(1683199)){
        result.managerCache  = ToolboxScope.AllocatePath(stream, ref result.timerInitialized);
        result.categoryInitialized  = ToolboxScope.AllocatePath(stream, ref result.timerInitialized);
      }else {
        // In this branch managerCache keeps its default 0, and categoryInitialized is the
        // BuildAssembly result times sessionToken, truncated to short.
        result.categoryInitialized  = (short) (LineTableEditorAttribute.BuildAssembly(1683203) * sessionToken);
      }
      // The stream is left just after the last value read, and that position differs by record
      // depending on which nextNames branches ran.
      return result;
    }
    #endregion
  }
}
