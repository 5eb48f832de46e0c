/*
 * Holds the state shared by the resamplers: the source image, the position cursor, sampling
 * offsets and a byte factor. TestRegistry is the entry point that subclasses override; the base
 * TestRegistry and ReduceVector do nothing.
 */
namespace IXVAVIK.Applications.PDFXplorer;

internal class OutlineService {
  /// <summary>
  /// These resolve to 256, 8 and 255 through PathManager.
  /// </summary>
  protected const int childContainer = PathManager.categoryAvailable;

  protected const int addressHandle = PathManager.outputAvailable;

  protected const int namesAvailable = PathManager.categoryAvailable - 1;

  protected ProjectAttribute fontCollection;

  protected GroupOptions messageID;

  protected int generatorMap;

  protected int activeFilter;

  protected double nodeToken;

  protected double valuesEnabled;

  protected int namesID;

  protected byte containerCollection;

  internal OutlineService(GroupOptions activeUri, ProjectAttribute firstNames, byte sessionToken) {
    messageID = activeUri;
    fontCollection = firstNames;
    containerCollection = sessionToken;
    // Both start at one shared value and are added to the start coordinates that TestRegistry
    // hands to the cursor.
    nodeToken = valuesEnabled = LineTableEditorAttribute.BuildAssembly(104758);
    // Subtracted from every cursor position before it is split into cell and fraction.
    generatorMap = activeFilter = LineTableEditorAttribute.AllocateDockingPane(104766);
  }

  internal ProjectAttribute OrderEditor {
    get => fontCollection;
    set => fontCollection = value;
  }

  internal GroupOptions EnableActivity => messageID;

  internal virtual void ReduceVector() {
  }

  internal virtual void TestRegistry(int[] activeUri, int firstNames, int sessionToken, int outputAvailable, int categoryAvailable) {
  }
}
