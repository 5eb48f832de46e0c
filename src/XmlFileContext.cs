/*
 * A ToolboxInvoker that, given an index, takes that entry of its AssemblyStack's
 * CopyCommand.ShowDrive collection, casts it to EditorManager and wraps it in a DeploymentManager
 * returned as an ActivityTable; the EditorManager overload does the wrapping alone.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
  internal class XmlFileContext : ToolboxInvoker
  {
    private AssemblyStack script;

    internal XmlFileContext(AssemblyStack script)
    {
      // outputAvailable is 0 here, where BookmarkType sets 1.
      this.outputAvailable = 0;
      this.script = script;
      this.sessionToken = 1 != 0;
    }

    internal override ActivityTable FormatNetwork(int activeUri)
    {
      return this.FormatNetwork((EditorManager) (object) this.script.CopyCommand.ShowDrive[activeUri]);
    }

    internal ActivityTable FormatNetwork(EditorManager activeUri)
    {
      return (ActivityTable) new DeploymentManager(activeUri);
    }
  }
}
