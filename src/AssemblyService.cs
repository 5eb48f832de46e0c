/*
 * Reads a small fixed record from a stream: a uint value into ConnectActivator, then a ushort
 * value into ExitRegistry. GenerateNetwork pulls them in that order through base-class readers
 * that share the inherited timerInitialized flag by reference. Construction is internal, so
 * instances come from GenerateNetwork. When the declared length exceeds a threshold, it also sets
 * EditMemory from how that length compares with the stream's end.
 */
namespace IXVAVIK.Applications.PDFXplorer {
  using System;
  using System.IO;
  using System.ComponentModel;
  using System.CodeDom.Compiler;

  /// <summary>
  /// Class Represent Assembly Service
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public class AssemblyService : ToolboxScope {
    #region private fileds  

    private uint nextNames;
    private ushort uriHeader;

    /// <summary>
    /// Internal Consturctor
    /// </summary>
    internal AssemblyService() {
      this.categoryEnabled = LineTableEditorAttribute.AllocateDockingPane(1683051);
    }
    #endregion

    #region Internal Properties

    /// <summary>
    /// Connect Activator
    /// </summary>
    internal uint ConnectActivator{
      get {
        return this.nextNames;
      }
      set {
        this.nextNames  = value;
      }
    }
    #endregion

    #region Public Properties

    /// <summary>
    /// Exit Registry
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public ushort ExitRegistry{
      get {
        return this.uriHeader;
      }
      set {
        this.uriHeader  = value;
      }
    }
    #endregion

     #region Internal Methods

    internal static AssemblyService GenerateNetwork(System.IO.Stream input, uint length){
      long start  = input.Position;
      AssemblyService result = new AssemblyService();
      // When length is not above the threshold, EditMemory is left unchanged. Otherwise the test
      // asks whether start + length runs past input.Length. Example: start 100, length 50 and a
      // 120-byte stream give 1 on the left side, and that is compared with the constant.
      if (length > LineTableEditorAttribute.AllocateDockingPane(1683043)){
        result.EditMemory =  (start + length > input.Length ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1683047);
      }
      // The uint read must come before the ushort read, because both use one stream position and
      // swapping them would swap the values.
      result.nextNames  = ToolboxScope.CloseDeployment(input, ref result.timerInitialized);
      result.uriHeader  = ToolboxScope.DisableDevice(input, ref result.timerInitialized);
      return result;
    }
    #endregion
  }
}
