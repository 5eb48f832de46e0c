/*
 * Holds a PluginTable, a ProcessTree and a ViewStream behind read-write properties with no checks.
 * The parameterless constructor leaves the first two null and creates a ViewStream over a new
 * OptionsQueue built from three fetched byte values.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
  public class StubDesigner
  {
    private PluginTable activeUri;
    private ProcessTree firstNames;
    private ViewStream sessionToken;

    public StubDesigner()
    {
      this.activeUri = null;
      this.firstNames = null;
      // Each fetched int is cast to byte, which drops any higher bits in the default unchecked
      // context.
      this.sessionToken = new ViewStream(new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1455255), (byte)LineTableEditorAttribute.AllocateDockingPane(1455259), (byte)LineTableEditorAttribute.AllocateDockingPane(1455263)));
    }

    /// <summary>
    /// All three arguments are stored as given, null included.
    /// </summary>
    public StubDesigner(PluginTable documentStack, ProcessTree sessionStack, ViewStream resetStack)
    {
      this.activeUri = documentStack;
      this.firstNames = sessionStack;
      this.sessionToken = resetStack;
    }

    public PluginTable DisconnectFile
    {
      get { return this.activeUri; }
      set { this.activeUri = value; }
    }

    public ProcessTree FormatNetwork
    {
      get { return this.firstNames; }
      set { this.firstNames = value; }
    }

    public ViewStream BuildAssembly
    {
      get { return this.sessionToken; }
      set { this.sessionToken = value; }
    }
  }
}
