/*
 * Holds five values fixed at construction (a DomainProvider, an int array, an index, a count and a
 * flag) and exposes each through a read-only property.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
  internal class ConditionLayout
  {
    private DomainProvider font;
    private int[] symbols;
    private int index;
    private int count;
    private bool categoryAvailable;

    internal ConditionLayout(DomainProvider font, int[] symbols, int index, int count, bool categoryAvailable)
    {
      this.font = font;
      this.symbols = symbols;
      this.index = index;
      this.count = count;
      this.categoryAvailable = categoryAvailable;
    }

    internal DomainProvider BuildAssembly
    {
      get
      {
        return this.font;
      }
    }

    /// <summary>
    /// Returns the same array the caller passed to the constructor, so changes to its elements show
    /// through this property.
    /// </summary>
    internal int[] AllocateSymbol
    {
      get
      {
        return this.symbols;
      }
    }

    internal int ShowToolbox
    {
      get
      {
        return this.index;
      }
    }

    internal int PublishTreeNode
    {
      get
      {
        return this.count;
      }
    }

    internal bool AttachToolbar
    {
      get
      {
        return this.categoryAvailable;
      }
    }
  }
}
