/*
 * Reads a header of three ushort values into nextNames, length and flags. When BuildToolbox is 3,
 * it also reads a table of left/right pairs, each mapped to a scaled short. The boolean properties
 * test single bits of flags. JoinContext looks up a pair in the dictionary that GenerateNetwork
 * fills.
 */
namespace IXVAVIK.Applications.PDFXplorer {
  using System.IO;
  using System.Collections.Generic;

  internal class PaneHelper : ToolboxScope {

    #region private fileds  

    private ushort nextNames;
    private ushort length;
    private ushort flags;
    private Dictionary<int, short> pairs;

    /// <summary>
    /// Internal Consturctor
    /// </summary>
    internal PaneHelper() {
      // pairs starts empty, so JoinContext returns -1 for every pair when no table was read.
      this.pairs = new Dictionary<int, short>();
    }
    #endregion private fileds

    #region public methods
    internal ushort LoadStream {
      get {
        return this.flags;
      }
    }
    internal bool DisposeBitmap {
      get {
        return (this.flags & LineTableEditorAttribute.AllocateDockingPane(1682871)) == LineTableEditorAttribute.AllocateDockingPane(1682875);
      }
    }

    internal bool SelectTextFile {
      get {
        return (this.flags & LineTableEditorAttribute.AllocateDockingPane(1682879)) == LineTableEditorAttribute.AllocateDockingPane(1682883);
      }
    }
    internal bool LoadPane {
      get {
        return (this.flags & LineTableEditorAttribute.AllocateDockingPane(1682887)) == LineTableEditorAttribute.AllocateDockingPane(1682891);
      }
    }
    internal bool SortDomain {
      get {
        return (this.flags & LineTableEditorAttribute.AllocateDockingPane(1682895)) == LineTableEditorAttribute.AllocateDockingPane(1682899);
      }
    }
    internal bool ExitOptions {
      get {
        // ExitOptions tests the bit with value 16, and SavePath the bit with value 32.
        return (this.flags & 16) == 16;
      }
    }
    internal bool SavePath {
      get {
        return (this.flags & 32) == 32;
      }
    }
    internal byte BuildToolbox {
      get {
        // Shifting right by 7 and casting to byte keeps only bits 7 to 14 of flags. Example: flags
        // 0x0180 (384) gives 3.
        return (byte) (this.flags >> 7);
      }
    }
    /// <summary>
    /// Get Replace Component data
    /// </summary>
    internal Dictionary<int, short> ReplaceComponent {
      get {
        return this.pairs;
      }
      set {
        this.pairs = value;
      }
    }
    internal short JoinContext(int left, int right) {
      // Combines left, shifted by one constant, with right, masked by another, into a single int
      // key; a key absent from pairs yields -1.
      int key = (left << LineTableEditorAttribute.AllocateDockingPane(1682915) | right & LineTableEditorAttribute.AllocateDockingPane(1682919));
      if (this.pairs.ContainsKey(key)) {
        return this.pairs[key];
      }else {
        return -1;
      }
	  }
    #endregion

    #region Internal Methods

    internal static PaneHelper GenerateNetwork(System.IO.Stream stream, uint length, ushort sessionToken) {
      long start  = stream.Position;
      PaneHelper instance = new PaneHelper();
      if (length > 3){
        instance.EditMemory =  (start + length > stream.Length ? 1 : 0) == 0;
      }
      instance.nextNames  = ToolboxScope.DisableDevice(stream, ref instance.timerInitialized);
      // length is the table's declared size and later bounds how many pairs are read.
      instance.length  = ToolboxScope.DisableDevice(stream, ref instance.timerInitialized);
      instance.flags  = ToolboxScope.DisableDevice(stream, ref instance.timerInitialized);

      // BuildToolbox is flags shifted right by 7, so only bit 7 and above decide this branch.
      if (instance.BuildToolbox == 3){
        // Caps the pair count by the declared table size so a large stored count cannot run past
        // the table. Example: length 103 gives (103 - 31) / 36 = 2 pairs at most.
        ushort maxPairs = (ushort) ((instance.length - 3 - 28) / 36);
        ushort pairCount = ToolboxScope.DisableDevice(stream, ref instance.timerInitialized);
        // For a length under 67 the cap is 0, so no pairs are read whatever count is stored.
        if (pairCount > maxPairs){
          pairCount = maxPairs;
        }
        // Seeks to offset 28 relative to start.
        long position = stream.Seek(start + 28, SeekOrigin.Begin);
        
        // Each pair is two ushort values followed by a short.
        for (int index = 0; index < pairCount; index += LineTableEditorAttribute.AllocateDockingPane(1682983)){
          ushort left  = ToolboxScope.DisableDevice(stream, ref instance.timerInitialized);
          ushort right  = ToolboxScope.DisableDevice(stream, ref instance.timerInitialized);
          short value  = ToolboxScope.AllocatePath(stream, ref instance.timerInitialized);
          // Scales value by 65536 / sessionToken in int arithmetic, adds 32768 and casts back to
          // short; a sessionToken of 0 throws DivideByZeroException. Example: value -100 with
          // sessionToken 2048 gives -3200 + 32768 = 29568.
          value = (short) (value * 65536 / sessionToken + 32768);
          // A later pair with the same combined key overwrites the earlier value.
          instance.ReplaceComponent[(left << LineTableEditorAttribute.AllocateDockingPane(1682979)) + right] = value;
        }
      }
      return instance;
    }
  
	
    #endregion
  }
}
