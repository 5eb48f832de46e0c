namespace IXVAVIK.Applications.PDFXplorer {
  using System;
  using System.IO;
  using System.ComponentModel;
  using System.CodeDom.Compiler;
  /// <summary>
  /// Class Represent Deployment Type
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public class DeploymentType : ToolboxScope {
    #region private fileds  

    private uint[] reasonSet;

    /// <summary>
    /// Internal Consturctor
    /// </summary>
    internal DeploymentType() {
      this.categoryEnabled = LineTableEditorAttribute.AllocateDockingPane(1683039);
    }

    #endregion

    #region Public Properties

	/// <summary>
    /// Add Store
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public uint[] AddStore{
      get {
        return this.reasonSet;
      }
      set {
        this.reasonSet  = value;
      }
    }

    #endregion

    #region Internal Methods

    /// <summary>
    /// The array always has glyphCount + 1 entries. Only format 0, 1 and 3 fill it; any
    /// other value leaves it all zeros.
    /// </summary>
    internal static DeploymentType GenerateNetwork(System.IO.Stream input, uint length, int format, int glyphCount) 
    {
      long start  = input.Position;
      DeploymentType result = new DeploymentType();
      // The truncation check only runs for declared lengths above 16.
      if (length > 16)
      {
        result.EditMemory =  (start + length > input.Length ? 1 : 0) == 0;  
      }
      result.reasonSet  = new uint[glyphCount + 1];
      switch (format)
      {
        case 0:
          // Reads at most length / 4 short entries and no more than the array holds. Example:
          // length 40 reads 10 values, and a stored 300 becomes 600.
          ushort[] values  = new ushort[System.Math.Min(result.reasonSet.Length, (long) (length / 4))];
          // Validity stays false if it was false, and otherwise becomes false when fewer values
          // than array slots were read.
          result.timerInitialized  = (!result.timerInitialized ? LineTableEditorAttribute.AllocateDockingPane(1683011) : result.reasonSet.Length == values.Length ? 1 : 0) != 0;
          ToolboxScope.ClearStore(input, values, ref result.timerInitialized);
          for (int index = 0; index < values.Length; index += 1)
          {
            result.reasonSet[index]  = (uint) (values[index] * 2);
          }
          break;
        case 1:
        case 3:
          
          bool wasValid  = result.timerInitialized;
          // Fills the whole array from the stream.
          ToolboxScope.FindOutline(input, result.reasonSet, ref result.timerInitialized);
          if ((byte) (!wasValid ? 1 : result.timerInitialized ? 1 : 0) == 1)
          {
            result.timerInitialized  = wasValid && result.timerInitialized;
          }
          break;
          
      }
      return result;
    }
    #endregion
  }
}
