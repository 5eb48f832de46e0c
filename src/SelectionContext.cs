/*
 * Base class of overridable hooks whose defaults do nothing, except CloseXmlFile, which ignores
 * its ref arguments and returns a looked-up value.
 */
namespace IXVAVIK.Applications.PDFXplorer {
  internal class SelectionContext {

    public SelectionContext() {
    }

    internal virtual void ResolveSelection(double activeUri, double firstNames, int sessionToken) {
    }

    internal virtual void ExtractActivator(int activeUri) {
    }

    internal virtual int CloseXmlFile(ref double activeUri, ref double firstNames) {
      return LineTableEditorAttribute.AllocateDockingPane(110830);
    }

    internal virtual void RebuildBuilder() {
    }
  }
}
