using IXVAVIK.Applications.PDFXplorer;
using Xunit;

// The document view's text search: its results can be cleared at any time, also before the
// first search has run.
public class SearchTests
{
	[Fact]
	public void ClearingResultsBeforeAnySearchLeavesNothingToStepThrough()
	{
		using (var view = new TreeNodeContext())
		{
			var search = new PcitureSet(view);
			search.PublishTreeNode();
			Assert.False(search.AllocateSymbol());
		}
	}
}
