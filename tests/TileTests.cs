using System.Reflection;
using System.Runtime.Serialization;
using IXVAVIK.Applications.PDFXplorer;
using Xunit;

// The buffer a batch of tiles is rendered into, which is reused across batches.
public class TileTests
{
	[Fact]
	public void BatchBufferGrowsWithThePaddedArea()
	{
		// A 10 x 10 box needs 11 x 11 slots; a later 10 x 11 box needs 11 x 12 = 132.
		System.Type type = typeof(OptionsSet).Assembly.GetType("IXVAVIK.Applications.PDFXplorer.XmlFileSettings", true);
		object batches = FormatterServices.GetUninitializedObject(type);
		var enablePage = type.GetMethod("EnablePage", BindingFlags.Instance | BindingFlags.NonPublic);
		Assert.Equal(121, ((int[])enablePage.Invoke(batches, new object[] { new[] { 0, 0, 10, 10, 0, 0 } })).Length);
		Assert.True(((int[])enablePage.Invoke(batches, new object[] { new[] { 0, 0, 10, 11, 0, 0 } })).Length >= 132);
	}
}
