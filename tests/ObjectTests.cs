using System;
using System.Reflection;
using IXVAVIK.Applications.PDFXplorer;
using Xunit;

// Object-model values and text segments on paths that read no hidden table.
public class ObjectTests
{
	[Fact]
	public void CopyOfATextValueMadeFromRawBytesKeepsTheBytes()
	{
		const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		byte[] raw = { 0xFE, 0xFF, 0x00, 0x41, 0x28, 0x5C };
		object text = typeof(SelectionResolver).GetConstructor(Any, null, new[] { typeof(byte[]) }, null).Invoke(new object[] { raw });
		var copy = (SelectionResolver)typeof(SelectionResolver).GetMethod("TogglePackage", Any).Invoke(text, null);
		Assert.Equal(raw, copy.OpenStream);
	}

	[Fact]
	public void LabelSegmentFlagFollowsTheSegmentThatIsTheLabel()
	{
		const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		Type tree = typeof(ActivatorSite).Assembly.GetType("IXVAVIK.Applications.PDFXplorer.PcitureTree", true);
		PropertyInfo flag = typeof(ActivatorSite).GetProperty("ExitMemory", Any);
		var first = (ActivatorSite)Activator.CreateInstance(tree, true);
		var second = (ActivatorSite)Activator.CreateInstance(tree, true);
		var container = new DiskFactory { DeleteConfig = first };
		Assert.True((bool)flag.GetValue(first));
		container.DeleteConfig = second;
		Assert.False((bool)flag.GetValue(first));
		Assert.True((bool)flag.GetValue(second));
	}
}
