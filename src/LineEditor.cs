/*
 * Parses a table of string records from a stream and exposes up to three decoded strings through
 * lineMap, fontInstance and versionInstance. GenerateNetwork reads three ushort header values and
 * then an array of ControlSet records. It then seeks to each record's data at start +
 * reasonEnabled + offset and decodes it, keeping the first string for each accepted key. Detach
 * and SortRegistry each return the first of the three strings that differs from the
 * ListImage(25720) default, each checking them in its own order.
 */
namespace IXVAVIK.Applications.PDFXplorer {
  using System;
  using System.IO;
  using System.Text;
  using System.Collections.Generic;

  internal class LineEditor : ToolboxScope {
    #region private fields

    private String lineMap;
    private String fontInstance;
    private String versionInstance;
    private ushort nextNames;
    private ushort nameInstance;
    private ushort reasonEnabled;

    /// <summary>
    /// Holds one entry per string record, in stream order; GenerateNetwork caps the count by the
    /// bytes left after the header.
    /// </summary>
    private ControlSet[] fontToken;

    /// <summary>
    /// Internal Constrcutor
    /// </summary>
    internal LineEditor() {
      // All three strings start at the same ListImage(25720) value, which Detach and SortRegistry
      // treat as not set.
      this.categoryEnabled = LineTableEditorAttribute.AllocateDockingPane(1683163);
      this.versionInstance = ToolboxStream.ListImage(25720);
      this.lineMap = ToolboxStream.ListImage(25720);
      this.fontInstance = ToolboxStream.ListImage(25720);
    }

    #endregion

    #region Internal Properties
    internal String ExitAssembly {
      get {
        return this.lineMap;
      }
      set {
        this.lineMap = value;
      }
    }

    internal String UpdateDialog {
      get {
        return this.fontInstance;
      }
      set {
        this.fontInstance = value;
      }
    }

    internal String ExtractAddin {
      get {
        return this.versionInstance;
      }
      set {
        this.versionInstance = value;
      }
    }

    internal ushort ConnectActivator {
      get {
        return this.nextNames;
      }
      set {
        this.nextNames = value;
      }
    }

    internal ushort PrintStream {
      get {
        return this.nameInstance;
      }
      set {
        this.nameInstance = value;
      }
    }

    internal ushort AllocateStream {
      get {
        return this.reasonEnabled;
      }
      set {
        this.reasonEnabled = value;
      }
    }

    internal ControlSet[] ListClient {
      get {
        return this.fontToken;
      }
      set {
        this.fontToken = value;
      }
    }
    #endregion
    #region Public Methods

    /// <summary>
    /// Get Deatch Info data
    /// </summary>
    internal String Detach() {
      // Tries fontInstance, then lineMap, then versionInstance; if all three still equal the
      // default, the default is returned.
      String a = this.fontInstance;
      if (a == ToolboxStream.ListImage(25720)) {
        a = this.lineMap;
      }
      if (a == ToolboxStream.ListImage(25720)) {
        a = this.versionInstance;
      }
      return a;
    }

    /// <summary>
    /// Get Sort Registry data
    /// </summary>
    internal String SortRegistry() {
      // Uses the same fallback as Detach but tries lineMap before fontInstance, so the two methods
      // differ only when both hold values.
      String a = this.lineMap;
      if (a == ToolboxStream.ListImage(25720)) {
        a = this.fontInstance;
      }
      if (a == ToolboxStream.ListImage(25720)) {
        a = this.versionInstance;
      }
      return a;
    }

    #endregion

    #region Internal Methods

    internal static LineEditor GenerateNetwork(System.IO.Stream input, uint tableLength) {
      long start = input.Position;
      LineEditor instance = new LineEditor();
      if (tableLength > 15){
        instance.EditMemory = (start + tableLength > input.Length ? 1 : 0) == 0;
      }
      instance.nextNames = ToolboxScope.DisableDevice(input, ref instance.timerInitialized);
      // nameInstance is the stored record count, and reasonEnabled is the offset from start to the
      // string data used when seeking each record.
      instance.nameInstance = ToolboxScope.DisableDevice(input, ref instance.timerInitialized);
      instance.reasonEnabled = ToolboxScope.DisableDevice(input, ref instance.timerInitialized);
      long recordBytes = Math.Max(0L, input.Length - input.Position);
      // Caps the count at 12 bytes per remaining record so a large stored count cannot size the
      // array past the stream. Example: 100 bytes left and a stored count of 20 give min(20, 8) =
      // 8 records.
      int recordCount = (int) Math.Min((long) instance.nameInstance, recordBytes / 12);
      instance.fontToken = new ControlSet[recordCount];
      for (int index = 0; index < recordCount; index += 1){
        instance.fontToken[index] = ControlSet.GenerateNetwork(input, 6);
      }
      Dictionary<int, String> ctxtData = new Dictionary<int, String>();
      for (int index = 0; index < instance.fontToken.Length; index += LineTableEditorAttribute.AllocateDockingPane(1683135)){
        int kind = instance.fontToken[index].ClonePlugin;
        int key = instance.fontToken[index].OrderTreeNode;
        int length = instance.fontToken[index].FormatNode;
        int offset = instance.fontToken[index].SearchDirectory;
        long dataStart = start + instance.reasonEnabled + offset;
        input.Seek(dataStart, SeekOrigin.Begin);
        // The byte count is the stored length clamped to what the stream still holds past
        // dataStart, and never below 0. Example: length 20 with 8 bytes left reads 8; a dataStart
        // beyond the end reads 0.
        int count = (int) Math.Max(0L, Math.Min((long) length, input.Length - dataStart));
        byte[] buffer = new byte[count];
        int bytesRead = count > 0 ? input.Read(buffer, 0, count) : 0;
        if (bytesRead < 0){
          bytesRead = 0;
        }
        // Only records whose key passes this test are decoded and collected; the others are
        // skipped after their bytes were read.
        if ((byte) (!(key != LineTableEditorAttribute.AllocateDockingPane(1683087) && key != LineTableEditorAttribute.AllocateDockingPane(1683091)) ? LineTableEditorAttribute.AllocateDockingPane(1683099) : key == LineTableEditorAttribute.AllocateDockingPane(1683095) ? 1 : 0) != 0){
          String ctxt;
          if ((byte) (kind == 0 ? 1 : kind == 1 ? 1 : 0) != 0){
            // Big-endian UTF-16 needs an even byte count, so an odd count falls back to
            // OpenDockingPane, as other kinds do.
            ctxt = bytesRead % 2 == 0 ? Encoding.BigEndianUnicode.GetString(buffer, 0, bytesRead) : ResourceService.EnableVector.OpenDockingPane(buffer, 0, bytesRead);
          }else {
            ctxt = ResourceService.EnableVector.OpenDockingPane(buffer, 0, bytesRead);
          }
          // The first string seen for a key wins; later records with the same key are ignored.
          if ((ctxtData.ContainsKey(key)?1 :0)==0){
            ctxtData[key] = ctxt;
          }
          // Stops scanning once three distinct keys are collected.
          if (ctxtData.Count == 3){
            break;
          }
        }
      }
      if (ctxtData.ContainsKey(LineTableEditorAttribute.AllocateDockingPane(1683139))){
        // Each found string has every occurrence of ListImage(518227) removed; a key that was not
        // found leaves the constructor's default.
        instance.lineMap = ctxtData[LineTableEditorAttribute.AllocateDockingPane(1683143)].Replace(ToolboxStream.ListImage(518227), "");
      }
      if (ctxtData.ContainsKey(LineTableEditorAttribute.AllocateDockingPane(1683147))){
        instance.fontInstance = ctxtData[LineTableEditorAttribute.AllocateDockingPane(1683151)].Replace(ToolboxStream.ListImage(518227), "");
      }
      if (ctxtData.ContainsKey(LineTableEditorAttribute.AllocateDockingPane(1683155))){
        instance.versionInstance = ctxtData[LineTableEditorAttribute.AllocateDockingPane(1683159)].Replace(ToolboxStream.ListImage(518227), "");
      }
      return instance;
    }
    #endregion
  }
}
