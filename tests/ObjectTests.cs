using System.Reflection;
using IXVAVIK.Applications.PDFXplorer;
using Xunit;

// Object-model values whose copy paths read no hidden table.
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
}
