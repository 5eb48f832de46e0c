/*
 * Piecewise-cubic kernel. ListImage weights DisconnectFile at four shifted positions with fixed
 * coefficients. DisconnectFile returns a constant at or below a threshold and x cubed above it.
 */
namespace IXVAVIK.Applications.PDFXplorer;

internal class VectorProvider : GroupType {
  internal VectorProvider() {
    activeUri = LineTableEditorAttribute.BuildAssembly(104750);
  }

  internal override double ListImage(double activeUri) {
    return LineTableEditorAttribute.BuildAssembly(104678) * (DisconnectFile(activeUri + LineTableEditorAttribute.BuildAssembly(104686)) - LineTableEditorAttribute.BuildAssembly(104694) * DisconnectFile(activeUri + LineTableEditorAttribute.BuildAssembly(104702)) + LineTableEditorAttribute.BuildAssembly(104710) * DisconnectFile(activeUri) - LineTableEditorAttribute.BuildAssembly(104718) * DisconnectFile(activeUri - LineTableEditorAttribute.BuildAssembly(104726)));
  }

  private double DisconnectFile(double x) {
    // Above the threshold, x = 2 yields 8.
    return x <= LineTableEditorAttribute.BuildAssembly(104734) ? LineTableEditorAttribute.BuildAssembly(104742) : x * x * x;
  }
}
