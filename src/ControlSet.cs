/*
 * Holds one record of six ushort values, which GenerateNetwork reads in declaration order from
 * managerCount to optionsMap. Each read passes the inherited timerInitialized flag by reference.
 * LineEditor builds an array of these by calling GenerateNetwork with length 6. It uses
 * ClonePlugin, OrderTreeNode, FormatNode and SearchDirectory as a string record's kind, key, byte
 * length and offset.
 */
namespace IXVAVIK.Applications.PDFXplorer {
  using System.IO;

  internal class ControlSet : ToolboxScope {
    #region private fields

    /// <summary>
    /// LineEditor treats this as the record's kind: 0 or 1 with an even byte count selects
    /// big-endian UTF-16 decoding.
    /// </summary>
    private ushort managerCount;
    private ushort nameAvailable;
    private ushort rootLine;
    private ushort dataCount;
    private ushort handlerCache;
    private ushort optionsMap;

    /// <summary>
    /// Internal Consturctor
    /// </summary>
    internal ControlSet() {
    }
    #endregion

    #region Internal Properties

    internal ushort ClonePlugin {
      get {
        return this.managerCount;
      }
      set {
        managerCount = value;
      }
    }
    internal ushort SplitFunction {
      get {
        return this.nameAvailable;
      }
      set {
        nameAvailable = value;
      }
    }
    internal ushort UncheckQueue {
      get {
        return this.rootLine;
      }
      set {
        rootLine = value;
      }
    }
    internal ushort OrderTreeNode {
      get {
        return this.dataCount;
      }
      set {
        dataCount = value;
      }
    }
    internal ushort FormatNode {
      get {
        return this.handlerCache;
      }
      set {
        handlerCache = value;
      }
    }
    internal ushort SearchDirectory {
      get {
        return this.optionsMap;
      }
      set {
        optionsMap = value;
      }
    }
    #endregion

    #region Internal Methods

    internal static ControlSet GenerateNetwork(System.IO.Stream input, int length) {
      long from = input.Position;
      ControlSet instance = new ControlSet();
      if (length > LineTableEditorAttribute.AllocateDockingPane(1683167)) {
        // Called from LineEditor with length 6, this assignment happens only if 6 is above the
        // threshold from AllocateDockingPane.
        instance.EditMemory = (from + length > input.Length ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1683171);
      }
      // The six reads share one stream position, so reordering them would move values into
      // different fields.
      instance.managerCount = ToolboxScope.DisableDevice(input, ref instance.timerInitialized);
      instance.nameAvailable = ToolboxScope.DisableDevice(input, ref instance.timerInitialized);
      instance.rootLine = ToolboxScope.DisableDevice(input, ref instance.timerInitialized);
      instance.dataCount = ToolboxScope.DisableDevice(input, ref instance.timerInitialized);
      instance.handlerCache = ToolboxScope.DisableDevice(input, ref instance.timerInitialized);
      instance.optionsMap = ToolboxScope.DisableDevice(input, ref instance.timerInitialized);
      return instance;
    }
    #endregion
  }
}
